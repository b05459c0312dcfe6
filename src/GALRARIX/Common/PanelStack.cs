using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Pages laid on top of each other, of which only CurrentPanel shows. The designer sets
    /// CurrentPanel before Panels, so both setters apply the visibility.
    /// </summary>
    internal class PanelStack : Panel
    {
        private PanelStackPanel[] m_oPanels;
        private PanelStackPanel m_oCurrentPanel;

        public PanelStackPanel[] Panels
        {
            get { return m_oPanels; }
            set
            {
                m_oPanels = value;
                ShowCurrentPanel();
            }
        }

        public PanelStackPanel CurrentPanel
        {
            get { return m_oCurrentPanel; }
            set
            {
                m_oCurrentPanel = value;
                ShowCurrentPanel();
            }
        }

        private void ShowCurrentPanel()
        {
            if (m_oCurrentPanel != null)
            {
                m_oCurrentPanel.Visible = true;
                m_oCurrentPanel.BringToFront();
            }
            if (m_oPanels == null)
            {
                return;
            }
            foreach (PanelStackPanel ThePanel in m_oPanels)
            {
                if (ThePanel != null && !ReferenceEquals(ThePanel, m_oCurrentPanel))
                {
                    ThePanel.Visible = false;
                }
            }
        }
    }
}
