namespace PCSet.DataClass.Client
{
    /// <summary>
    /// aFunc.BNotFunFlag slots.
    /// </summary>
    enum cFunction
    {
        Scan = 0,
        AspectRatio = 1,
        CheckField = 2,
        HVDelay = 3,
        Freeze = 4,
        Underscan = 5,
        Zoom = 6,
        Anamorphic = 7,
        /// <summary>
        /// Highest slot; aFunc sizes its flag array to nine so this index fits.
        /// </summary>
        ImageFlip = 8
    }
}
