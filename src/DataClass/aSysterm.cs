/*
 * Decodes a system-settings block into language, logo, color bar, backlight and OSD timer values.
 * Each choice uses a pair of bytes: the second feeds byteToBinaryInts, and the first adds one to
 * the slot it indexes. A 0xff in the first byte marks the flag and skips the pair. Flag slots come
 * from cSysterm, except the logo, which uses the literal 1. Bytes 5-8 are not read, and aData must
 * reach index 11.
 */
using PCSet.DataClass.Client;

namespace PCSet.DataClass
{
    class aSysterm:aBaseClass
    {
        sbyte[] iLanguage;
        public sbyte[] ILanguage
        {
            get { return iLanguage; }
            set { iLanguage = value; }
        }

        bool bLogo;
        public bool BLogo
        {
            get { return bLogo; }
            set { bLogo = value; }
        }

        // 0=default,1=PLUGE,2=grayScale,3=white
        sbyte[] iColorBar;
        public sbyte[] IColorBar
        {
            get { return iColorBar; }
            set { iColorBar = value; }
        }

        // 0-100 from RS232C
        byte iBackLight;
        public byte IBackLight
        {
            get { return iBackLight; }
            set { iBackLight = value; }
        }

        // 0=5s,1=15s,2=30s,3=60s
        sbyte[] iOSDTimer;
        public sbyte[] IOSDTimer
        {
            get { return iOSDTimer; }
            set { iOSDTimer = value; }
        }
        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        public aSysterm()
        {
            // Process replaces these arrays with decoded ones for each field whose byte is not
            // 0xff.
            bNotFunFlag = new bool[7];
            iLanguage = new sbyte[2];
            iColorBar = new sbyte[3];
            iOSDTimer = new sbyte[3];
        }
        public bool Process(byte[] aData)
        {
            if (aData[0] == 0xff)
                bNotFunFlag[(int)cSysterm.Language] = true;
            else
            {
                iLanguage = byteToBinaryInts(aData[1], 2);
                iLanguage[aData[0]] += 1;
            }
            if (aData[2] == 0xff)
                bNotFunFlag[1] = true;
            else
            {
                // Byte 2 equal to 1 turns the logo on; any other value except 0xff turns it off.
                if (aData[2] == 1)
                    this.bLogo = true;
                else
                    this.bLogo = false;
            }
            if (aData[3] == 0xff)
                bNotFunFlag[(int)cSysterm.ColorBar] = true;
            else
            {
                iColorBar = byteToBinaryInts(aData[4], 4);
                iColorBar[aData[3]]++;
            }
            // Backlight is stored as the raw byte 9, with no clamp, unlike the levels in aPicture.
            if (aData[9] == 0xff)
                bNotFunFlag[(int)cSysterm.BackLight] = true;
            else
                iBackLight = aData[9];
            if (aData[10] == 0xff)
                bNotFunFlag[(int)cSysterm.OSDTimer] = true;
            else
            {
                iOSDTimer = byteToBinaryInts(aData[11], 4);
                iOSDTimer[aData[10]]++;
            }
            return true;
        }
    }
}
