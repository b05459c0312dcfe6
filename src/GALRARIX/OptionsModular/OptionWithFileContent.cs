namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Options that are saved to or loaded from a file of their own.
    /// </summary>
    internal class OptionWithFileContent<TheOptionType> : BaseOptionObject where TheOptionType : BaseOptionObject, new()
    {
        public TheOptionType Options = new TheOptionType();
    }
}
