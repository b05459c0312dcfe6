namespace GALRARIX.General
{
    /// <summary>
    /// Hides every sizing handle in the designer, as ConnectionOptions.NonResizeableDesigner does,
    /// for a control that sizes itself from its layout.
    /// </summary>
    internal class NonResizeableDesigner : GALRARIX.NetworkCommon.ConnectionOptions.NonResizeableDesigner
    {
    }
}
