using System;
using System.Windows.Forms;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class DialogsTests
    {
        private static Roster MakeRoster(NonSavedTeamPlayerStatistics TheStatistics, params bool[] OnCourt)
        {
            Roster TheRoster = new Roster();
            for (int i = 0; i < OnCourt.Length; i++)
            {
                RosterPlayer ThePlayer = new RosterPlayer();
                ThePlayer.PlayerName.Value = "Player " + (i + 1);
                ThePlayer.PlayerNumber.Value = (i + 4).ToString();
                TheRoster.Players.Add(ThePlayer);
                NonSavedPlayerStatistics TheStatistic = new NonSavedPlayerStatistics();
                TheStatistic.Id.Value = ThePlayer.Id.Value;
                TheStatistic.OnCourt.Value = OnCourt[i];
                TheStatistics.PlayerStatistics.Add(TheStatistic);
            }
            return TheRoster;
        }

        [Fact]
        public void PlayersOnCourtResetClearsBothTeamsAndOkClosesWithinTheLimit()
        {
            NonSavedTeamPlayerStatistics TheLeft = new NonSavedTeamPlayerStatistics();
            NonSavedTeamPlayerStatistics TheRight = new NonSavedTeamPlayerStatistics();
            using (frmPlayersOnCourt TheForm = new frmPlayersOnCourt())
            {
                TheForm.LeftRoster = MakeRoster(TheLeft, true, true, false);
                TheForm.LeftTeamPlayerStatistics = TheLeft;
                TheForm.RightRoster = MakeRoster(TheRight, true, false);
                TheForm.RightTeamPlayerStatistics = TheRight;
                TheForm.MaxPlayersOnCourt = 2;
                TheForm.Show();
                Application.DoEvents();

                TheForm.btnResetOnCourt.PerformClick();
                Application.DoEvents();
                foreach (NonSavedPlayerStatistics TheStatistic in TheLeft.PlayerStatistics) Assert.False(TheStatistic.OnCourt.Value);
                foreach (NonSavedPlayerStatistics TheStatistic in TheRight.PlayerStatistics) Assert.False(TheStatistic.OnCourt.Value);
                Assert.Equal(0, TheForm.pseLeftStatistics.PlayersOnCourtCount);

                DataGridView TheGrid = TheForm.pseLeftStatistics.dgvRoster;
                TheGrid.Rows[2].Cells["OnCourt"].Value = true;
                Application.DoEvents();
                Assert.True(TheLeft.PlayerStatistics[2].OnCourt.Value);
                Assert.Equal(1, TheForm.pseLeftStatistics.PlayersOnCourtCount);

                TheForm.btnOk.PerformClick();
                Assert.Equal(DialogResult.OK, TheForm.DialogResult);
            }
        }

        [Fact]
        public void PlayersOnCourtOkRefusesMoreThanTheLimit()
        {
            NonSavedTeamPlayerStatistics TheLeft = new NonSavedTeamPlayerStatistics();
            NonSavedTeamPlayerStatistics TheRight = new NonSavedTeamPlayerStatistics();
            using (frmPlayersOnCourt TheForm = new frmPlayersOnCourt())
            {
                TheForm.LeftRoster = MakeRoster(TheLeft, false);
                TheForm.LeftTeamPlayerStatistics = TheLeft;
                TheForm.RightRoster = MakeRoster(TheRight, true, true, true);
                TheForm.RightTeamPlayerStatistics = TheRight;
                TheForm.RightTeamName = "Guests";
                TheForm.MaxPlayersOnCourt = 2;
                TheForm.Show();
                Application.DoEvents();

                string TheMessage = null;
                Timer TheTimer = new Timer { Interval = 200 };
                TheTimer.Tick += (sender, e) =>
                {
                    foreach (Form TheOpenForm in Application.OpenForms)
                    {
                        if (TheOpenForm != TheForm)
                        {
                            TheTimer.Stop();
                            foreach (Control TheControl in TheOpenForm.Controls) TheMessage += TheControl.Text;
                            TheOpenForm.Close();
                            return;
                        }
                    }
                };
                TheTimer.Start();
                TheForm.btnOk.PerformClick();
                TheTimer.Dispose();

                Assert.NotEqual(DialogResult.OK, TheForm.DialogResult);
                Assert.NotNull(TheMessage);
                Assert.False(TheForm.IsDisposed);
            }
        }
    }
}
