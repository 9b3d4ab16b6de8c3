/*
 * Validates and unpacks framed byte packets, with byte-order conversions and bit expansion to
 * support them. A frame must begin with 0x55 0xFA and end with 0xDD, and a little-endian length at
 * bytes 2–3 must equal the frame length minus 6. ProtocolPack.getValues then copies bytes 6, 7 and
 * 8 and the payload into its fields and checks a one-byte sum. Function supplies the comparison,
 * byte-order and checksum helpers that getValues calls. ProtocolFN reads particular payloads after
 * a frame has been unpacked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PCSet
{
    class Function
    {
        /// <summary>
        /// 字符串比较
        /// </summary>
        /// <param name="b1"></param>
        /// <param name="b2"></param>
        /// <returns></returns>
        public bool MemoryCompare(byte[] b1, byte[] b2)
        {
            // Only whether result is zero matters: the method returns true only when the arrays
            // have equal length and every byte matches.
            int result = 0;

            if (b1.Length != b2.Length)
                result = b1.Length - b2.Length;
            else
                for (int i = 0; i < b1.Length; i++)
                    if (b1[i] != b2[i])
                    {
                        // Stops at the first differing byte; the size of the difference is not
                        // used.
                        result = b1[i] - b2[i];
                        break;
                    }
            if (result != 0)
                return false;

            return true;
        }
        /// <summary>
        /// 整形数字转成4字节数组  低位在前
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte[] intTo4Bytes(int value)
        {
            byte[] src = new byte[4];
            // Little-endian: 0x12345678 gives 78 56 34 12, and negative values keep their
            // two's-complement bytes.
            src[3] = (byte)((value >> 24) & 0xFF);
            src[2] = (byte)((value >> 16) & 0xFF);
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }
        //整型数字转成字节数组  高位在前
        public byte[] intTo4Bytes2(int value)
        {
            byte[] src = new byte[4];
            // Big-endian: 0x12345678 gives 12 34 56 78.
            src[0] = (byte)((value >> 24) & 0xFF);
            src[1] = (byte)((value >> 16) & 0xFF);
            src[2] = (byte)((value >> 8) & 0xFF);
            src[3] = (byte)(value & 0xFF);
            return src;
        }
        #region 将字节数组转成整数
        //4字节转整数
        public int bytes4ToInt(byte[] src, int offset)
        {
            // Reads src[offset] through src[offset+3], so offset+3 must be inside the array; 78 56
            // 34 12 gives 0x12345678, and a top byte of 0x80 or more gives a negative int.
            return (src[offset]    & 0xFF)
                        | ((src[offset+1] & 0xFF) << 8)
                        | ((src[offset+2] & 0xFF) << 16)
                        | ((src[offset+3] & 0xFF) << 24);
        }
        //高位在前
        //4字节转整数
        public int bytes4ToInt2(byte[] src, int offset)
        {
            // Mirror of bytes4ToInt: 12 34 56 78 at offset gives 0x12345678.
            return ((src[offset] & 0xFF) << 24)
                        | ((src[offset+1] & 0xFF) << 16)
                        | ((src[offset+2] & 0xFF) << 8)
                        | (src[offset+3] & 0xFF);
        }
        #endregion
        //整形2字节数组 低位在前
        public byte[] intTo2Bytes(int value)
        {
            // Only the low 16 bits are kept: 0x1234 gives 34 12, and 0x12345 also gives 45 23.
            byte[] src = new byte[2];
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }
        /// <summary>
        /// 2字节转整数 低位在前
        /// </summary>
        /// <param name="src"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public int bytes2ToInt(byte[] src, int offset)
        {
            // The result is always in 0..65535; for example, 34 12 gives 0x1234.
            return (src[offset] & 0xFF)
                    | ((src[offset+1] & 0xFF)<<8);
        }
        //2字节转整数 高位在前
        public int bytes2ToInt2(byte[] src, int offset)
        {
            // 12 34 gives 0x1234.
            return ((src[offset] &0xFF)<<8)
                    | (src[offset+1] & 0xFF);
        }

        /// <summary>
        /// 两字节数据拼在一起
        /// </summary>
        /// <param name="aData1">低位</param>
        /// <param name="aData2">高位</param>
        /// <returns></returns>
        public sbyte[] byteToBinaryInts(byte aData1, byte aData2, int length)
        {

            // Entry i holds bit i, least significant first: 0x05 gives 1,0,1,0,0,0,0,0.
            sbyte[] aBinary = new sbyte[8];

            aBinary[0] = (sbyte)(((aData1 & 0x01) == 0x01) ? 1 : 0);
            aBinary[1] = (sbyte)(((aData1 & 0x02) == 0x02) ? 1 : 0);
            aBinary[2] = (sbyte)(((aData1 & 0x04) == 0x04) ? 1 : 0);
            aBinary[3] = (sbyte)(((aData1 & 0x08) == 0x08) ? 1 : 0);
            aBinary[4] = (sbyte)(((aData1 & 0x10) == 0x10) ? 1 : 0);
            aBinary[5] = (sbyte)(((aData1 & 0x20) == 0x20) ? 1 : 0);
            aBinary[6] = (sbyte)(((aData1 & 0x40) == 0x40) ? 1 : 0);
            aBinary[7] = (sbyte)(((aData1 & 0x80) == 0x80) ? 1 : 0);

            sbyte[] bBinary = new sbyte[8];

            bBinary[0] = (sbyte)(((aData2 & 0x01) == 0x01) ? 1 : 0);
            bBinary[1] = (sbyte)(((aData2 & 0x02) == 0x02) ? 1 : 0);
            bBinary[2] = (sbyte)(((aData2 & 0x04) == 0x04) ? 1 : 0);
            bBinary[3] = (sbyte)(((aData2 & 0x08) == 0x08) ? 1 : 0);
            bBinary[4] = (sbyte)(((aData2 & 0x10) == 0x10) ? 1 : 0);
            bBinary[5] = (sbyte)(((aData2 & 0x20) == 0x20) ? 1 : 0);
            bBinary[6] = (sbyte)(((aData2 & 0x40) == 0x40) ? 1 : 0);
            bBinary[7] = (sbyte)(((aData2 & 0x80) == 0x80) ? 1 : 0);

            //合并
            List<sbyte> aList = new List<sbyte>();
            aList.AddRange(aBinary);
            // length is the total bit count. All 8 bits of aData1 come first, then length-8 bits
            // of aData2, so length 12 yields 12 entries. A length of 8 or less still yields 8,
            // because Take with zero or a negative count gives nothing, and a length above 16 is
            // capped at 16.
            aList.AddRange(bBinary.Take(length - 8).ToArray());

            return aList.ToArray();
        }
        public int bytes1ToInt(byte[] src, int offset)
        {
            return src[offset] & 0xFF;
        }

        /// <summary>
        /// For example, 0x06 with length 3 gives 0,1,1.
        /// </summary>
        public sbyte[] byteToBinaryInts(byte aData, int length)
        {

            sbyte[] aBinary = new sbyte[8];

            aBinary[0] = (sbyte)(((aData & 0x01) == 0x01) ? 1 : 0);
            aBinary[1] = (sbyte)(((aData & 0x02) == 0x02) ? 1 : 0);
            aBinary[2] = (sbyte)(((aData & 0x04) == 0x04) ? 1 : 0);
            aBinary[3] = (sbyte)(((aData & 0x08) == 0x08) ? 1 : 0);
            aBinary[4] = (sbyte)(((aData & 0x10) == 0x10) ? 1 : 0);
            aBinary[5] = (sbyte)(((aData & 0x20) == 0x20) ? 1 : 0);
            aBinary[6] = (sbyte)(((aData & 0x40) == 0x40) ? 1 : 0);
            aBinary[7] = (sbyte)(((aData & 0x80) == 0x80) ? 1 : 0);

            return aBinary.Take(length).ToArray();
        }

        public int bytesCS(byte[] src)
        {
            // The sum is not reduced; callers apply % 256 themselves.
            int sum = 0;
            for (int i = 0; i < src.Length; i++)
                sum += (src[i] & 0xFF);

            return sum;
        }

        /// <summary>
        /// 字节数组转字符
        /// </summary>
        /// <param name="aBytes"></param>
        /// <returns></returns>
        public StringBuilder bytesToChr(byte[] aBytes)
        {
            // Each byte becomes one ASCII character, and bytes above 0x7F decode as '?'.
            return new StringBuilder(Encoding.ASCII.GetString(aBytes));
        }
    }
    struct ProtocolPack
    {
        public byte aAFN;//帧控制域
        public byte aSEQ;//帧序列
        public byte aFN;
        public byte[] aData;//数据

        /// <summary>
        /// Fields are assigned before the checksum test, so a failed checksum still overwrites them
        /// while returning false.
        /// </summary>
        public bool getValues(byte[] aCmdPack)
        {
            Function mFun = new Function();
            // The smallest frame is 11 bytes: header 2, length 2, bytes 4–5, AFN, SEQ, FN, CS and
            // tail. A 14-byte frame has length field 08 00, a payload at indexes 9–11, CS at 12
            // and 0xDD at 13.
            int aPackLen = aCmdPack.Length;

            //如果长度小于11，数据头不是0x55 0xFa,数据为不是0xDD，则不是正常通讯数据
            if (aPackLen < 11
            || !mFun.MemoryCompare(aCmdPack.Take(2).ToArray(), new byte[] { 0x55, 0xFA })
            || !mFun.MemoryCompare(aCmdPack.Skip(aPackLen - 1).Take(1).ToArray(), new byte[] { 0xDD }))
                return false;

            //数据域校验
            if (mFun.bytes2ToInt(aCmdPack, 2) != aPackLen - 6)
                return false;

            aAFN = aCmdPack[6];
            aSEQ = aCmdPack[7];
            aFN = aCmdPack[8];

            // With no payload, aData becomes one zero byte rather than an empty array.
            if (aPackLen == 11)
                aData = new byte[1];
            else
                aData = aCmdPack.Skip(9).Take(aPackLen - 11).ToArray();

            //校验和
            int aCS = mFun.bytes1ToInt(aCmdPack, aPackLen - 2);
            // The summed range is indexes 4 to len-3: bytes 4–5, AFN, SEQ, FN and the payload,
            // excluding the header, length, CS and tail.
            byte[] aSumPack = aCmdPack.Skip(4).Take(aPackLen - 6).ToArray();

            // For example, a sum of 0x1A3 requires a CS byte of 0xA3.
            if (mFun.bytesCS(aSumPack) % 256 != aCS)
                return false;

            return true;
        }
    }
    class ProtocolFN
    {
        Function mfun = new Function();

        public short PageMax(byte[] aData)
        {
            // The result is the byte value 0..255, or -1 unless the payload is exactly one byte.
            if (aData.Length != 1)
                return -1;

            return aData[0];
        }
        /// <summary>
        /// 返回页面名称
        /// </summary>
        /// <returns></returns>
        public StringBuilder PageStartEnd(byte[] aData)
        {
            // Drops the first two payload bytes and decodes the rest as ASCII; a payload of two
            // bytes or fewer gives an empty result.
            return mfun.bytesToChr(aData.Skip(2).Take(aData.Length - 2).ToArray());
        }
    }
}
