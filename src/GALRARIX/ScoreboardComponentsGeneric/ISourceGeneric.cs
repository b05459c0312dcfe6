namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value that can be read and watched. DataChanged carries the new value.
    /// </summary>
    public interface ISourceGeneric<DataType>
    {
        delegate void DataChangedEventHandler(ISourceGeneric<DataType> sender, DataType NewData);

        event DataChangedEventHandler DataChanged;

        DataType Data { get; }
    }
}
