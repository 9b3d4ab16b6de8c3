using PCSet.DataClass.Client;

namespace PCSet.DataClass
{
    /// <summary>
    /// Holds the audio settings parsed from one status reply, one flag per function.
    /// </summary>
    class aAudio:aBaseClass
    {
        // 0-100 from RS232C
        byte iVolume;
        public byte IVolume
        {
            get { return iVolume; }
            set { iVolume = value; }
        }

        // false=off,true=on
        bool bLevelMeter;
        public bool BLevelMeter
        {
            get { return bLevelMeter; }
            set { bLevelMeter = value; }
        }

        // 0-7 = channel 1-8
        sbyte[] iAudioCh;
        public sbyte[] IAudioCh
        {
            get { return iAudioCh; }
            set { iAudioCh = value; }
        }

        // false=sound,true=muted
        bool bMute;
        public bool BMute
        {
            get { return bMute; }
            set { bMute = value; }
        }

        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        public aAudio()
        {
            // Flags start false, so a function counts as present unless this reply sends 0xff for
            // it.
            bNotFunFlag = new bool[4];
            iAudioCh = new sbyte[8];
        }
        /// <summary>
        /// Needs 5 bytes: volume, level meter, channel, spare, mute.
        /// </summary>
        public bool Process(byte[] aData)
        {
            // 0xff in a field marks that function as missing, and its property keeps the value it
            // had before this call.
            if (aData[0] == 0xff)
                bNotFunFlag[(int)cAudio.Volume] = true;
            else
                iVolume = aData[0];
            if (aData[1] == 0xff)
                bNotFunFlag[(int)cAudio.LevelMeter] = true;
            else
                bLevelMeter = (aData[1] == 1);
            if (aData[2] == 0xff)
                bNotFunFlag[(int)cAudio.AudioCh] = true;
            else
            {
                // aData[3] supplies the starting slots and aData[2] picks the selected slot, which
                // must be below 8 to index the array.
                iAudioCh = byteToBinaryInts(aData[3], 8);
                // Raising the selected slot by one is what lets the form find it, since the form
                // only checks entries equal to 1.
                iAudioCh[aData[2]]++;
            }
            if (aData[4] == 0xff)
                bNotFunFlag[(int)cAudio.Mute] = true;
            else
                bMute = (aData[4] == 1);
            // Always returns true. No length check is made here, so fewer than 5 bytes throws
            // IndexOutOfRangeException.
            return true;
        }
    }
}
