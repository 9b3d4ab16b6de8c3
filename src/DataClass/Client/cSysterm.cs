namespace PCSet.DataClass.Client
{
    /// <summary>
    /// aSysterm.BNotFunFlag slots.
    /// </summary>
    enum cSysterm
    {
        Language = 0,
        /// <summary>
        /// Values 1, 3 and 4 have no name here; each value is a flag index.
        /// </summary>
        ColorBar = 2,
        BackLight = 5,
        OSDTimer = 6
    }
}
