namespace PCSet.DataClass.Client
{
    /// <summary>
    /// The mEvent slots.
    /// </summary>
    enum cEventID
    {
        ResponeNAK = 0,
        ResponeAck = 1
    }
}
