/*
 * Decodes the input-source block. Byte 0 picks the slot that gains one in the array decoded from
 * bytes 1-2, and byte 3 feeds DeSource. A 0xff in byte 0 sets the only flag and leaves both arrays
 * unchanged.
 */
namespace PCSet.DataClass
{
    class aSource:aBaseClass
    {
        // 0=DVI0,1=DVI1,2=DP1.2,3=HDMI2.0,4=HDMI1.4,5=CVBS,6=Y/PB/PR,7=DISP_PORT1_5,8=MHL,9=SDI1,10=SDI2,
        private sbyte[] iSource;
        public sbyte[] ISource
        {
            get { return iSource; }
            set { iSource = value; }
        }

        // C0-FF    having bright or dark   from RS232C
        private bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        //0=AUTO,1=AMD,2=NVIVA,3=CVBS，4=Y/PB/PR：0=RGB,1=HDMI,2=AUTO
        private sbyte[] deSource;
        public sbyte[] DeSource
        {
            get { return deSource; }
            set { deSource = value; }
        }

        public aSource()
        {
            bNotFunFlag = new bool[1];
            iSource = new sbyte[11];
            deSource = new sbyte[2];
        }
        public bool Process(byte[] aData)
        {
            if (aData[0] == 0xff)
                bNotFunFlag[0] = true;
            else
            {
                iSource = this.byteToBinaryInts(aData[1], aData[2], 11);
                iSource[aData[0]] += 1;
                // A 0xff in byte 3 keeps the previous DeSource without setting any flag. Unlike
                // ISource, no slot here is marked from an index.
                if (aData[3] != 0xff)
                    deSource = byteToBinaryInts(aData[3], 2);
            }
            return true;
        }
    }
}
