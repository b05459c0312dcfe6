/*
 * Shows PlayerStatistics rows in a details-view list that fills the control. The write-only
 * Statistics property replaces every row each time it is set, so callers pass the whole team at
 * once.
 */
using System.Windows.Forms;

namespace GALRARIX.StatisticsPanel
{
    /// <summary>
    /// A team's players, one row each: number, name, points and fouls.
    /// </summary>
    internal class StatisticsPanel : UserControl
    {
        private readonly ListView m_oList;

        public StatisticsPanel()
        {
            m_oList = new ListView();
            m_oList.Dock = DockStyle.Fill;
            m_oList.View = View.Details;
            m_oList.FullRowSelect = true;
            m_oList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            m_oList.Columns.Add("#", 40);
            m_oList.Columns.Add("Name", 160);
            m_oList.Columns.Add("Points", 60, HorizontalAlignment.Right);
            m_oList.Columns.Add("Fouls", 60, HorizontalAlignment.Right);
            Controls.Add(m_oList);
        }

        /// <summary>
        /// The rows shown, in the order given; null shows none.
        /// </summary>
        public PlayerStatistics[] Statistics
        {
            set
            {
                // BeginUpdate and EndUpdate around the clear and refill keep the list from
                // redrawing after each added row.
                m_oList.BeginUpdate();
                m_oList.Items.Clear();
                if (value != null)
                {
                    foreach (PlayerStatistics ThePlayer in value)
                    {
                        // The cells follow the column order set in the constructor: number, name,
                        // points, fouls.
                        m_oList.Items.Add(new ListViewItem(new string[] { ThePlayer.PlayerNumber, ThePlayer.PlayerName, ThePlayer.Points, ThePlayer.Fouls }));
                    }
                }
                m_oList.EndUpdate();
            }
        }
    }
}
