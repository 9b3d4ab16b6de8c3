/*
 * Decodes one byte block of marker settings into an on/off switch, one-hot choice arrays, a mat
 * level and four user marker positions. Each field reads its own byte. A 0xff byte sets that
 * field's slot in BNotFunFlag and leaves the stored value as it was. aData must hold at least 17
 * bytes, because index 16 is the highest one read.
 */
using System;

namespace PCSet.DataClass
{
    class aMarker:aBaseClass
    {
        // false=off,true=on
        bool bCenterMarker;
        public bool BCenterMarker
        {
            get { return bCenterMarker; }
            set { bCenterMarker = value; }
        }

        // 0=BLACK,TEAL,WHITE,GREEN,RED
        sbyte[] iMarkerColor;
        public sbyte[] IMarkerColor
        {
            get { return iMarkerColor; }
            set { iMarkerColor = value; }
        }

        // 0=OFF,1=2.55:1,2=4:3,3=1.33:1,4=16:9,5=1.77:1,6=1.85:1,7=2.35:1,8=User
        sbyte[] iAspectMarker;
        public sbyte[] IAspectMarker
        {
            get { return iAspectMarker; }
            set { iAspectMarker = value; }
        }
        // 0=OFF,1=CURRENT,2=90%,3=80%,4=70%,5=USER,6=COLOR
        sbyte[] iSafetyMarker;
        public sbyte[] ISafetyMarker
        {
            get { return iSafetyMarker; }
            set { iSafetyMarker = value; }
        }

        // 0,20,40,60,80,100
        byte iMarkerMat;
        public byte IMarkerMat
        {
            get { return iMarkerMat; }
            set { iMarkerMat = value; }
        }

        // 0=small,1=normal,2=large
        sbyte[] iThickness;
        public sbyte[] IThickness
        {
            get { return iThickness; }
            set { iThickness = value; }
        }

        // UserAspectMarker H and V Left=iUserAspectMark[0],userAspectMarkerHStart
        // UserAspectMarker H and V Right=iUserAspectMark[1],userAspectMarkerHStart
        // UserAspectMarker V and H Top=iUserAspectMark[2],userAspectMarkerVStart
        // UserAspectMarker V and H Bottom=iUserAspectMark[3],userAspectMarkerVStart
        short[] iUserAspectMark;
        public short[] IUserAspectMark
        {
            get { return iUserAspectMark; }
            set { iUserAspectMark = value; }
        }

        /// <summary>
        /// There is one flag per field, in Process order: center, color, aspect, safety, mat,
        /// thickness and user positions. Process only ever sets flags, so a flag stays set on later
        /// calls to the same instance.
        /// </summary>
        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        public aMarker()
        {
            bNotFunFlag = new bool[7];
            iMarkerColor = new sbyte[5];
            iAspectMarker = new sbyte[9];
            iSafetyMarker = new sbyte[7];
            iThickness = new sbyte[7];
            iUserAspectMark = new short[4];
        }
        public bool Process(byte[] aData)
        {
            // A value of 1 turns the center marker on; any other value except 0xff turns it off.
            if (aData[0] == 0xff)
                bNotFunFlag[0] = true;
            else if (aData[0] == 1)
                bCenterMarker = true;
            else
                bCenterMarker = false;

            if (aData[1] == 0xff)
                bNotFunFlag[1] = true;
            else
            {
                // Clearing first makes the array one-hot: a byte 1 of 2 leaves {0,0,1,0,0}, and a
                // value of 5 or more throws IndexOutOfRangeException.
                Array.Clear(this.iMarkerColor, 0, this.iMarkerColor.Length);
                iMarkerColor[aData[1]] += 1;
            }

            if (aData[3] == 0xff)
                bNotFunFlag[2] = true;
            else
            {
                Array.Clear(this.iAspectMarker, 0, this.iAspectMarker.Length);
                // The same one-hot scheme covers nine slots, so byte 3 must be 0-8.
                iAspectMarker[aData[3]] += 1;
            }

            if (aData[5] == 0xff)
                bNotFunFlag[3] = true;
            else
            {
                Array.Clear(this.iSafetyMarker, 0, this.iSafetyMarker.Length);
                iSafetyMarker[aData[5]] += 1;
            }

            // Byte 7 is kept raw as the mat level, and it is also the low half of the 16-bit value
            // checked below.
            if (aData[7] == 0xff)
                bNotFunFlag[4] = true;
            else
                iMarkerMat = aData[7];

            if (aData[8] == 0xff)
                bNotFunFlag[5] = true;
            else
            {
                Array.Clear(this.iThickness, 0, this.iThickness.Length);
                // Byte 8 is 1-based: 1 marks slot 0, while 0 gives index -1 and throws.
                iThickness[aData[8] - 1] += 1;
            }

            // Bytes 6 and 7 read as one big-endian 16-bit value.
            if ((aData[6] << 8) + aData[7] > 0x780)
                bNotFunFlag[6] = true;
            else
            {
                // This runs only when the bytes 6-7 value is at most 0x780 (1920); otherwise flag
                // 6 is set and all four positions keep their old values. Each position is a
                // big-endian pair, e.g. 0x01,0x2C gives 300.
                iUserAspectMark[0] = (short)((aData[9] << 8) + aData[10]);
                iUserAspectMark[1] = (short)((aData[11] << 8) + aData[12]);
                iUserAspectMark[2] = (short)((aData[13] << 8) + aData[14]);
                iUserAspectMark[3] = (short)((aData[15] << 8) + aData[16]);
            }
            // Returns true on every path; a bad index shows up only as an exception.
            return true;
        }


    }
}
