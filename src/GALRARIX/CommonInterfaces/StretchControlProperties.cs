namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// The properties of a control that Stretch scales.
    /// </summary>
    [System.Flags]
    internal enum StretchControlProperties
    {
        None = 0,
        Left = 1,
        Top = 2,
        Width = 4,
        Height = 8,
        Font = 16,
        All = Left | Top | Width | Height | Font
    }
}
