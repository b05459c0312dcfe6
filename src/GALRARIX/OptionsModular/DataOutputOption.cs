namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Settings of the data output. DataOutputEnabled is a licensed feature, off by default.
    /// </summary>
    internal class DataOutputOption : BaseOptionObject
    {
        public BooleanOption DataOutputEnabled = new BooleanOption(false);
    }
}
