using System.Windows.Forms.Design;

namespace GALRARIX.General
{
    /// <summary>
    /// Hides every sizing handle in the designer, because the control sizes itself from its layout
    /// panel.
    /// </summary>
    internal class NonResizeableDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules ResizeableRules = default;
                ResizeableRules |= SelectionRules.AllSizeable;
                return (SelectionRules)(base.SelectionRules & (SelectionRules)(~(int)ResizeableRules));
            }
        }
    }
}
