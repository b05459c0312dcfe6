namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// A number that can be read and watched, with its cleared flag.
    /// </summary>
    public interface INumberSource
    {
        delegate void ValueChangedEventHandler(INumberSource sender, NumberContainer.ValueChangedEventArgs e);

        event ValueChangedEventHandler ValueChanged;

        long Value { get; }

        bool IsEmpty { get; }
    }
}
