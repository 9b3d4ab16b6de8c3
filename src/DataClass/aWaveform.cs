/*
 * Decodes a waveform settings block of at least 21 bytes into choice arrays, on/off switches and
 * raw levels. Most choices read an index byte, followed by a byte that is passed to
 * byteToBinaryInts. False color, transparency and full mode pass the decoder a constant zero, so
 * only their index byte comes from the data. A 0xff index byte sets that field's flag and keeps
 * the old value; byte 19 is not read.
 */
using PCSet.DataClass.Client;

namespace PCSet.DataClass
{
    class aWaveform:aBaseClass
    {
        // 0=BYPASS,1=OFF,2=HIGH,3=MID,4=LOW,5=CUSTOM/USER
        sbyte[] iWaveform;
        public sbyte[] IWavefrom
        {
            get { return iWaveform; }
            set { iWaveform = value; }
        }


        // 0=100%,1=75%,2=50%,3=25%
        sbyte[] iWaveformTrans;
        public sbyte[] IWaveformTrans
        {
            get { return iWaveformTrans; }
            set { iWaveformTrans = value; }
        }

        //  0=OFF,1=2.55:1,2=4:3,3=1.33:1,4=16:9,5=1.77:1,6=1.85:1,7=2.35:1,8=User
        sbyte[] iHistogram;
        public sbyte[] IHistogram
        {
            get { return iHistogram; }
            set { iHistogram = value; }
        }

        bool bPeaking;
        public bool BPeaking
        {
            get { return bPeaking; }
            set { bPeaking = value; }
        }

        // 0=BLACK,1=TEAL,2=WHITE,3=GREEN,4=RED,5=YELLOW,6=BLUE,7=BLUE2
        sbyte[] iPeakingColor;
        public sbyte[] IPeakingColor
        {
            get { return iPeakingColor; }
            set { iPeakingColor = value; }
        }

        // 0-100 from RS232C
        byte iPeakingLevel;
        public byte IPeakingLevel
        {
            get { return iPeakingLevel; }
            set { iPeakingLevel = value; }
        }

        // 0=OFF,1=ACESCCT01,2=ACESCCT02,3=ACEScc01,4=ACEScc02
        sbyte[] iFalseColor;
        public sbyte[] IFalseColor
        {
            get { return iFalseColor; }
            set { iFalseColor = value; }
        }

        bool bExposure;
        public bool BExposure
        {
            get { return bExposure; }
            set { bExposure = value; }
        }

        byte iExposureLevel;
        public byte IExposureLevel
        {
            get { return iExposureLevel; }
            set { iExposureLevel = value; }
        }


        // 0=OFF,1=SOURCE,2=LTC,3=TC
        sbyte[] iTimerCode;
        public sbyte[] ITimerCode
        {
            get { return iTimerCode; }
            set { iTimerCode = value; }
        }

        // false=OFF,true=ON
        bool bFColorTable;
        public bool BFColorTable
        {
            get { return bFColorTable; }
            set { bFColorTable = value; }
        }

        // false=OFF,true=ON
        bool bVector;
        public bool BVector
        {
            get { return bVector; }
            set { bVector = value; }
        }

        // 0=3CM,1=5CM,2=BLACKFILL
        sbyte[] iTransparency;
        public sbyte[] ITransparency
        {
            get { return iTransparency; }
            set { iTransparency = value; }
        }

        // 0=100%,1=50%,2=25%WAVEFORM,3=25%VECTOR,4=25%WAVEFORM+25%VECTOR
        sbyte[] iFullMode;
        public sbyte[] IFullMode
        {
            get { return iFullMode; }
            set { iFullMode = value; }
        }

        // C0-FF having bright or dark command from RS232C
        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        public aWaveform()
        {
            // Fourteen flags, one per field in Process. Most are addressed through cWaveform,
            // while the IWaveformTrans field uses the literal index 1.
            bNotFunFlag = new bool[14];
            iWaveform = new sbyte[9];
            iWaveformTrans = new sbyte[3];
            iHistogram = new sbyte[5];
            iPeakingColor = new sbyte[4];
            iTimerCode = new sbyte[3];
            iFalseColor = new sbyte[5];
            iTransparency = new sbyte[3];
            iFullMode = new sbyte[5];
        }
        public bool Process(byte[] aData)
        {
            // A 0xff in byte 0 marks the flag and skips bytes 1 and 2 entirely.
            if (aData[0] == 0xff)
                bNotFunFlag[(int)cWaveform.Waveform] = true;
            else
            {
                // This is the only field here whose decoder takes two data bytes; byte 0 then adds
                // one to the slot it indexes.
                iWaveform = byteToBinaryInts(aData[1], aData[2], 9);
                iWaveform[aData[0]] += 1;
            }
            if (aData[3] == 0xff)
                bNotFunFlag[1] = true;
            else
            {
                // Byte 4 feeds the decoder and byte 3 picks the slot that gains one.
                iWaveformTrans = byteToBinaryInts(aData[4], 4);
                iWaveformTrans[aData[3]]++;
            }
            if (aData[5] == 0xff)
                bNotFunFlag[(int)cWaveform.Histogram] = true;
            else
            {
                // Nine slots take the two-byte decoder; the block has one byte for it, so the
                // high byte is zero.
                iHistogram = byteToBinaryInts(aData[6], 0x00, 9);
                iHistogram[aData[5]]++;
            }
            if (aData[7] == 0xff)
                bNotFunFlag[(int)cWaveform.Peaking] = true;
            else
            {
                // This switch, like the others below, reads 1 as on and any other value except
                // 0xff as off.
                if (aData[7] == 1)
                    this.bPeaking = true;
                else
                    this.bPeaking = false;
            }
            if (aData[8] == 0xff)
                bNotFunFlag[(int)cWaveform.PeakingColor] = true;
            else
            {
                // Byte 9 feeds the decoder and byte 8 picks the peaking color slot.
                iPeakingColor = byteToBinaryInts(aData[9], 8);
                iPeakingColor[aData[8]]++;
            }
            // Peaking level and, below, exposure level from byte 13 are stored as raw bytes, with
            // no clamping.
            if (aData[10] == 0xff)
                bNotFunFlag[(int)cWaveform.PeakingLevel] = true;
            else
                iPeakingLevel = aData[10];
            if (aData[11] == 0xff)
                bNotFunFlag[(int)cWaveform.FalseColor] = true;
            else
            {
                // The decoder input is the constant 0x00, so byte 11 is the only data byte behind
                // the false color choice.
                iFalseColor = byteToBinaryInts(0x00, 5);
                iFalseColor[aData[11]]++;
            }
            if (aData[12] == 0xff)
                bNotFunFlag[(int)cWaveform.Exposure] = true;
            else
            {
                if (aData[12] == 1)
                    this.bExposure = true;
                else
                    this.bExposure = false;
            }
            if (aData[13] == 0xff)
                bNotFunFlag[(int)cWaveform.ExposureLevel] = true;
            else
                iExposureLevel = aData[13];
            // The timer code uses byte 15 for the decoder and byte 14 as its index.
            if (aData[14] == 0xff)
                bNotFunFlag[(int)cWaveform.TimerCode] = true;
            else
            {
                iTimerCode = byteToBinaryInts(aData[15], 4);
                iTimerCode[aData[14]]++;
            }
            if (aData[16] == 0xff)
                bNotFunFlag[(int)cWaveform.FColorTable] = true;
            else
            {
                if (aData[16] == 1)
                    this.bFColorTable = true;
                else
                    this.bFColorTable = false;
            }
            if (aData[17] == 0xff)
                bNotFunFlag[(int)cWaveform.Vector] = true;
            else
            {
                if (aData[17] == 1)
                    this.bVector = true;
                else
                    this.bVector = false;
            }
            if (aData[18] == 0xff)
                bNotFunFlag[(int)cWaveform.Transparency] = true;
            else
            {
                // Transparency and full mode follow the same constant-zero pattern, using bytes 18
                // and 20.
                iTransparency = byteToBinaryInts(0x00, 3);
                iTransparency[aData[18]]++;
            }
            if (aData[20] == 0xff)
                bNotFunFlag[(int)cWaveform.FullMode] = true;
            else
            {
                iFullMode = byteToBinaryInts(0x00, 5);
                iFullMode[aData[20]]++;
            }
            // Returns true on every path; an index beyond an array throws IndexOutOfRangeException
            // instead.
            return true;
        }
    }
}
