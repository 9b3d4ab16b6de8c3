/*
 * Decodes a picture-settings block of at least 20 bytes into levels, RGB range, HDMI EDID, color
 * temperature, gains, offsets and HDR mode. Level bytes go through mClampValue, which also records
 * 0xff fields in BNotFunFlag. Choice bytes become marked slots in arrays, and byte 9 decides which
 * of the gain and offset groups are read. When byte 5 is above 50, Process writes back into aData,
 * so the caller's buffer changes.
 */
using System;

namespace PCSet.DataClass
{
    class aPicture:aBaseClass
    {
        // 0-99 from RS232C
        byte iBrightness;
        public byte IBrightness
        {
            get { return iBrightness; }
            set { iBrightness = value; }
        }

        // 0-99 from RS232C
        byte iContrast;
        public byte IContrast
        {
            get { return iContrast; }
            set { iContrast = value; }
        }

        // 0-100 from RS232C
        byte iSaturation;
        public byte ISaturation
        {
            get { return iSaturation; }
            set { iSaturation = value; }
        }

        // 0-100 from RS232C
        byte iTint;
        public byte ITint
        {
            get { return iTint; }
            set { iTint = value; }
        }

        // 0-21 from RS232C r=auto n=0-20
        byte iSharpness;
        public byte ISharpness
        {
            get { return iSharpness; }
            set { iSharpness = value; }
        }

        // 0=FULL,1=AUTO,2=Lim
        sbyte[] iRgbRange;
        public sbyte[] IRgbRange
        {
            get { return iRgbRange; }
            set { iRgbRange = value; }
        }

        //0=DVI 0/1,1=HDMI1.4,2=HDMI2.0
        sbyte[] iHdmiEdid;
        public sbyte[] IHdmiEdid
        {
            get { return iHdmiEdid; }
            set { iHdmiEdid = value; }
        }

        // 1=6500K,2=7500K,3=9300K,4=10500K,5=USER
        sbyte[] iColorTempFlag;
        public sbyte[] IColorTempFlag
        {
            get { return iColorTempFlag; }
            set { iColorTempFlag = value; }
        }

        // 0=OFF,1=AUTO,2=STATIC,3=DYNAMIC,4=PANELSET,5=USERMODE
        sbyte[] iHdrFlag;
        public sbyte[] IHdrFlag
        {
            get { return iHdrFlag; }
            set { iHdrFlag = value; }
        }

        // 0-255 from RS232C
        byte iRedGain;
        public byte IRedGain
        {
            get { return iRedGain; }
            set { iRedGain = value; }
        }

        byte iGreenGain;
        public byte IGreenGain
        {
            get { return iGreenGain; }
            set { iGreenGain = value; }
        }

        byte iBlueGain;
        public byte IBlueGain
        {
            get { return iBlueGain; }
            set { iBlueGain = value; }
        }

        // -1024-1023 from RS232C
        short iRedOffest;
        public short IRedOffest
        {
            get { return iRedOffest; }
            set { iRedOffest = value; }
        }

        short iGreenOffest;
        public short IGreenOffest
        {
            get { return iGreenOffest; }
            set { iGreenOffest = value; }
        }

        short iBlueOffest;
        public short IBlueOffest
        {
            get { return iBlueOffest; }
            set { iBlueOffest = value; }
        }

        // C0-FF having bright or dark command from RS232C
        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        /// <summary>
        /// Process sets this from byte 5: false when the byte is above 50, otherwise true. It
        /// starts as true.
        /// </summary>
        bool iRgbable;
        public bool IRgbable
        {
            get { return iRgbable; }
            set { iRgbable = value; }
        }

        public aPicture()
        {
            // Flags 0-4 follow the five levels, 8-10 the gain group and 11-13 the offset group.
            bNotFunFlag = new bool[15];
            iColorTempFlag = new sbyte[5];
            iRgbRange = new sbyte[2];
            iRgbable = true;
            iHdmiEdid = new sbyte[2];
            iHdrFlag = new sbyte[5];
        }
        public bool Process(byte[] aData)
        {
            // Each call passes its own flag index, so a 0xff byte marks flag 0-4 and is stored as
            // 255 instead of being clamped.
            iBrightness = mClampValue(0, aData[0]);
            iContrast = mClampValue(1, aData[1]);
            iSaturation = mClampValue(2, aData[2]);
            iTint = mClampValue(3, aData[3]);
            iSharpness = mClampValue(4, aData[4]);
            // A value above 50 is replaced by 100 minus it, e.g. 99 becomes 1 and picks slot 1
            // below. The result overwrites aData[5].
            if (aData[5] > 50)
            {
                aData[5] = (byte)(100 - aData[5]);
                this.iRgbable = false;
            }
            else
                this.iRgbable = true;
            iRgbRange = byteToBinaryInts(aData[5], 3);
            // Clearing the decoded array keeps only its size, so the byte 5 index becomes the
            // single 1.
            Array.Clear(this.iRgbRange, 0, this.iRgbRange.Length);
            iRgbRange[aData[5]] = 1;
            iHdmiEdid = byteToBinaryInts(aData[6], 3);
            // The EDID choice in byte 6 uses the same clear-then-mark step.
            Array.Clear(iHdmiEdid, 0, iHdmiEdid.Length);
            iHdmiEdid[aData[6]] = 1;
            iColorTempFlag = byteToBinaryInts(aData[8], 5);
            // Byte 7 is 1-based, so 1 marks slot 0 and 0 throws. Here the array decoded from byte
            // 8 is not cleared first.
            iColorTempFlag[aData[7] - 1] += 1;

            // Byte 9 is a gain/offset mask: 0 marks flags 8-13 unsupported, 1 marks offsets
            // (11-13), 2 marks gains (8-10), 3 marks none.
            switch (aData[9])
            {
                case 0x00:
                    for (int i = 8; i < 14; i++)
                    {
                        this.bNotFunFlag[i] = true;
                    }
                    break;
                case 0x01:
                    for (int i = 11; i < 14; i++)
                    {
                        this.bNotFunFlag[i] = true;
                    }
                    break;
                case 0x02:
                    for (int i = 8; i < 11; i++)
                    {
                        this.bNotFunFlag[i] = true;
                    }
                    break;
            }
            // A byte 9 above 3 flags nothing and reads neither group; a value of 3 reads both
            // groups.
            if (aData[9] == 0x01 || aData[9] == 0x03)
            {
                // Gains are taken as raw bytes 10-12, with no clamping.
                iRedGain = aData[10];
                iGreenGain = aData[11];
                iBlueGain = aData[12];
            }
            if (aData[9] == 0x02 || aData[9] == 0x03)
            {
                // Offsets are little-endian pairs at bytes 13-14, 15-16 and 17-18, unlike the
                // big-endian pairs in aMarker.
                iRedOffest = this.bytes2ToInt(aData, 13);
                iGreenOffest = this.bytes2ToInt(aData, 15);
                iBlueOffest = this.bytes2ToInt(aData, 17);
            }


            // The decoder gets a constant zero, so byte 19 is the only data byte behind the HDR
            // choice.
            iHdrFlag = byteToBinaryInts(0x00, 6);
            iHdrFlag[aData[19]]++;

            return true;
        }

        /// <summary>
        /// A 0xff byte sets flag Index and returns 255. Values 101-254 become 98 (e.g. 200 gives
        /// 98), and 0-100 pass through unchanged.
        /// </summary>
        private byte mClampValue(sbyte Index, byte HexValue)
        {

            byte s = HexValue;
            if (s == 0xff)
            {
                this.bNotFunFlag[Index] = true;
                return s;
            }
            if (s > 100 || s < 0)
                s = 98;
            return s;
        }

        /// <summary>
        /// src[offset] is the low byte and src[offset+1] the high byte, e.g. 0x00,0x04 gives 1024,
        /// and 0xFF,0xFF gives -1 after the short cast.
        /// </summary>
        public short bytes2ToInt(byte[] src, int offset)
        {
            return (short)((src[offset + 1] & 0xFF) << 8 | src[offset] & 0xFF);
        }
    }
}
