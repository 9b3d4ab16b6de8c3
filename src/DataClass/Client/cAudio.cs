namespace PCSet.DataClass.Client
{
    /// <summary>
    /// aAudio.BNotFunFlag slots.
    /// </summary>
    enum cAudio
    {
        Volume = 0,
        LevelMeter = 1,
        AudioCh = 2,
        Mute = 3
    }
}
