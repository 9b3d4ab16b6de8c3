namespace PCSet.DataClass.Client
{
    /// <summary>
    /// aWaveform.BNotFunFlag slots.
    /// </summary>
    enum cWaveform
    {
        Waveform = 0,
        /// <summary>
        /// Value 1 is skipped, so flag index 1 has no name here.
        /// </summary>
        Histogram = 2,
        Peaking = 3,
        PeakingColor = 4,
        PeakingLevel = 5,
        FalseColor = 6,
        Exposure = 7,
        ExposureLevel = 8,
        TimerCode = 9,
        FColorTable = 10,
        Vector = 11,
        Transparency = 12,
        FullMode = 13
    }
}
