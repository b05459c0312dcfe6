namespace MDScoreboardSupport
{
    /// <summary>
    /// Hides every sizing handle in the designer, as ConnectionOptions.NonResizeableDesigner does,
    /// for a control that sizes itself.
    /// </summary>
    internal class NonResizeableDesigner : GALRARIX.NetworkCommon.ConnectionOptions.NonResizeableDesigner
    {
    }
}
