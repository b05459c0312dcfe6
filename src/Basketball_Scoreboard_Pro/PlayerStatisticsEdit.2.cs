using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Basketball_Scoreboard_Pro
{
    internal partial class PlayerStatisticsEdit
    {
        private static readonly bool m_IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Mono's grid never raises CellParsing: it parses the typed number itself, raises
        /// CellValidating with it and then stores it. On Mono the change is therefore made here,
        /// as dgvRoster_CellParsing makes it elsewhere, and once the grid has stored the typed
        /// number the row is given the number the change came to.
        /// </summary>
        private void ParseOnMono(DataGridViewCellValidatingEventArgs e)
        {
            if (!m_IsMono || e.Cancel || e.RowIndex < 0 || e.ColumnIndex < 0 || !dgvRoster.IsCurrentCellInEditMode)
            {
                return;
            }
            DataGridViewCell oCell = dgvRoster.Rows[e.RowIndex].Cells[e.ColumnIndex];
            DataGridViewCellParsingEventArgs oParsingArgs = new DataGridViewCellParsingEventArgs(e.RowIndex, e.ColumnIndex, Conversions.ToString(e.FormattedValue), oCell.ValueType, oCell.InheritedStyle);
            dgvRoster_CellParsing(dgvRoster, oParsingArgs);
            if (!oParsingArgs.ParsingApplied)
            {
                return;
            }
            PlayerStatistics oPlayerStatistics = (PlayerStatistics)dgvRoster.Rows[e.RowIndex].DataBoundItem;
            string sColumnName = dgvRoster.Columns[e.ColumnIndex].Name;
            long lNewPlayerStatistic = Conversions.ToLong(oParsingArgs.Value);
            BeginInvoke(new MethodInvoker(() =>
            {
                if (sColumnName == "Fouls")
                {
                    oPlayerStatistics.Fouls = lNewPlayerStatistic;
                }
                else
                {
                    oPlayerStatistics.Points = lNewPlayerStatistic;
                }
                dgvRoster.InvalidateRow(e.RowIndex);
            }));
        }
    }
}
