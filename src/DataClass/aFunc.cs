using PCSet.DataClass.Client;

namespace PCSet.DataClass
{
    /// <summary>
    /// Holds the image function settings parsed from one status reply, one flag per function.
    /// </summary>
    class aFunc:aBaseClass
    {
        sbyte[] iScan;
        public sbyte[] IScan
        {
            get { return iScan; }
            set { iScan = value; }
        }

        // false when the monitor cannot take the second scan mode
        bool iPtoPable;
        public bool IPtoPable
        {
            get { return iPtoPable; }
            set { iPtoPable = value; }
        }

        sbyte[] iAspectRatio;
        public sbyte[] IAspectRatio
        {
            get { return iAspectRatio; }
            set { iAspectRatio = value; }
        }

        sbyte[] iCheckField;
        public sbyte[] ICheckField
        {
            get { return iCheckField; }
            set { iCheckField = value; }
        }

        sbyte[] iHVDelay;
        public sbyte[] IHVDelay
        {
            get { return iHVDelay; }
            set { iHVDelay = value; }
        }

        bool bFreeze;
        public bool BFreeze
        {
            get { return bFreeze; }
            set { bFreeze = value; }
        }

        bool bUnderscan;
        public bool BUnderscan
        {
            get { return bUnderscan; }
            set { bUnderscan = value; }
        }

        sbyte[] iZOOM;
        public sbyte[] IZOOM
        {
            get { return iZOOM; }
            set { iZOOM = value; }
        }

        // 0=normal,2-6 the anamorphic scales
        sbyte[] iAnamorphic;
        public sbyte[] IAnamorphic
        {
            get { return iAnamorphic; }
            set { iAnamorphic = value; }
        }

        sbyte[] iImageFlip;
        public sbyte[] IImageFlip
        {
            get { return iImageFlip; }
            set { iImageFlip = value; }
        }

        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        public aFunc()
        {
            // One flag per cFunction value 0..8, all false until a field arrives as 0xff.
            bNotFunFlag = new bool[9];
            iScan = new sbyte[3];
            // Stays true when the scan field is 0xff, because only the scan branch writes it.
            iPtoPable = true;
            iAspectRatio = new sbyte[2];
            iCheckField = new sbyte[5];
            iHVDelay = new sbyte[4];
            iZOOM = new sbyte[9];
            iAnamorphic = new sbyte[7];
            iImageFlip = new sbyte[4];
        }
        /// <summary>
        /// Needs 15 bytes: scan, -, aspect ratio, -, check field, -, H/V delay, -, freeze,
        /// underscan, zoom, -, -, anamorphic, image flip.
        /// </summary>
        public bool Process(byte[] aData)
        {
            if (aData[0] == 0xff)
                bNotFunFlag[(int)cFunction.Scan] = true;
            else
            {
                // A value above 50 is folded back and marks the second scan mode as unavailable.
                if (aData[0] > 50)
                {
                    // This writes back into the caller's array, so aData[0] differs after Process
                    // returns. Example: 98 becomes 2 and selects scan slot 2.
                    aData[0] = (byte)(100 - aData[0]);
                    this.iPtoPable = false;
                }
                else
                    this.iPtoPable = true;
                iScan = byteToBinaryInts(aData[1], 3);
                // aData[0], after folding, must be 0..2 to index the three scan slots.
                iScan[aData[0]]++;
            }
            // In each paired field, the second byte supplies the slots and the first byte is used
            // directly as an index, so it must be below that array's length.
            if (aData[2] == 0xff)
                bNotFunFlag[(int)cFunction.AspectRatio] = true;
            else
            {
                iAspectRatio = byteToBinaryInts(aData[3], 2);
                iAspectRatio[aData[2]]++;
            }
            if (aData[4] == 0xff)
                bNotFunFlag[(int)cFunction.CheckField] = true;
            else
            {
                iCheckField = byteToBinaryInts(aData[5], 5);
                iCheckField[aData[4]]++;
            }
            if (aData[6] == 0xff)
                bNotFunFlag[(int)cFunction.HVDelay] = true;
            else
            {
                iHVDelay = byteToBinaryInts(aData[7], 4);
                iHVDelay[aData[6]]++;
            }
            if (aData[8] == 0xff)
                bNotFunFlag[(int)cFunction.Freeze] = true;
            else
                bFreeze = (aData[8] == 1);
            if (aData[9] == 0xff)
                bNotFunFlag[(int)cFunction.Underscan] = true;
            else
                bUnderscan = (aData[9] == 1);
            if (aData[10] == 0xff)
                bNotFunFlag[(int)cFunction.Zoom] = true;
            else
            {
                // Nine slots take both spare bytes that follow.
                iZOOM = byteToBinaryInts(aData[11], aData[12], 9);
                // aData[10] must be 0..8.
                iZOOM[aData[10]]++;
            }
            if (aData[13] == 0xff)
                bNotFunFlag[(int)cFunction.Anamorphic] = true;
            else
            {
                // The next byte is the image flip, so these start from zero.
                iAnamorphic = byteToBinaryInts(0x00, 7);
                // aData[13] must be 0..6.
                iAnamorphic[aData[13]]++;
            }
            if (aData[14] == 0xff)
                bNotFunFlag[(int)cFunction.ImageFlip] = true;
            else
            {
                iImageFlip = byteToBinaryInts(0x00, 4);
                // aData[14] must be 0..3.
                iImageFlip[aData[14]]++;
            }
            // Always returns true. Fewer than 15 bytes throws IndexOutOfRangeException.
            return true;
        }
    }
}
