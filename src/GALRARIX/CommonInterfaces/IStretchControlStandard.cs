using System.Windows.Forms;

namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// A control that tells Stretch which of its properties Stretch scales; it lays out the rest
    /// itself. Its children are still stretched unless it is also ISkipChildControls.
    /// </summary>
    internal interface IStretchControlStandard
    {
        StretchControlProperties AutomaticProperties { get; }

        void AddPreviewKeyDownHandlerToChildren(PreviewKeyDownEventHandler TheHandler);
    }
}
