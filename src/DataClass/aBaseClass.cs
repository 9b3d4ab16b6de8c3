namespace PCSet.DataClass
{
    /// <summary>
    /// Base of the data classes; the byte decoders they use live in Function.
    /// </summary>
    class aBaseClass : Function
    {
    }
}
