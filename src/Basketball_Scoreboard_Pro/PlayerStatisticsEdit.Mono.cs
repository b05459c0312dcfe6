using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Basketball_Scoreboard_Pro
{
    internal partial class PlayerStatisticsEdit
    {
        /// <summary>
        /// Mono's grid never raises CellParsing: it parses the typed number itself, raises
        /// CellValidating with it and then stores it. On Mono the change is therefore made here,
        /// as dgvRoster_CellParsing makes it elsewhere, and once the grid has stored the typed
        /// number the row is given the number the change came to.
        /// </summary>
        private void ParseOnMono(DataGridViewCellValidatingEventArgs e)
        {
            if (!GALRARIX.Common.CommonFunctions.m_IsMono || e.Cancel || e.RowIndex < 0 || e.ColumnIndex < 0 || !dgvRoster.IsCurrentCellInEditMode)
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

        /// <summary>
        /// Mono parses the typed text before it raises CellValidating, so text that is not a
        /// whole number ends in DataError instead: it gets CellValidating's message there, and
        /// the editor stays open.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (GALRARIX.Common.CommonFunctions.m_IsMono)
            {
                dgvRoster.DataError += dgvRoster_DataErrorOnMono;
            }
        }

        private void dgvRoster_DataErrorOnMono(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && (dgvRoster.Columns[e.ColumnIndex].Name == "Fouls" || dgvRoster.Columns[e.ColumnIndex].Name == "Points"))
            {
                Interaction.MsgBox("The number you entered is not valid.", MsgBoxStyle.Exclamation, m_sProgramName);
            }
        }
    }
}
