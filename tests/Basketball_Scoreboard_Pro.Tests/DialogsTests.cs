using System;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Dialog tests on real forms. Each test shows the form and pumps messages before it clicks or
    /// edits. It then checks both the form and the objects the form writes into.
    /// </summary>
    public class DialogsTests
    {
        /// <summary>
        /// Reaches the protected and private instance members that the tests call or read through
        /// reflection.
        /// </summary>
        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Adds one roster player per flag. A matching statistics entry with the same Id goes into
        /// TheStatistics. Rows line up by index, so (true, false, false) gives three players with
        /// only the first on court.
        /// </summary>
        private static Roster MakeRoster(NonSavedTeamPlayerStatistics TheStatistics, params bool[] OnCourt)
        {
            Roster TheRoster = new Roster();
            foreach (bool IsOnCourt in OnCourt)
            {
                RosterPlayer ThePlayer = new RosterPlayer();
                TheRoster.Players.Add(ThePlayer);
                NonSavedPlayerStatistics TheStatistic = new NonSavedPlayerStatistics();
                // The shared Id ties this statistics entry to its roster player.
                TheStatistic.Id.Value = ThePlayer.Id.Value;
                TheStatistic.OnCourt.Value = IsOnCourt;
                TheStatistics.PlayerStatistics.Add(TheStatistic);
            }
            return TheRoster;
        }

        [Fact]
        public void PlayersOnCourtOkKeepsTheLimitAndResetClears()
        {
            NonSavedTeamPlayerStatistics TheLeft = new NonSavedTeamPlayerStatistics();
            NonSavedTeamPlayerStatistics TheRight = new NonSavedTeamPlayerStatistics();
            using (frmPlayersOnCourt TheForm = new frmPlayersOnCourt())
            {
                TheForm.LeftRoster = MakeRoster(TheLeft, true, false, false);
                TheForm.LeftTeamPlayerStatistics = TheLeft;
                TheForm.RightRoster = MakeRoster(TheRight, true, true, true);
                TheForm.RightTeamPlayerStatistics = TheRight;
                // The right side has three on court against a limit of two, so OK must be refused.
                TheForm.MaxPlayersOnCourt = 2;
                TheForm.Show();
                Application.DoEvents();

                // Three on court for a limit of two: a message, and the dialog stays open.
                bool Refused = false;
                // Any other form that appears (the message) is noted and closed, so the click can
                // return instead of waiting on it.
                using (TestProgram.WhenShown(f => f != TheForm, f => { Refused = true; f.Close(); }))
                {
                    TheForm.btnOk.PerformClick();
                }
                Assert.True(Refused);
                Assert.NotEqual(DialogResult.OK, TheForm.DialogResult);

                // Reset must clear the flags in the statistics objects themselves, on both sides,
                // not only in the grids.
                TheForm.btnResetOnCourt.PerformClick();
                Assert.DoesNotContain(TheLeft.PlayerStatistics, s => s.OnCourt.Value);
                Assert.DoesNotContain(TheRight.PlayerStatistics, s => s.OnCourt.Value);

                // A tick in the grid reaches the statistics the caller loads back after OK.
                TheForm.pseLeftStatistics.dgvRoster.Rows[2].Cells["OnCourt"].Value = true;
                // Index 2 is the third player made by MakeRoster, matching grid row 2.
                Assert.True(TheLeft.PlayerStatistics[2].OnCourt.Value);
                Assert.Equal(1, TheForm.pseLeftStatistics.PlayersOnCourtCount);
                // Now the left side has 1 on court and the right side 0, both within 2, so OK
                // closes the dialog.
                TheForm.btnOk.PerformClick();
                Assert.Equal(DialogResult.OK, TheForm.DialogResult);
            }
        }

        /// <summary>
        /// A box clicked in the on-court grid counts at once (Mono ticks it without marking the
        /// cell dirty), so the count and the statistics never lag one click behind.
        /// </summary>
        [Fact]
        public void ATickClickedInTheOnCourtGridCountsAtOnce()
        {
            NonSavedTeamPlayerStatistics TheLeft = new NonSavedTeamPlayerStatistics();
            using (frmPlayersOnCourt TheForm = new frmPlayersOnCourt())
            {
                TheForm.LeftRoster = MakeRoster(TheLeft, false, false);
                TheForm.LeftTeamPlayerStatistics = TheLeft;
                TheForm.RightRoster = MakeRoster(new NonSavedTeamPlayerStatistics());
                TheForm.RightTeamPlayerStatistics = new NonSavedTeamPlayerStatistics();
                TheForm.MaxPlayersOnCourt = 2;
                TheForm.Show();
                Application.DoEvents();

                DataGridView TheGrid = TheForm.pseLeftStatistics.dgvRoster;
                // The current cell is set first, as a real click would leave it, before the
                // content-click handler runs.
                TheGrid.CurrentCell = TheGrid.Rows[1].Cells["OnCourt"];
                // Only the click path runs here. Setting Cells.Value would bypass exactly what
                // this test checks.
                typeof(DataGridView).GetMethod("OnCellContentClick", PRIVATE).Invoke(TheGrid, new object[] { new DataGridViewCellEventArgs(TheGrid.CurrentCell.ColumnIndex, 1) });
                // The count is already 1 with no edit committed.
                Assert.Equal(1, TheForm.pseLeftStatistics.PlayersOnCourtCount);
                Assert.True(TheLeft.PlayerStatistics[1].OnCourt.Value);
            }
        }

        /// <summary>
        /// Adds a team 1 player and marks it on or off court in the scoreboard's own statistics.
        /// The roster is attached before SetPlayerOnCourt so that call works on the roster that now
        /// holds the player.
        /// </summary>
        private static RosterPlayer AddPlayer(BasketballScoreboardPro TheScoreboard, string TheNumber, bool OnCourt = true)
        {
            RosterPlayer ThePlayer = new RosterPlayer();
            ThePlayer.PlayerNumber.Value = TheNumber;
            TheScoreboard.Options.Team1.Roster.Players.Add(ThePlayer);
            TeamPlayerStatistics TheStatistics = (TeamPlayerStatistics)typeof(BasketballScoreboardPro).GetField("_m_oTeam1PlayerStatistics", PRIVATE).GetValue(TheScoreboard);
            TheStatistics.Roster = TheScoreboard.Options.Team1.Roster;
            TheStatistics.SetPlayerOnCourt(ThePlayer.Id.Value, OnCourt);
            return ThePlayer;
        }

        private static long PlayerFouls(BasketballScoreboardPro TheScoreboard, RosterPlayer ThePlayer)
        {
            // Picks the exported row by Id, not by position.
            return Array.Find(TheScoreboard.Team1PlayerStatisticsController.ExportPlayersWithStatistics(), p => p.Player.Id.Value == ThePlayer.Id.Value).Fouls;
        }

        [Fact]
        public void TeamFoulWithAChosenPlayerReachesTeamPlayerAndDisplay()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                // With a limit of two, the second foul fouls the player out, as checked at the
                // end.
                TheScoreboard.Options.PlayerFoulsToFoulOut.Value = 2;
                // A second player, numbered 5, makes the dialog choose by the number typed.
                AddPlayer(TheScoreboard, "5");
                RosterPlayer ThePlayer = AddPlayer(TheScoreboard, "7");
                string TheMessage = null;
                // Two fouls of 1 each give team 2, player 2 and the display 2.
                for (int i = 1; i <= 2; i++)
                {
                    using (TestProgram.WhenShown(f => f is frmChoosePlayer, f =>
                    {
                        frmChoosePlayer TheDialog = (frmChoosePlayer)f;
                        TheMessage = TheDialog.lblMainMessage.Text;
                        TheDialog.txtPlayerNumber.Text = "7";
                        TheDialog.btnOK.PerformClick();
                    }))
                    {
                        // A change of 1 under Change gives the message checked below, and true
                        // means a player was chosen and applied.
                        Assert.True(UIHelper.PromptForPlayer(new FormWrapper(null), TheScoreboard, TheScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1));
                    }
                }

                Assert.Equal("HOME: Increase the fouls by 1.", TheMessage);
                Assert.Equal(2, TheScoreboard.Team1FoulsController.TeamValue);
                Assert.Equal(2, PlayerFouls(TheScoreboard, ThePlayer));
                Assert.Equal("7", TheScoreboard.PlayerNumberController.Value);
                Assert.Equal(2, TheScoreboard.PlayerFoulsController.Value);
                Assert.True(TheScoreboard.PlayerFouledOut.Data);
            });
        }

        [Fact]
        public void ChoosePlayerOffersRosterEntryOrAllPlayersWhenNoneIsListed()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                // The same dialog is built twice: first with an empty roster, then with one player
                // who is off court.
                for (int i = 0; i < 2; i++)
                {
                    using (frmChoosePlayer TheDialog = new frmChoosePlayer())
                    {
                        TheDialog.TeamAndPlayerController = TheScoreboard.Team1FoulsController;
                        TheDialog.ChangeAmount = 1;
                        TheDialog.Scoreboard = TheScoreboard;
                        TheDialog.Initialize();
                        TheDialog.Show();
                        // Both passes land on the no-players panel, but for different reasons
                        // carried in the link data.
                        Assert.Same(TheDialog.pspPlayerNoPlayers, TheDialog.psPlayer.CurrentPanel);
                        LinkLabel.Link TheLink = TheDialog.lblNoPlayers.Links[0];
                        if (i == 0)
                        {
                            Assert.Equal(frmChoosePlayer.NoPlayersReasonEnum.NoPlayersInRoster, TheLink.LinkData);
                            // The player is off court, so a list of on-court players is still
                            // empty on the next pass.
                            AddPlayer(TheScoreboard, "5", false);
                            continue;
                        }

                        // Nobody on court: the link shows all players, and the choice is kept.
                        Assert.Equal("Show All Players", TheDialog.lblNoPlayers.Text.Substring(TheLink.Start, TheLink.Length));
                        typeof(frmChoosePlayer).GetMethod("lblNoPlayers_LinkClicked", PRIVATE).Invoke(TheDialog, new object[] { TheDialog.lblNoPlayers, new LinkLabelLinkClickedEventArgs(TheLink) });
                        // The choice is stored in the interactive options, not only in the
                        // checkbox.
                        Assert.False(TheScoreboard.InteractiveOptions.ShowOnlyOnCourtPlayers.Value);
                        Assert.False(TheDialog.chkShowOnlyOnCourtPlayers.Checked);
                        Assert.Same(TheDialog.pspPlayerPlayerSelect, TheDialog.psPlayer.CurrentPanel);
                        // The one off-court player is now listed.
                        Assert.Equal(1, TheDialog.dgvPlayers.Rows.Count);
                    }
                }
            });
        }

        [Fact]
        public void CorrectionScreenSetsValuesAndPlayerFouls()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                RosterPlayer ThePlayer = AddPlayer(TheScoreboard, "5");
                TheScoreboard.Team2ScoreController.SetValue(42);
                ((GALRARIX.NumberComponents.NumberContainer)typeof(BasketballScoreboardPro).GetField("_m_oTeam1Fouls", PRIVATE).GetValue(TheScoreboard)).GetExternalController().SetValue(19);
                using (frmCorrection TheForm = new frmCorrection())
                {
                    TheForm.Scoreboard = TheScoreboard;
                    TheForm.Show();
                    Application.DoEvents();
                    // The number selects hold decimals, hence 19m and 42m.
                    Assert.Equal(19m, TheForm.nsLeftFouls.Value);
                    Assert.Equal(42m, TheForm.nsRightScore.Value);
                    Assert.Equal(TheScoreboard.Options.TimePeriodLength.Value, TheForm.ts2PeriodTime.Time);

                    TheForm.nsLeftScore.Value = 12;
                    TheForm.btnLeftScoreSet.PerformClick();
                    // An empty shot clock is carried through Set to the scoreboard.
                    TheForm.ts2ShotClockTime.IsEmpty = true;
                    TheForm.btnShotClockTimeSet.PerformClick();
                    Assert.Equal(12, TheScoreboard.Team1ScoreController.Value);
                    Assert.True(TheScoreboard.ShotClockTime.IsEmpty);

                    // Fouls typed for a player go through the choose-player dialog with the
                    // player chosen; with the team at its limit the foul is the player's only.
                    DataGridView TheGrid = TheForm.pseLeftStatistics.dgvRoster;
                    TheGrid.CurrentCell = TheGrid.Rows[0].Cells["Fouls"];
                    TheGrid.BeginEdit(true);
                    TheGrid.EditingControl.Text = "2";
                    // It starts true, so the assert proves the dialog had the team box unticked.
                    bool TeamChecked = true;
                    using (TestProgram.WhenShown(f => f is frmChoosePlayer, f =>
                    {
                        TeamChecked = ((frmChoosePlayer)f).chkTeam.Checked;
                        ((frmChoosePlayer)f).btnOK.PerformClick();
                    }))
                    {
                        // The commit opens the choose-player dialog, so it must run while the
                        // handler is in place.
                        TheGrid.EndEdit();
                    }
                    Assert.False(TeamChecked);
                    Assert.Equal(2, PlayerFouls(TheScoreboard, ThePlayer));
                    // The player goes from 0 to 2 fouls while the team stays at 19.
                    Assert.Equal(19, TheScoreboard.Team1FoulsController.TeamValue);
                    TheForm.Close();
                }
            });
        }

        [Fact]
        public void PlayerFoulsThatAreNotANumberGetTheGridsMessage()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                RosterPlayer ThePlayer = AddPlayer(TheScoreboard, "5");
                using (frmCorrection TheForm = new frmCorrection())
                {
                    TheForm.Scoreboard = TheScoreboard;
                    TheForm.Show();
                    Application.DoEvents();
                    DataGridView TheGrid = TheForm.pseLeftStatistics.dgvRoster;
                    TheGrid.CurrentCell = TheGrid.Rows[0].Cells["Fouls"];
                    TheGrid.BeginEdit(true);
                    TheGrid.EditingControl.Text = "x";
                    bool TheMessageShown = false;
                    using (TestProgram.WhenShown(f => f != TheForm, f => { TheMessageShown = true; f.Close(); }))
                    {
                        // Enter is sent through the grid's own key handling, so the commit runs
                        // the way it does for a user.
                        typeof(DataGridView).GetMethod("ProcessDialogKey", PRIVATE).Invoke(TheGrid, new object[] { Keys.Enter });
                    }
                    Assert.True(TheMessageShown);
                    // The cell stays in edit mode for correction, and the player's fouls stay at
                    // 0.
                    Assert.True(TheGrid.IsCurrentCellInEditMode);
                    Assert.Equal(0, PlayerFouls(TheScoreboard, ThePlayer));
                    TheGrid.CancelEdit();
                    TheForm.Close();
                }
            });
        }

        [Fact]
        public void PlayerFoulsScreenShowsAndSetsTheDisplayedPlayer()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                // These values are set before the form shows, so it must read them when it loads.
                TheScoreboard.PlayerNumberController.SetValue("12");
                TheScoreboard.PlayerFoulsController.SetValue(3);
                using (frmPlayerFouls TheForm = new frmPlayerFouls())
                {
                    TheForm.Scoreboard = TheScoreboard;
                    TheForm.Show();
                    Application.DoEvents();
                    Assert.Equal("12", TheForm.txtPlayerNumber.Text);
                    Assert.Equal(3m, TheForm.nsPlayerFouls.Value);

                    TheForm.txtPlayerNumber.Text = "8";
                    // An empty fouls box clears the displayed fouls. The asserts after the using
                    // show the values live on the scoreboard, not the form.
                    TheForm.nsPlayerFouls.IsEmpty = true;
                    TheForm.btnSet.PerformClick();
                }
                Assert.Equal("8", TheScoreboard.PlayerNumberController.Value);
                Assert.True(TheScoreboard.PlayerFoulsController.IsEmpty);
            });
        }
    }
}
