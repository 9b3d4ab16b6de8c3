/*
 * Holds one not-available flag; Process reads none of its data, sets nothing and returns true.
 */
namespace PCSet.DataClass
{
    class aPIP:aBaseClass
    {
        bool[] bNotFunFlag;
        public bool[] BNotFunFlag
        {
            get { return bNotFunFlag; }
            set { bNotFunFlag = value; }
        }

        public aPIP()
        {
            bNotFunFlag = new bool[1];
        }

        public bool Process(byte[] aData)
        { return true; }
    }
}
