// Stand-in for Microsoft.VisualBasic.PowerPacks.FillStyle (Visual Basic Power Packs, not on Mono).
namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// How a shape's inside is filled with its FillColor.
    /// </summary>
    internal enum FillStyle
    {
        Transparent,
        Solid
    }
}
