namespace GALRARIX.LED
{
    /// <summary>
    /// How LED digits are drawn.
    /// </summary>
    internal enum LEDTypeEnum
    {
        Segments = 0,
        SegmentsThicker = 1
    }
}
