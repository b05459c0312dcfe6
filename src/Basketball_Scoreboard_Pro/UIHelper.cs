/*
 * Routes keyboard input on the scoreboard forms to scoreboard actions, and hosts the dialogs and
 * message text used when scores and fouls change. Key handling is layered. The ...ScoreboardForm
 * entry points add form-only keys such as F11 and wrap the owner in a FormWrapper. The ...Form
 * methods add keys that open dialogs, and the bare methods make in-place changes. Each layer
 * returns true once it handles a key and false otherwise. PromptForPlayer asks the controller
 * whether a change is possible, optionally lets frmChoosePlayer pick a team or player target, and
 * hands the final amount to ChoosePlayerApplyAction; ChoosePlayerChecks turns results from
 * PushChangeAmountIntoSelectedLimits into allow, adjust or deny verdicts with user messages.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.Scoreboard;
using GALRARIX.StatisticsPanel;

namespace Basketball_Scoreboard_Pro
{
    internal static partial class UIHelper
    {
        /// <summary>
        /// The two LED digit styles, Segments and SegmentsThicker, that this class accepts; as a
        /// static array field it is one instance shared by every caller.
        /// </summary>
        internal static LEDTypeEnum[] AllowedDigitTypes = new LEDTypeEnum[] { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker };

        /// <summary>
        /// Key-down entry point for the scoreboard form itself: tries the Ctrl+Alt+Shift shortcut
        /// first, then the form-level handler with Owner wrapped in a FormWrapper, returning true
        /// as soon as one layer handles the key and false when none does.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard, BaseScoreboardForm Owner)
        {
            // Any actions that will bring something in front of the scoreboard form (i.e. options dialog box)
            // shouldn't be on this method so that they won't execute the next time the form has focus
            // (prior to satisfying the box).

            // Executes actions that are allowed during a run

            if (ExecuteGeneralActionForKeyDown(TheKeyEventArgs, TheScoreboard))
            {
                return true;
            }

            // The general shortcut is checked again inside this call; a match above has already
            // returned, so its action runs at most once per key press.
            if (ExecuteScoreboardActionForKeyDownForm(TheKeyEventArgs, TheScoreboard, new FormWrapper(Owner)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Key-up entry point for the scoreboard form; only the buzzer key is acted on further
        /// down, so every other key returns false.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard, BaseScoreboardForm Owner)
        {
            // Any actions that will bring something in front of the scoreboard form (i.e. options dialog box)
            // shouldn't be on this method so that they won't execute the next time the form has focus
            // (prior to satisfying the box).

            if (ExecuteScoreboardActionForKeyUpForm(TheKeyEventArgs, TheScoreboard, new FormWrapper(Owner)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Form-level key-down handler for callers that already hold a FormWrapper; Owner is not
        /// read here, and below the general shortcut the only key acted on is the buzzer key.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDownForm(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard, FormWrapper Owner)
        {
            // Any actions that will bring something in front of the scoreboard form (i.e. options dialog box)
            // shouldn't be on this method so that they won't execute the next time the form has focus
            // (prior to satisfying the box).

            // Executes actions that are allowed during a run

            if (ExecuteGeneralActionForKeyDown(TheKeyEventArgs, TheScoreboard))
            {
                return true;
            }

            if (ExecuteScoreboardActionForKeyDown(TheKeyEventArgs, TheScoreboard))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Form-level key-up handler; like its key-down twin it does not read Owner and defers to
        /// ExecuteScoreboardActionForKeyUp.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUpForm(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard, FormWrapper Owner)
        {
            // Any actions that will bring something in front of the scoreboard form (i.e. options dialog box)
            // shouldn't be on this method so that they won't execute the next time the form has focus
            // (prior to satisfying the box).

            if (ExecuteScoreboardActionForKeyUp(TheKeyEventArgs, TheScoreboard))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Innermost key-down handler: after the general shortcut, the only configurable key is the
        /// buzzer, which starts sounding here and is stopped by the matching key-up in
        /// ExecuteScoreboardActionForKeyUp, so the buzzer lasts as long as the key is held.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDown(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard)
        {
            // Executes actions that are allowed during a run

            if (ExecuteGeneralActionForKeyDown(TheKeyEventArgs, TheScoreboard))
            {
                return true;
            }

            {
                var TheBasketballScoreboardForm = TheScoreboard;
                var switchValue = TheKeyEventArgs.KeyCode;
                // Key bindings come from the options rather than constants, so rebinding a key in
                // the options changes this match without touching this code.
                if (switchValue == TheBasketballScoreboardForm.Options.KeyBuzzerSound.Value)
                {
                    TheBasketballScoreboardForm.SoundBuzzerStart();
                }
                else
                {
                    // Any key other than the buzzer is reported as unhandled so the caller can
                    // deal with it.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Stops the buzzer started in ExecuteScoreboardActionForKeyDown; both compare against the
        /// same option, so rebinding the key keeps start and stop paired.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUp(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard)
        {
            {
                var TheBasketballScoreboardForm = TheScoreboard;
                var switchValue = TheKeyEventArgs.KeyCode;
                if (switchValue == TheBasketballScoreboardForm.Options.KeyBuzzerSound.Value)
                {
                    TheBasketballScoreboardForm.SoundBuzzerStop();
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Handles the one shortcut allowed while the scoreboard is running: Ctrl+Alt+Shift+R
        /// triggers a registration check with reason DuringRun.
        /// </summary>
        private static bool ExecuteGeneralActionForKeyDown(KeyEventArgs TheKeyEventArgs, BasketballScoreboardPro TheScoreboard)
        {
            var TheBasketballScoreboardForm = TheScoreboard;
            // Non-short-circuit & over three bools: all three modifiers must be held, so
            // Ctrl+Shift+R alone takes the else branch and returns false.
            if (TheKeyEventArgs.Control & TheKeyEventArgs.Alt & TheKeyEventArgs.Shift)
            {
                var switchValue = TheKeyEventArgs.KeyCode;
                if (switchValue == Keys.R)
                {
                    TheBasketballScoreboardForm.CheckRegistrationDuringRun(BasketballScoreboardPro.DuringRunReasonEnum.DuringRun);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Debounced entry point for the scoreboard form: F11 toggles full screen on the form
        /// itself and is tested before anything else, so on this path an option bound to F11 never
        /// reaches the handlers below.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKeyCode, BasketballScoreboardPro TheScoreboard, BaseScoreboardForm Owner)
        {
            var TheBasketballScoreboardForm = TheScoreboard;
            var switchValue = TheKeyCode;
            if (switchValue == Keys.F11)
            {
                Owner.FlipFullScreen();
            }
            else if (ExecuteScoreboardActionForKeyDebouncedForm(TheKeyCode, TheScoreboard, new FormWrapper(Owner)))
            {
            }
            else
            {
                // Reached only when F11 did not match and no lower layer handled the key.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Debounced handler for keys that open dialogs or prompt the user. The fixed keys F1
        /// (help) and F2 (options) are tested first, then the option-bound dialog keys, then
        /// ExecuteScoreboardActionForKeyDebounced for in-place changes. Tests run in order, so if
        /// two actions share a key the earlier test wins.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedForm(Keys TheKeyCode, BasketballScoreboardPro TheScoreboard, FormWrapper Owner)
        {
            var TheBasketballScoreboardForm = TheScoreboard;
            var switchValue = TheKeyCode;
            if (switchValue == Keys.F1)
            {
                TheBasketballScoreboardForm.ShowHelp(Owner);
            }
            else if (switchValue == Keys.F2)
            {
                TheBasketballScoreboardForm.ShowOptions(Owner);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1FoulsPlus1.Value)
            {
                // Foul keys go through PromptForPlayer rather than changing the value directly, so
                // when player fouls are tracked the user picks a team or player and the change is
                // checked against limits; Plus1 and Minus1 differ only in the sign of Amount.
                PromptForPlayer(Owner, TheScoreboard, TheBasketballScoreboardForm.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1FoulsMinus1.Value)
            {
                PromptForPlayer(Owner, TheScoreboard, TheBasketballScoreboardForm.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2FoulsPlus1.Value)
            {
                PromptForPlayer(Owner, TheScoreboard, TheBasketballScoreboardForm.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2FoulsMinus1.Value)
            {
                PromptForPlayer(Owner, TheScoreboard, TheBasketballScoreboardForm.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPeriodClockReset.Value)
            {
                PeriodTimeResetWithConfirmation(TheScoreboard);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyNewGame.Value)
            {
                NewGameWithConfirmation(Owner, TheScoreboard);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyResetTeamFouls.Value)
            {
                ResetTeamFoulsWithConfirmation(TheScoreboard);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyShowCorrectionScreen.Value)
            {
                ShowCorrectionScreen(Owner, TheScoreboard);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyChoosePlayersOnCourt.Value)
            {
                ChoosePlayersOnCourt(Owner, TheScoreboard);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyEnterPlayerFouls.Value)
            {
                ShowEnterPlayerFoulsScreen(Owner, TheScoreboard);
            }
            else if (ExecuteScoreboardActionForKeyDebounced(TheKeyCode, TheScoreboard))
            {
            }
            else
            {
                // Neither a dialog key nor an in-place key matched.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Debounced handler for in-place changes that need no dialog. Escape is fixed; every other
        /// key comes from the options and is tested in the order below. Score and timeout keys
        /// change their controllers directly with no player prompt, unlike the foul keys in
        /// ExecuteScoreboardActionForKeyDebouncedForm.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebounced(Keys TheKeyCode, BasketballScoreboardPro TheScoreboard)
        {
            var TheBasketballScoreboardForm = TheScoreboard;
            var switchValue = TheKeyCode;
            if (switchValue == Keys.Escape)
            {
                TheBasketballScoreboardForm.CheckWeakReferences();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPeriodClockStart.Value)
            {
                TheBasketballScoreboardForm.PeriodTimeController.StartRunning();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPeriodClockStop.Value)
            {
                TheBasketballScoreboardForm.PeriodTimeController.StopRunning();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTimeout1.Value)
            {
                TheBasketballScoreboardForm.Timeout1Toggle();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTimeout2.Value)
            {
                TheBasketballScoreboardForm.Timeout2Toggle();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyResetShotClock1.Value)
            {
                TheBasketballScoreboardForm.ShotClockTimeReset1();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyResetShotClock2.Value)
            {
                TheBasketballScoreboardForm.ShotClockTimeReset2();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyStartShotClock.Value)
            {
                TheBasketballScoreboardForm.ShotClockTimeController.StartRunning();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyStopShotClock.Value)
            {
                TheBasketballScoreboardForm.ShotClockTimeController.StopRunning();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyShowGameClockTimeOfDay.Value)
            {
                TheBasketballScoreboardForm.ToggleTimeOfDay();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPeriodPlus1.Value)
            {
                // The period number moves by one in either direction through its controller, using
                // the same ChangeValue call as the score and timeout keys below.
                TheBasketballScoreboardForm.PeriodController.ChangeValue(+1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPeriodMinus1.Value)
            {
                TheBasketballScoreboardForm.PeriodController.ChangeValue(-1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPossessionTeam1.Value)
            {
                TheBasketballScoreboardForm.GamePossessionToggleTeam1();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPossessionTeam2.Value)
            {
                TheBasketballScoreboardForm.GamePossessionToggleTeam2();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyPossessionNone.Value)
            {
                TheBasketballScoreboardForm.GamePossessionNone();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyShowScoreboard.Value)
            {
                TheBasketballScoreboardForm.ShowScoreboard();
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1ScorePlus1.Value)
            {
                // Score keys apply +1, +2, +3 or -1 straight to the team score controller, so no
                // player is credited on this path.
                TheBasketballScoreboardForm.Team1ScoreController.ChangeValue(+1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1ScorePlus2.Value)
            {
                TheBasketballScoreboardForm.Team1ScoreController.ChangeValue(+2L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1ScorePlus3.Value)
            {
                TheBasketballScoreboardForm.Team1ScoreController.ChangeValue(+3L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1ScoreMinus1.Value)
            {
                TheBasketballScoreboardForm.Team1ScoreController.ChangeValue(-1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2ScorePlus1.Value)
            {
                TheBasketballScoreboardForm.Team2ScoreController.ChangeValue(+1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2ScorePlus2.Value)
            {
                TheBasketballScoreboardForm.Team2ScoreController.ChangeValue(+2L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2ScorePlus3.Value)
            {
                TheBasketballScoreboardForm.Team2ScoreController.ChangeValue(+3L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2ScoreMinus1.Value)
            {
                TheBasketballScoreboardForm.Team2ScoreController.ChangeValue(-1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1TimeoutsPlus1.Value)
            {
                // Each team's timeouts change by one in either direction through its Tol
                // controller.
                TheBasketballScoreboardForm.Team1TolController.ChangeValue(+1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam1TimeoutsMinus1.Value)
            {
                TheBasketballScoreboardForm.Team1TolController.ChangeValue(-1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2TimeoutsPlus1.Value)
            {
                TheBasketballScoreboardForm.Team2TolController.ChangeValue(+1L);
            }
            else if (switchValue == TheBasketballScoreboardForm.Options.KeyTeam2TimeoutsMinus1.Value)
            {
                TheBasketballScoreboardForm.Team2TolController.ChangeValue(-1L);
            }
            else if (!TheBasketballScoreboardForm.VideoPlayerController.TriggerKeyPressed(TheKeyCode))
            {
                // The video player is offered the key last; it reports whether it used the key,
                // and when it did not, the key is returned as unhandled.
                return false;
            }


            return true;
        }

        /// <summary>
        /// Runs after a new game and asks whether to enter rosters now, later or not at all. Yes
        /// opens the options on the Teams tab, or, when the caller passed a ShowOptionsInfo, only
        /// marks that object for roster entry. Later goes straight to choosing players on court.
        /// Any other response does nothing.
        /// </summary>
        public static void DoPostNewGameActions(FormWrapper Owner, BasketballScoreboardPro TheScoreboard, ShowOptionsInfo TheShowOptionsInfo = default)
        {
            using (var TheFrmEnterRosterPrompt = new frmEnterRosterPrompt())
            {
                TheFrmEnterRosterPrompt.Scoreboard = TheScoreboard;

                CommonFunctions.ShowDialogCenteredInOptionalOwner(TheFrmEnterRosterPrompt, Owner);

                {
                    switch (TheFrmEnterRosterPrompt.UserResponse)
                    {
                        case frmEnterRosterPrompt.UserResponseEnum.Yes:
                            {
                                if (TheShowOptionsInfo == null)
                                {
                                    TheScoreboard.ShowOptions(Owner, SetupShowOptionsInfoForTeamRosterEntry(new ShowOptionsInfo()));
                                }
                                else
                                {
                                    // With a caller-supplied object this branch only sets its
                                    // fields and ShowOptions is not called here, so whether the
                                    // options appear depends on what the caller later does with
                                    // the object.
                                    SetupShowOptionsInfoForTeamRosterEntry(TheShowOptionsInfo);
                                }

                                break;
                            }
                        case frmEnterRosterPrompt.UserResponseEnum.Later:
                            {
                                // Later skips roster entry but still lets the user mark who is on
                                // court, using the rosters already in the options.
                                ChoosePlayersOnCourt(Owner, TheScoreboard);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Modifies the passed ShowOptionsInfo to show the team options and indicate teams need to be entered.  If TheShowOptionsInfo is Nothing, returns the passed value.
        /// </summary>
        internal static ShowOptionsInfo SetupShowOptionsInfoForTeamRosterEntry(ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo == null)
            {
                return TheShowOptionsInfo;
            }

            // Three settings go together: open the options, select the Teams tab and show the
            // roster-entry message. The same object is returned so callers can pass this call
            // straight into ShowOptions.
            var withBlock = TheShowOptionsInfo;
            withBlock.NeedToShowOptions = true;
            withBlock.TabToShow = frmOptions.OptionsTabEnum.Teams;
            withBlock.ShowTeamRosterEntryMessage = true;
            return TheShowOptionsInfo;
        }

        /// <summary>
        /// Formats a duration as M:SS, or as bare seconds when it is under a minute after rounding.
        /// Rounding to whole seconds happens before the split: 125.6 s rounds to 126, giving 2
        /// minutes and 6 seconds, shown as 2:06; 45.4 s shows as 45; 59.6 s rounds to 60 and shows
        /// as 1:00.
        /// </summary>
        public static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
        {
            string Answer = "";

            double FormatSeconds = TheTime.TotalSeconds;

            // Math.Round rounds exact halves to the even value by default, so 2.5 s becomes 2 and
            // 3.5 s becomes 4; integer division after the cast then gives whole minutes.
            long Whole = (long)Math.Round(FormatSeconds) / 60L;
            if (Whole > 0L)
            {
                Answer += Conversions.ToString(Whole) + ":";
            }

            // Seconds are the remainder of the same rounded total, so minutes and seconds always
            // agree; rounding the remainder again changes nothing because it is already whole.
            FormatSeconds = Math.Round(FormatSeconds) % 60.0d;
            Whole = (long)Math.Round(FormatSeconds);
            // An empty Answer means no minutes were written, so seconds are shown without padding;
            // otherwise they are padded to two digits after the colon.
            if (Answer == "")
            {
                Answer += Whole;
            }
            else
            {
                Answer += Whole.ToString().PadLeft(2, '0');
            }

            return Answer;
        }

        public static string FormatTimeAsSeconds(TimeSpan TheTime)
        {
            // Shows whole seconds only, rounded with Math.Round's default to-even rule, so 59.5 s
            // shows 60 and 58.5 s shows 58.
            return Conversions.ToString((long)Math.Round(TheTime.TotalSeconds));
        }

        /// <summary>
        /// Fills a statistics panel from one team's player statistics. A null panel is skipped
        /// silently; a null controller gives the panel an empty list.
        /// </summary>
        public static void UpdateTeamStatisticsPanel(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, GALRARIX.StatisticsPanel.StatisticsPanel StatisticsPanel, bool IncludeOnlyOnCourtPlayers)
        {
            if (StatisticsPanel == null)
                return;

            var TheTeamStatisticsResult = GetTeamStatisticsForStatisticsPanel(TeamPlayerStatisticsController, IncludeOnlyOnCourtPlayers);
            StatisticsPanel.Statistics = TheTeamStatisticsResult.Statistics;
        }

        /// <summary>
        /// Result of GetTeamStatisticsForStatisticsPanel: the rows to display, plus counts of all
        /// exported players and of those on court. Both counts cover every player even when
        /// Statistics holds only on-court rows.
        /// </summary>
        public struct TeamStatisticsForStatisticsPanelResult
        {
            public PlayerStatistics[] Statistics;
            public int PlayerCount;
            public int PlayersOnCourtCount;
        }

        /// <summary>
        /// Builds one display row per exported player, optionally keeping only players on court,
        /// and counts all players and on-court players as it goes. A null controller yields an
        /// empty array with zero counts, because the result starts as the struct default and
        /// Statistics is assigned at the end either way.
        /// </summary>
        public static TeamStatisticsForStatisticsPanelResult GetTeamStatisticsForStatisticsPanel(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, bool IncludeOnlyOnCourtPlayers)
        {
            var TheStatisticsPanelList = new List<PlayerStatistics>();

            var TheTeamStatisticsResult = default(TeamStatisticsForStatisticsPanelResult);
            if (TeamPlayerStatisticsController != null)
            {
                var TheTeamPlayerStatisticsControllerPlayers = TeamPlayerStatisticsController.ExportPlayersWithStatistics();
                // The is object test is a null check; a null export is treated like a team with no
                // players.
                if (TheTeamPlayerStatisticsControllerPlayers is object)
                {
                    foreach (var ThePlayer in TheTeamPlayerStatisticsControllerPlayers)
                    {
                        if (ThePlayer.OnCourt)
                        {
                            TheTeamStatisticsResult.PlayersOnCourtCount += 1;
                        }

                        TheTeamStatisticsResult.PlayerCount += 1;
                        // Both counts are updated before this filter, so with
                        // IncludeOnlyOnCourtPlayers a team of 12 with 5 on court yields 5 rows,
                        // PlayerCount 12 and PlayersOnCourtCount 5.
                        if (IncludeOnlyOnCourtPlayers == true && !ThePlayer.OnCourt)
                        {
                            // Skipping because user only wants on court players
                            continue;
                        }

                        var ThePlayerStatistics = new PlayerStatistics();
                        {
                            PlayerStatistics withBlock = ThePlayerStatistics;
                            withBlock.PlayerName = ThePlayer.Player.PlayerName.Value;
                            withBlock.PlayerNumber = ThePlayer.Player.PlayerNumber.Value;
                            // Points and fouls are converted to strings because the panel row
                            // holds text.
                            withBlock.Points = Conversions.ToString(ThePlayer.Points);
                            withBlock.Fouls = Conversions.ToString(ThePlayer.Fouls);
                        }

                        TheStatisticsPanelList.Add(ThePlayerStatistics);
                    }
                }
            }

            TheTeamStatisticsResult.Statistics = TheStatisticsPanelList.ToArray();
            return TheTeamStatisticsResult;
        }

        /// <summary>
        /// Applies a score or foul change, asking which team or player it belongs to when player
        /// tracking is on. The controller turns TeamAction and Amount into an effective change and
        /// can veto it before any dialog appears. frmChoosePlayer may then shrink the change to fit
        /// limits and chooses team, personal or both. Returns false when the change is vetoed or
        /// the dialog is not confirmed, and true after the change is applied.
        /// </summary>
        public static bool PromptForPlayer(FormWrapper OwningForm, BasketballScoreboardPro TheScoreboard, TeamAndPlayerExternalController TeamAndPlayerController, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long Amount)
        {
            var PlayerId = "";
            bool IsTeam = true;
            bool IsPersonal = false;

            long EffectiveAmount = TeamAndPlayerController.GetChangeAmountFromTeamAction(TeamAction, Amount);

            // Do a GUI-less pre-check to be sure the change action makes sense for the controller
            // before we involve the GUI.  For example, changing by 0 makes no sense.
            if (!TeamAndPlayerController.CanChangeTeamByAmount(EffectiveAmount))
            {
                return false;
            }

            // When the effective change is zero no dialog is shown, and the original action is
            // applied as a team change with an empty player id.
            if (EffectiveAmount != 0L)
            {
                // The TrackPlayerFouls option decides whether the player dialog appears for any
                // controller, score controllers included.
                if (TheScoreboard.Options.TrackPlayerFouls.Value == true)
                {
                    using (var diag_Choose_Player = new frmChoosePlayer())
                    {
                        diag_Choose_Player.TeamAndPlayerController = TeamAndPlayerController;
                        diag_Choose_Player.ChangeAmount = EffectiveAmount;
                        // The prompt reason follows the controller's runtime type; a controller
                        // that is neither a score nor a fouls controller leaves PromptReason at
                        // the dialog's default.
                        if (TeamAndPlayerController is ScoreExternalController)
                        {
                            diag_Choose_Player.PromptReason = ChoosePlayerChecksSubjectEnum.Score;
                        }

                        if (TeamAndPlayerController is FoulsExternalController)
                        {
                            diag_Choose_Player.PromptReason = ChoosePlayerChecksSubjectEnum.Fouls;
                        }

                        diag_Choose_Player.Scoreboard = TheScoreboard;
                        diag_Choose_Player.Initialize();
                        DialogResult Answer = diag_Choose_Player.ShowDialog(OwningForm);
                        // This is tested before the dialog result, so a request from the dialog to
                        // open the team options is honored even when the user cancels.
                        if (diag_Choose_Player.OnCloseShowTeamOptions == true)
                        {
                            TheScoreboard.ShowOptions(OwningForm, SetupShowOptionsInfoForTeamRosterEntry(new ShowOptionsInfo()));
                        }

                        if (Answer != DialogResult.OK)
                        {
                            return false;
                        }

                        // When the dialog shrank the change to fit a limit, the action becomes a
                        // plain Change by the pushed amount; for example, a +3 foul change pushed
                        // down to +1 is applied as Change by 1 instead of the original action.
                        if (diag_Choose_Player.PushedChangeAmount != EffectiveAmount)
                        {
                            TeamAction = TeamAndPlayerExternalController.TeamActionEnum.Change;
                            Amount = diag_Choose_Player.PushedChangeAmount;
                        }

                        IsTeam = diag_Choose_Player.IsTeam;
                        IsPersonal = diag_Choose_Player.IsPersonal;
                        // With no player selected, PlayerId stays empty, which is what team-only
                        // changes pass on.
                        if (diag_Choose_Player.SelectedPlayer is object)
                        {
                            PlayerId = diag_Choose_Player.SelectedPlayer.Id.Value;
                        }
                    }
                }
                else
                {
                    // Not tracking player stats so don't prompt for the player
                    IsTeam = true;
                    IsPersonal = false;
                }
            }

            // When no dialog ran, the original TeamAction and Amount are passed on, not
            // EffectiveAmount.
            ChoosePlayerApplyAction(TeamAndPlayerController, TeamAction, Amount, IsTeam, IsPersonal, PlayerId);

            return true;
        }

        /// <summary>
        /// Chooses the wording used for a change: score or fouls.
        /// </summary>
        public enum ChoosePlayerChecksSubjectEnum
        {
            Score,
            Fouls
        }

        /// <summary>
        /// Which limit cut a change down: the team total, the player's total, or neither (Other).
        /// </summary>
        public enum TeamOrPlayerSubjectEnum
        {
            Team,
            Player,
            Other
        }

        /// <summary>
        /// Read-only pairing of a limit push result with the side that produced it;
        /// PushChangeAmountIntoSelectedLimits sets Subject to team, player or item.
        /// </summary>
        public struct PushChangeAmountIntoSelectedLimitsResult
        {
            private GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult m_oPushIntoLimitsResult;
            private string m_sSubject;
            private TeamOrPlayerSubjectEnum m_lSubjectType;

            public PushChangeAmountIntoSelectedLimitsResult(GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult PushIntoLimitsResult, string Subject, TeamOrPlayerSubjectEnum SubjectType)
            {
                m_oPushIntoLimitsResult = PushIntoLimitsResult;
                m_sSubject = Subject;
                m_lSubjectType = SubjectType;
            }

            public GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult PushIntoLimitsResult
            {
                get
                {
                    return m_oPushIntoLimitsResult;
                }
            }

            public string Subject
            {
                get
                {
                    return m_sSubject;
                }
            }

            public TeamOrPlayerSubjectEnum SubjectType
            {
                get
                {
                    return m_lSubjectType;
                }
            }
        }

        /// <summary>
        /// Verdict from ChoosePlayerChecks: how to continue, the message for the user (empty when
        /// the change passes as given), and the amount to apply, which differs from the request
        /// only for WithChanges.
        /// </summary>
        public struct ChoosePlayerChecksResult
        {
            private ChoosePlayerChecksResultContinueMethodEnum m_lContinueMethod;
            private string m_sMessage;
            private long m_lPushedChangeAmount;

            public ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum ContinueMethod, string Message, long PushedChangeAmount)
            {
                m_lContinueMethod = ContinueMethod;
                m_sMessage = Message;
                m_lPushedChangeAmount = PushedChangeAmount;
            }

            public ChoosePlayerChecksResultContinueMethodEnum ContinueMethod
            {
                get
                {
                    return m_lContinueMethod;
                }
            }

            public string Message
            {
                get
                {
                    return m_sMessage;
                }
            }

            public long PushedChangeAmount
            {
                get
                {
                    return m_lPushedChangeAmount;
                }
            }
        }

        /// <summary>
        /// AsGiven applies the requested amount, WithChanges offers a smaller pushed amount, and
        /// NotAllowed blocks the change with a message.
        /// </summary>
        public enum ChoosePlayerChecksResultContinueMethodEnum
        {
            AsGiven,
            WithChanges,
            NotAllowed
        }

        public enum PromptForPlayerChangeTypeEnum
        {
            Set,
            Change,
            Clear
        }

        public enum PromptForPlayerNumberTypeEnum
        {
            Score,
            Fouls
        }

        /// <summary>
        /// Validates a score or foul change before it is applied and phrases the outcome for the
        /// user. The checks run in a fixed order. Some target must be chosen, a zero change passes
        /// untouched, and a personal change needs a player. The change is then pushed into the team
        /// and/or player limits: a push of zero blocks it, a partial push offers the reduced
        /// amount, and a full push passes as given.
        /// </summary>
        public static ChoosePlayerChecksResult ChoosePlayerChecks(ChoosePlayerChecksSubjectEnum Subject, TeamAndPlayerExternalController TeamAndPlayerController, long ChangeAmount, bool IsTeam, bool IsPersonal, string PlayerId, bool UserSelectingPlayer)
        {
            string SubjectSingular = ChoosePlayerChecksSubjectSingular(Subject);
            string SubjectPlural = ChoosePlayerChecksSubjectPlural(Subject);

            if (!IsTeam && !IsPersonal)
            {
                return new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.NotAllowed, "You must select team " + SubjectSingular + ", personal " + SubjectSingular + ", or both.", ChangeAmount);
            }

            // Nothing was actually apply to this new score, so there is nothing to check (otherwise we will have a potential conflict with the maxing out check)
            if (ChangeAmount == 0L)
            {
                return new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.AsGiven, "", ChangeAmount);
            }

            // Operators.CompareString with binary comparison treats a null PlayerId like an empty
            // string, so either counts as no player selected.
            if (IsPersonal == true && Operators.CompareString(PlayerId, "", false) == 0)
            {
                // Score messages ask only for a player, while foul messages name the personal
                // foul.
                switch (Subject)
                {
                    case ChoosePlayerChecksSubjectEnum.Score:
                        {
                            return new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.NotAllowed, "You must select a player.", ChangeAmount);
                        }

                    default:
                        {
                            return new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.NotAllowed, "You must select a player for a personal " + SubjectSingular + ".", ChangeAmount);
                        }
                }
            }

            var ThePushIntoSelectedLimitsResult = PushChangeAmountIntoSelectedLimits(TeamAndPlayerController, ChangeAmount, PlayerId, IsTeam, IsPersonal);
            var ThePushIntoLimitsResult = ThePushIntoSelectedLimitsResult.PushIntoLimitsResult;
            // A pushed amount of zero means the binding side is already at its limit; for a push
            // result with LimitReached Maximum and LimitNumber 5 on the team, a +1 foul change
            // reads: You cannot increase the fouls by 1 because the team is already at the maximum
            // fouls of 5.
            if (ThePushIntoLimitsResult.PushedNumber == 0L)
            {
                string AdditionalMessage = "";
                // The hint to pick someone else is added only when the player's limit was the
                // binding one and the user is choosing a player.
                if (ThePushIntoSelectedLimitsResult.SubjectType == TeamOrPlayerSubjectEnum.Player & UserSelectingPlayer == true)
                {
                    AdditionalMessage = "  Try selecting a different player.";
                }

                return new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.NotAllowed, "You cannot " + MessageChangeDirection(ChangeAmount) + " the " + SubjectPlural + " by " + Conversions.ToString(MessageChangeAmountAbsolute(ChangeAmount)) + " because the " + MessageTeamOrPlayer(ThePushIntoSelectedLimitsResult.SubjectType, IsPossessive: false, UserSelectingPlayer) + " is already at the " + MessageLimitReached(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " " + SubjectPlural + " of " + ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.LimitNumber + "." + AdditionalMessage, ChangeAmount);
            }

            // A partial push returns WithChanges carrying the pushed amount and a question
            // offering it; a +3 request pushed to +1 by a team maximum of 5 reads: Increasing the
            // fouls by 3 would make the team's fouls larger than the maximum of 5. The most you
            // can increase the fouls by is 1, then asks whether to increase the fouls by 1.
            return ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber != ChangeAmount ? new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.WithChanges, MessageChangeDirectionFirstIng(ChangeAmount) + " the " + SubjectPlural + " by " + MessageChangeAmountAbsolute(ChangeAmount) + " would make the " + MessageTeamOrPlayer(ThePushIntoSelectedLimitsResult.SubjectType, IsPossessive: true, UserSelectingPlayer) + " " + SubjectPlural + " " + MessageLimitReachedDirection(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " than the " + MessageLimitReached(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " of " + ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.LimitNumber + ".  The most you can " + MessageChangeDirection(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) + " the " + SubjectPlural + " by is " + MessageChangeAmountAbsolute(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) + "." + "\r\n" + "\r\n" + "Would you like to " + MessageChangeDirection(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) + " the " + SubjectPlural + " by " + MessageChangeAmountAbsolute(ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) + "?", ThePushIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) : new ChoosePlayerChecksResult(ChoosePlayerChecksResultContinueMethodEnum.AsGiven, "", ChangeAmount);
        }

        /// <summary>
        /// Dispatches the final change by controller type: score controllers take the action,
        /// amount and player id but not AffectTeam or AffectPlayer, foul controllers also receive
        /// those flags, and a controller of any other type is left unchanged.
        /// </summary>
        public static void ChoosePlayerApplyAction(TeamAndPlayerExternalController TeamAndPlayerController, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long Amount, bool AffectTeam, bool AffectPlayer, string PlayerId)
        {
            if (TeamAndPlayerController is ScoreExternalController)
            {
                ((ScoreExternalController)TeamAndPlayerController).ApplyAction(TeamAction, Amount, PlayerId);
            }
            else if (TeamAndPlayerController is FoulsExternalController)
            {
                ((FoulsExternalController)TeamAndPlayerController).ApplyAction(AffectTeam, AffectPlayer, TeamAction, Amount, PlayerId);
            }
        }

        /// <summary>
        /// Message verb chosen by sign: positive gives increase, negative gives decrease, zero
        /// gives the neutral change.
        /// </summary>
        private static string MessageChangeDirection(long ChangeAmount)
        {
            if (ChangeAmount > 0L)
            {
                return "increase";
            }
            else if (ChangeAmount < 0L)
            {
                return "decrease";
            }
            else
            {
                return "change";
            }
        }

        /// <summary>
        /// Same sign rule as MessageChangeDirection, as a capitalized gerund for the start of a
        /// sentence.
        /// </summary>
        private static string MessageChangeDirectionFirstIng(long ChangeAmount)
        {
            if (ChangeAmount > 0L)
            {
                return "Increasing";
            }
            else if (ChangeAmount < 0L)
            {
                return "Decreasing";
            }
            else
            {
                return "Changing";
            }
        }

        /// <summary>
        /// Messages show only the magnitude because the verb carries the sign; -2 is shown as 2.
        /// </summary>
        private static long MessageChangeAmountAbsolute(long ChangeAmount)
        {
            return Math.Abs(ChangeAmount);
        }

        /// <summary>
        /// Declared as object, but each branch yields a string that is concatenated into the
        /// message text; None or any other value reads as limit.
        /// </summary>
        private static object MessageLimitReached(GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum LimitReached)
        {
            switch (LimitReached)
            {
                case GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum.Maximum:
                    {
                        return "maximum";
                    }

                case GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum.Minimum:
                    {
                        return "minimum";
                    }

                default:
                    {
                        return "limit";
                    }
            }
        }

        /// <summary>
        /// Comparative word paired with MessageLimitReached: larger for a maximum, smaller for a
        /// minimum, match otherwise.
        /// </summary>
        private static object MessageLimitReachedDirection(GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum LimitReached)
        {
            switch (LimitReached)
            {
                case GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum.Maximum:
                    {
                        return "larger";
                    }

                case GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum.Minimum:
                    {
                        return "smaller";
                    }

                default:
                    {
                        return "match";
                    }
            }
        }

        /// <summary>
        /// Names the side in a message: team or player, possessive when IsPossessive, and prefixed
        /// with selected only for a player the user is choosing, as in selected player's; Other
        /// falls back to item.
        /// </summary>
        private static string MessageTeamOrPlayer(TeamOrPlayerSubjectEnum TeamOrPlayerSubject, bool IsPossessive, bool UserSelectingPlayer)
        {
            string ExtraDescription = "";
            string TheSubject = "item";
            if (UserSelectingPlayer == true & TeamOrPlayerSubject == TeamOrPlayerSubjectEnum.Player)
            {
                ExtraDescription = "selected ";
            }

            if (IsPossessive)
            {
                switch (TeamOrPlayerSubject)
                {
                    case TeamOrPlayerSubjectEnum.Team:
                        {
                            TheSubject = "team's";
                            break;
                        }

                    case TeamOrPlayerSubjectEnum.Player:
                        {
                            TheSubject = "player's";
                            break;
                        }
                }

                // Not Possessive
            }
            else
            {
                switch (TeamOrPlayerSubject)
                {
                    case TeamOrPlayerSubjectEnum.Team:
                        {
                            TheSubject = "team";
                            break;
                        }

                    case TeamOrPlayerSubjectEnum.Player:
                        {
                            TheSubject = "player";
                            break;
                        }
                }
            }

            return ExtraDescription + TheSubject;
        }

        private static string ChoosePlayerChecksSubjectSingular(ChoosePlayerChecksSubjectEnum Subject)
        {
            switch (Subject)
            {
                case ChoosePlayerChecksSubjectEnum.Score:
                    {
                        return "score";
                    }

                case ChoosePlayerChecksSubjectEnum.Fouls:
                    {
                        return "foul";
                    }

                default:
                    {
                        return "item";
                    }
            }
        }

        /// <summary>
        /// Score has no separate plural, so both subject helpers return score for it, while fouls
        /// gets foul and fouls.
        /// </summary>
        private static string ChoosePlayerChecksSubjectPlural(ChoosePlayerChecksSubjectEnum Subject)
        {
            switch (Subject)
            {
                case ChoosePlayerChecksSubjectEnum.Score:
                    {
                        return "score";
                    }

                case ChoosePlayerChecksSubjectEnum.Fouls:
                    {
                        return "fouls";
                    }

                default:
                    {
                        return "items";
                    }
            }
        }

        /// <summary>
        /// Pushes ChangeAmount into the team and/or player limits and keeps whichever push allows
        /// the smallest magnitude. For +3 with a team push of +2 and a player push of +1, the
        /// player is chosen. If neither check reduces the amount, the result is the full amount
        /// with subject item and type Other.
        /// </summary>
        public static PushChangeAmountIntoSelectedLimitsResult PushChangeAmountIntoSelectedLimits(TeamAndPlayerExternalController ExternalController, long ChangeAmount, string PlayerId, bool CheckTeam, bool CheckPlayer)
        {
            string TheSubject = "item";
            var TheSubjectType = TeamOrPlayerSubjectEnum.Other;
            // Baseline of the full ChangeAmount with no limit reached and limit number 0, so a
            // side becomes the subject only when its push strictly reduces the amount.
            var ThePushIntoLimitsResult = new GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult(ChangeAmount, GALRARIX.NumberComponents.NumberGeneral.PushLimitEnum.None, 0L);

            if (CheckTeam)
            {
                var TeamPushIntoLimitsResult = ExternalController.PushTeamChangeAmountIntoLimits(ChangeAmount);
                if (Math.Abs(TeamPushIntoLimitsResult.PushedNumber) < Math.Abs(ThePushIntoLimitsResult.PushedNumber))
                {
                    ThePushIntoLimitsResult = TeamPushIntoLimitsResult;
                    TheSubject = "team";
                    TheSubjectType = TeamOrPlayerSubjectEnum.Team;
                }
            }

            if (CheckPlayer)
            {
                var PlayerPushIntoLimitsResult = ExternalController.PushPlayerChangeAmountIntoLimits(PlayerId, ChangeAmount);
                // Strict less-than: when team and player push to the same magnitude, the team
                // stays the subject because it was checked first.
                if (Math.Abs(PlayerPushIntoLimitsResult.PushedNumber) < Math.Abs(ThePushIntoLimitsResult.PushedNumber))
                {
                    ThePushIntoLimitsResult = PlayerPushIntoLimitsResult;
                    TheSubject = "player";
                    TheSubjectType = TeamOrPlayerSubjectEnum.Player;
                }
            }

            return new PushChangeAmountIntoSelectedLimitsResult(ThePushIntoLimitsResult, TheSubject, TheSubjectType);
        }

        /// <summary>
        /// Opens the players-on-court dialog with both rosters, both team names, the on-court limit
        /// and snapshots of both teams' player statistics.
        /// </summary>
        public static void ChoosePlayersOnCourt(FormWrapper OwningForm, BasketballScoreboardPro TheScoreboard)
        {
            using (var diag_Players_On_Court = new frmPlayersOnCourt())
            {
                if (TheScoreboard.Icon is object)
                {
                    diag_Players_On_Court.Icon = TheScoreboard.Icon;
                }

                diag_Players_On_Court.LeftRoster = TheScoreboard.Options.Team1.Roster;
                diag_Players_On_Court.LeftTeamPlayerStatistics = TheScoreboard.Team1PlayerStatisticsController.SaveToOptions();
                diag_Players_On_Court.LeftTeamName = TheScoreboard.Options.Team1.Name.Value;
                diag_Players_On_Court.RightRoster = TheScoreboard.Options.Team2.Roster;
                diag_Players_On_Court.RightTeamPlayerStatistics = TheScoreboard.Team2PlayerStatisticsController.SaveToOptions();
                diag_Players_On_Court.RightTeamName = TheScoreboard.Options.Team2.Name.Value;
                diag_Players_On_Court.MaxPlayersOnCourt = TheScoreboard.Options.PlayersOnCourtCount.Value;
                diag_Players_On_Court.Scoreboard = TheScoreboard;
                // The edited statistics are loaded back only when the dialog returns OK, so
                // cancelling leaves both teams unchanged.
                if (CommonFunctions.ShowDialogCenteredInOptionalOwner(diag_Players_On_Court, OwningForm) == DialogResult.OK)
                {
                    TheScoreboard.Team1PlayerStatisticsController.LoadFromOptions(diag_Players_On_Court.LeftTeamPlayerStatistics);
                    TheScoreboard.Team2PlayerStatisticsController.LoadFromOptions(diag_Players_On_Court.RightTeamPlayerStatistics);
                }
            }
        }

        /// <summary>
        /// Shows the correction dialog modally over the owner for the given scoreboard and disposes
        /// it when it closes.
        /// </summary>
        public static void ShowCorrectionScreen(FormWrapper OwningForm, BasketballScoreboardPro TheScoreboard)
        {
            using (var TheFrmCorrection = new frmCorrection())
            {
                TheFrmCorrection.Scoreboard = TheScoreboard;
                TheFrmCorrection.ShowDialog(OwningForm);
            }
        }

        /// <summary>
        /// Shows the player-fouls dialog modally over the owner for the given scoreboard and
        /// disposes it when it closes.
        /// </summary>
        public static void ShowEnterPlayerFoulsScreen(FormWrapper OwningForm, BasketballScoreboardPro TheScoreboard)
        {
            using (var diag_Player_Fouls = new frmPlayerFouls())
            {
                diag_Player_Fouls.Scoreboard = TheScoreboard;
                diag_Player_Fouls.ShowDialog(OwningForm);
            }
        }

        /// <summary>
        /// Replaces the caller's font variable with the font built by GetAdjustedFont.
        /// </summary>
        public static void AdjustFont(ref Font TheFontToAdjust, Font TheAdjustmentsFont)
        {
            TheFontToAdjust = GetAdjustedFont(TheFontToAdjust, TheAdjustmentsFont);
        }

        /// <summary>
        /// Combines two fonts: family and style come from AdjustmentsFont, size and unit from
        /// BaseFont; a 24 pt base font and a bold adjustment font of another family yield a 24 pt
        /// bold font in that other family.
        /// </summary>
        public static Font GetAdjustedFont(Font BaseFont, Font AdjustmentsFont)
        {
            return new Font(AdjustmentsFont.FontFamily, BaseFont.Size, AdjustmentsFont.Style, BaseFont.Unit);
        }

        /// <summary>
        /// Picks the timeouts label from the options, depending on whether remaining or taken
        /// timeouts are displayed; any other mode gets an empty label.
        /// </summary>
        public static string GetTimeoutsText(ScoreboardOptions TheOptions)
        {
            switch (TheOptions.TimeoutsDisplayMode.Value)
            {
                case ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft:
                    {
                        return TheOptions.TextTimeoutsLeft.Value;
                    }

                case ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken:
                    {
                        return TheOptions.TextTimeoutsTaken.Value;
                    }

                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Handler for a control's PreviewKeyDown: marking the four arrow keys as input keys makes
        /// WinForms deliver them to the control's KeyDown instead of using them to move focus.
        /// </summary>
        public static void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }
    }
}
