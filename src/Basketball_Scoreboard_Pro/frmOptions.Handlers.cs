/*
 * Runs the options dialog. On load it binds each control to an option of the working copy, fills
 * both roster controls and hooks option-value handlers that enforce licences and enable dependent
 * controls. Apply and OK first require a selected screen; Apply then runs the caller's callback
 * and makes the current screens the restore point. The m_Loading flag, set only during Load, keeps
 * licence prompts and resize moves quiet while the bindings push their first values. Small nested
 * bindings couple single library controls to options without echo loops, and OptionSync lets
 * licensed switches of the working copy follow the scoreboard's.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// The options dialog's logic. The dialog edits a working copy of the scoreboard's options
    /// (Options): Apply and OK hand it back through the callbacks of ShowAndExecute, Cancel drops
    /// it. The screen selector and the web remote act on the scoreboard at once; Cancel puts the
    /// screens back as they were at the last apply.
    /// </summary>
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        #region What BasketballScoreboardPro.ShowOptions uses

        /// <summary>
        /// Load reads this at once (bindings, score banner, notices), so it has to be set before
        /// the dialog is shown.
        /// </summary>
        internal ScoreboardOptions Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
            }
        }

        /// <summary>
        /// Load takes each team's player statistics from this for the roster controls, so it too
        /// must be set before the dialog is shown.
        /// </summary>
        internal NonSavedOptions NonSavedOptions
        {
            get
            {
                return m_oNonSavedOptions;
            }
            set
            {
                m_oNonSavedOptions = value;
            }
        }

        /// <summary>
        /// Needed from Load onwards for the program name, screens, licence checks, the web remote
        /// and imported files.
        /// </summary>
        internal BasketballScoreboardPro Scoreboard
        {
            get
            {
                return m_oScoreboard;
            }
            set
            {
                m_oScoreboard = value;
            }
        }

        /// <summary>
        /// Handed unchanged to both score banner settings controls during Load.
        /// </summary>
        internal GALRARIX.ScoreBanner.ScoreBannerConfig ScoreBannerConfig
        {
            get
            {
                return m_oScoreBannerConfig;
            }
            set
            {
                m_oScoreBannerConfig = value;
            }
        }

        /// <summary>
        /// Shows the dialog without blocking, over the owner but not owned by it: the dialog
        /// switches screens off, the owner among them, and stays open. WhileOpen runs on each
        /// Apply; AfterClose runs once the dialog is gone, however it was closed (DialogResult
        /// tells OK from the rest).
        /// </summary>
        internal void ShowAndExecute(FormWrapper owner, ExecuteDelegate WhileOpen, ExecuteDelegate AfterClose)
        {
            // Both callbacks are stored before Show, so Apply can use them as soon as the dialog
            // is visible.
            m_oApplyCallback = WhileOpen;
            m_oCloseCallback = AfterClose;
            // The dialog is positioned before Show, so it first appears where it will stay.
            CenterInOwner(owner);
            Show();
        }

        internal void DoPostShowActions(ShowOptionsInfo TheShowOptionsInfo)
        {
            // A null info has nothing to report, so no message box opens.
            if (TheShowOptionsInfo == null)
            {
                return;
            }
            ShowMessages(TheShowOptionsInfo);
        }

        internal void SwitchToTab(OptionsTabEnum TabToShow)
        {
            // Only the Teams and Videos tabs can be chosen here; any other value leaves the
            // current tab selected.
            switch (TabToShow)
            {
                case OptionsTabEnum.Teams:
                    tcTabs.SelectedTab = tabTeams;
                    break;
                case OptionsTabEnum.Videos:
                    tcTabs.SelectedTab = tabVideos;
                    break;
            }
        }

        /// <summary>
        /// Centres the dialog over the owner (over the primary screen without one), kept inside
        /// the working area of that screen.
        /// </summary>
        internal void CenterInOwner(FormWrapper owner)
        {
            Rectangle TheArea;

            // A hidden or minimized owner counts as absent, because its bounds would not show
            // where the user is looking.
            if (owner != null && owner.Form != null && owner.Form.Visible && owner.Form.WindowState != FormWindowState.Minimized)
            {
                TheArea = owner.Form.Bounds;
            }
            else
            {
                TheArea = Screen.PrimaryScreen.WorkingArea;
            }
            // Centring example: owner Left 100 and Width 1000, dialog Width 600 gives Left = 100 +
            // (1000 - 600) / 2 = 300; the same is done vertically.
            Location = new Point(TheArea.Left + (TheArea.Width - Width) / 2, TheArea.Top + (TheArea.Height - Height) / 2);
            // Centring over a large owner can push the dialog past the screen's edge, so it is
            // clamped afterwards.
            KeepInWorkingArea();
        }

        #endregion

        #region Form events

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // While this is true, CheckLicensedOption, the top picture handler and Resize do
            // nothing, so the values pushed by the bindings raise no licence prompts.
            m_Loading = true;
            BindOptions();
            LoadTeam1Roster();
            LoadTeam2Roster();
            // The screen selector starts from the scoreboard's current screens, and a user close
            // without OK goes back to a saved screen state.
            pssScreens.LoadState(m_oScoreboard);
            if (m_oScoreboard.WebRemoteServerManager != null)
            {
                // The manager exists only when the scoreboard has a web remote server manager. The
                // licence check is passed as a function, so it runs whenever the manager calls it,
                // not now.
                m_oWebRemoteSelectManager = new GALRARIX.HttpRemote2.HttpRemoteServerSelectManager(hrssWebRemote, m_oScoreboard.WebRemoteServerManager, () => LicensedFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.WebRemote));
            }
            // Both score banner controls share the same program name, config and option group, so
            // a change in one is seen by the other through the options.
            ctlScoreBannerDisplaySettings.ProgramName = m_oScoreboard.ProgramName;
            ctlScoreBannerDisplaySettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerDisplaySettings.Options = m_oOptions.ScoreBanner;
            ctlScoreBannerColorSettings.ProgramName = m_oScoreboard.ProgramName;
            ctlScoreBannerColorSettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerColorSettings.Options = m_oOptions.ScoreBanner;
            ldNotices.Options = m_oOptions.NoticeLogger;
            ldNotices.NoticeLogger = m_oScoreboard.NoticeLogger;

            // Hooked after the bindings: a licence refusal turns the option back off after its
            // check box has taken the click, and the check box follows the option again.
            m_oUseShotClock = m_oOptions.UseShotClock;
            m_oShowTenthsOfSecondOnShotClock = m_oOptions.ShowTenthsOfSecondOnShotClock;
            m_oSelectedElementDisplayScreenEnabled = m_oOptions.SelectedElementDisplayScreenEnabled;
            m_oPlayersOnCourtCount = m_oOptions.PlayersOnCourtCount;
            m_oDataOutputEnabled = m_oOptions.DataOutput.DataOutputEnabled;
            m_oShowScoreBanner = m_oOptions.ShowScoreBanner;
            m_oVideosEnabled = m_oOptions.VideosEnabled;
            m_oPictureTopLeftPicture = m_oOptions.PictureTopLeftPicture;
            m_oPictureTopRightPicture = m_oOptions.PictureTopRightPicture;
            // Records whether a top picture was set at load; the top picture handler compares
            // later states with this one.
            m_TopLeftRightPicturesPrevEnabled = TopLeftRightPicturesEnabled;

            // The scoreboard switches licensed features off by itself (the licence check during
            // the run); the working copy follows, so applying it does not switch them on again.
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionSync<bool>(m_oScoreboard.Options.DataOutput.DataOutputEnabled, m_oOptions.DataOutput.DataOutputEnabled));
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionSync<bool>(m_oScoreboard.Options.ShowScoreBanner, m_oOptions.ShowScoreBanner));
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionSync<bool>(m_oScoreboard.Options.VideosEnabled, m_oOptions.VideosEnabled));

            // The dependent controls are set once from the loaded values, because their handlers
            // run only on later changes.
            UpdateShotClockControls();
            UpdateSelectedElementControls();
            UpdateVideoControls();
            m_Loading = false;
        }

        /// <summary>
        /// Keeps the dialog inside its screen when its size changes. Designer sizes applied
        /// before Load are left alone.
        /// </summary>
        private void frmOptions_Resize(object sender, EventArgs e)
        {
            // A maximized or minimized window is left where the system put it; only normal sizes
            // are moved.
            if (m_Loading || WindowState != FormWindowState.Normal)
            {
                return;
            }
            KeepInWorkingArea();
        }

        /// <summary>
        /// Closing by the user other than with OK puts the screens back as they were at the last
        /// apply; other closes (the scoreboard ending) leave the screens alone.
        /// </summary>
        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK, and any close that is not the user's, returns before the restore.
            if (DialogResult == DialogResult.OK || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            pssScreens.RestoreState();
        }

        /// <summary>
        /// Runs after every close (the framework disposes a closed dialog). The close callback
        /// may dispose the form again, so it is taken out before it runs.
        /// </summary>
        private void frmOptions_Disposed(object sender, EventArgs e)
        {
            ExecuteDelegate TheCloseCallback = m_oCloseCallback;

            // Both callbacks are cleared, so a second Disposed finds nothing to run.
            m_oCloseCallback = null;
            m_oApplyCallback = null;
            // After this, changes to the scoreboard's licensed switches no longer write into this
            // working copy.
            m_oOptionsSyncingFromMainScoreboard.Dispose();
            // Each option field assigned in Load is cleared, along with the web remote manager.
            m_oUseShotClock = null;
            m_oShowTenthsOfSecondOnShotClock = null;
            m_oSelectedElementDisplayScreenEnabled = null;
            m_oPlayersOnCourtCount = null;
            m_oDataOutputEnabled = null;
            m_oShowScoreBanner = null;
            m_oVideosEnabled = null;
            m_oPictureTopLeftPicture = null;
            m_oPictureTopRightPicture = null;
            m_oWebRemoteSelectManager = null;
            if (TheCloseCallback != null)
            {
                // The close callback runs last, when this dialog has already let go of its hooks.
                TheCloseCallback();
            }
        }

        #endregion

        #region Buttons

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When no screen is selected, the dialog stays open on the screen tab.
            if (!CheckScreenRequirements())
            {
                return;
            }
            // DialogResult is set before Close, so FormClosing sees OK and skips the screen
            // restore.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close from code counts as a user close in Windows Forms, so FormClosing restores the
            // screens for Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (!CheckScreenRequirements())
            {
                return;
            }
            if (m_oApplyCallback != null)
            {
                // The callback runs before the restore point moves, so a later Cancel returns to
                // the screens that were just applied.
                m_oApplyCallback();
            }
            pssScreens.UseCurrentStateForRestore();
        }

        private void btnRegistration_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ShowPurchaseInfo(this);
        }

        private void btnColorsReset_Click(object sender, EventArgs e)
        {
            // Only the options in the colour array go back to their defaults; the bindings carry
            // the new values back to their controls.
            ResetToDefaults(m_oColorTabColorSettings);
        }

        private void btnTextReset_Click(object sender, EventArgs e)
        {
            ResetToDefaults(m_oTextTabTextSettings);
        }

        private void btnFontReset_Click(object sender, EventArgs e)
        {
            ResetToDefaults(m_oTextTabFontSettings);
        }

        /// <summary>
        /// All keys go back together, inside one load of the key group, so a default key that a
        /// video queue holds meanwhile is settled once (the queue loses it).
        /// </summary>
        private void btnKeysReset_Click(object sender, EventArgs e)
        {
            // Every key option is reset inside DeserializeWrapper, which takes the whole reset as
            // one load of the key group.
            m_oOptions.KeyGroup.DeserializeWrapper(delegate
            {
                ResetToDefaults(m_oKeysSettings);
            });
        }

        private void btnKeysPrint_Click(object sender, EventArgs e)
        {
            PrintKeys();
        }

        private void btnTeam1Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team1);
        }

        private void btnTeam2Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team2);
        }

        private void btnTeam1Import_Click(object sender, EventArgs e)
        {
            // The roster load passed here refreshes the team's roster control after the imported
            // team has been copied in.
            ImportTeam(m_oOptions.Team1, DoLoadTeam1Roster);
        }

        private void btnTeam2Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team2, DoLoadTeam2Roster);
        }

        #endregion

        #region Screens

        private void pssScreens_ProfileScreenTypeGroupEnabledChanging(GALRARIX.NetworkScoreboard.ProfileScreenSelector sender, GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel)
        {
            // Switching a control screen group on needs a licence only when no control screen is
            // enabled yet. The licence check is the last test, so the user is asked only in that
            // case. Switching off is never vetoed.
            if (NewEnabled && m_oScoreboard.ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup) && !m_oScoreboard.IsControlScreenEnabled() && !LicensedFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.ControlScreen))
            {
                Cancel = true;
            }
        }

        private void pssScreens_PositionUsingCoordinatesSelecting(GALRARIX.NetworkScoreboard.ProfileScreenSelector sender, GALRARIX.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
        {
            // The licence is asked each time coordinate positioning is chosen, and the choice is
            // cancelled when it is refused.
            if (!LicensedFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.PositionScreensUsingCoordinates))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The scoreboard needs at least one screen; otherwise the user is sent to the screen tab.
        /// </summary>
        private bool CheckScreenRequirements()
        {
            if (pssScreens.ScreenRequirementsMet)
            {
                return true;
            }
            tcTabs.SelectedTab = tabScreenConfiguration;
            MessageBox.Show(this, "Select at least one screen to show.", m_oScoreboard.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        #endregion

        #region Option changes

        private void m_oUseShotClock_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateShotClockControls();
        }

        private void m_oShowTenthsOfSecondOnShotClock_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateShotClockControls();
        }

        private void m_oSelectedElementDisplayScreenEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateSelectedElementControls();
        }

        private void m_oPlayersOnCourtCount_ValueChanged(BaseOptionValue<int> sender, int NewValue)
        {
            // Both roster controls get the same limit, since one option sets the player count for
            // both teams.
            rsTeamRosterTeam1.MaxPlayersOnCourt = NewValue;
            rsTeamRosterTeam2.MaxPlayersOnCourt = NewValue;
        }

        private void m_oDataOutputEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            // Switching data output on needs its licence; a refusal turns the option back off.
            CheckLicensedOption(sender, NewValue, BasketballScoreboardPro.LicensedFeatureTypeEnum.DataOutput);
        }

        private void m_oShowScoreBanner_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            CheckLicensedOption(sender, NewValue, BasketballScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner);
        }

        private void m_oVideosEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            // A refusal sets the option to false, which runs this handler again with false: that
            // run skips the licence check and disables the video controls. UpdateVideoControls
            // then runs once more here and finds false as well.
            CheckLicensedOption(sender, NewValue, BasketballScoreboardPro.LicensedFeatureTypeEnum.Videos);
            UpdateVideoControls();
        }

        /// <summary>
        /// Choosing the first of the two top pictures switches the feature on: it needs the
        /// licence, and the picture is cleared when it is refused.
        /// </summary>
        private void m_oPictureTopLeftRightPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            // The state is read after the change. Example: both pictures empty and the user picks
            // a left picture, so TheEnabled is true while the previous state is false, and the
            // licence is asked.
            bool TheEnabled = TopLeftRightPicturesEnabled;

            // Only the change from no top picture to one asks the licence. Changing or adding a
            // second picture while one is set, or clearing pictures, does not ask.
            if (!m_Loading && TheEnabled && !m_TopLeftRightPicturesPrevEnabled && !LicensedFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures))
            {
                // Clearing it comes back through this handler, which records the state.
                sender.Value = "";
                return;
            }
            // Kept for the next change: once a granted picture is set, picking the other one needs
            // no new check.
            m_TopLeftRightPicturesPrevEnabled = TheEnabled;
        }

        private bool TopLeftRightPicturesEnabled
        {
            get
            {
                // The feature counts as on when either top picture option holds a path.
                return m_oOptions.PictureTopLeftPicture.Value != "" || m_oOptions.PictureTopRightPicture.Value != "";
            }
        }

        /// <summary>
        /// A licensed option switched on by the user stays on only when the licence allows it.
        /// </summary>
        private void CheckLicensedOption(BaseOptionValue<bool> TheOption, bool NewValue, BasketballScoreboardPro.LicensedFeatureTypeEnum FeatureType)
        {
            // Switching off never needs a licence, and values pushed during Load are not checked.
            if (m_Loading || !NewValue)
            {
                return;
            }
            if (!LicensedFeatureEnable(FeatureType))
            {
                // Setting false runs the option's handler again with false, and it returns at
                // once.
                TheOption.Value = false;
            }
        }

        private bool LicensedFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum FeatureType)
        {
            // Only Enable counts as allowed; any other state the registration returns counts as
            // refused. This dialog is passed along with the feature.
            return m_oScoreboard.RegistrationFeatureEnable(FeatureType, this) == GALRARIX.Registration.RegMain.FeatureStateReturn.Enable;
        }

        private void UpdateShotClockControls()
        {
            bool TheUseShotClock = m_oOptions.UseShotClock.Value;
            // The setting for tenths shown below the time needs both switches. Example: shot clock
            // off and tenths on gives false, so it stays disabled.
            bool TheShowTenths = TheUseShotClock && m_oOptions.ShowTenthsOfSecondOnShotClock.Value;

            pnlShotClockDisplayScreenShows.Enabled = TheUseShotClock;
            chkStartShotClockWhenPeriodClockStarts.Enabled = TheUseShotClock;
            chkStopPeriodClockWhenShotClockExpires.Enabled = TheUseShotClock;
            chkShowTenthsOfSecondOnShotClock.Enabled = TheUseShotClock;
            tsShowTenthsOfSecondOnShotClockBelowTime.Enabled = TheShowTenths;
            lblShowTenthsOfSecondOnShotClock.Enabled = TheShowTenths;
            tsShotClockLength1.Enabled = TheUseShotClock;
            tsShotClockLength2.Enabled = TheUseShotClock;
            chkShotClockScreenExpirationBorderShotClockExpires.Enabled = TheUseShotClock;
        }

        private void UpdateSelectedElementControls()
        {
            // The colour, thickness label and thickness selector follow the single switch for the
            // selected element frame.
            bool TheEnabled = m_oOptions.SelectedElementDisplayScreenEnabled.Value;

            csSelectedElementDisplayScreenColor.Enabled = TheEnabled;
            lblSelectedElementDisplayScreenThickness.Enabled = TheEnabled;
            nsSelectedElementDisplayScreenThickness.Enabled = TheEnabled;
        }

        private void UpdateVideoControls()
        {
            vpsVideoPlayer.Enabled = m_oOptions.VideosEnabled.Value;
        }

        #endregion

        #region Bindings

        /// <summary>
        /// Joins every control to its option of the working copy.
        /// </summary>
        private void BindOptions()
        {
            ScoreboardOptions O = m_oOptions;

            // The settings arrays are kept in fields, so the reset buttons and key printing use
            // the same groups. The key array's order is also the order of the printed list.
            m_oKeysSettings = new KeySetting[] {
                new KeySetting(O.KeyPeriodClockStart, ksPeriodClockStart),
                new KeySetting(O.KeyPeriodClockStop, ksPeriodClockStop),
                new KeySetting(O.KeyPeriodClockReset, ksPeriodClockReset),
                new KeySetting(O.KeyTimeout1, ksTimeout1),
                new KeySetting(O.KeyTimeout2, ksTimeout2),
                new KeySetting(O.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay),
                new KeySetting(O.KeyResetShotClock1, ksResetShotClock1),
                new KeySetting(O.KeyResetShotClock2, ksResetShotClock2),
                new KeySetting(O.KeyStartShotClock, ksStartShotClock),
                new KeySetting(O.KeyStopShotClock, ksStopShotClock),
                new KeySetting(O.KeyPeriodPlus1, ksPeriodPlus1),
                new KeySetting(O.KeyPeriodMinus1, ksPeriodMinus1),
                new KeySetting(O.KeyPossessionTeam1, ksPossessionTeam1),
                new KeySetting(O.KeyPossessionTeam2, ksPossessionTeam2),
                new KeySetting(O.KeyPossessionNone, ksPossessionNone),
                new KeySetting(O.KeyTeam1ScorePlus1, ksTeam1ScorePlus1),
                new KeySetting(O.KeyTeam1ScorePlus2, ksTeam1ScorePlus2),
                new KeySetting(O.KeyTeam1ScorePlus3, ksTeam1ScorePlus3),
                new KeySetting(O.KeyTeam1ScoreMinus1, ksTeam1ScoreMinus1),
                new KeySetting(O.KeyTeam1FoulsPlus1, ksTeam1FoulsPlus1),
                new KeySetting(O.KeyTeam1FoulsMinus1, ksTeam1FoulsMinus1),
                new KeySetting(O.KeyTeam1TimeoutsPlus1, ksTeam1TimeoutsPlus1),
                new KeySetting(O.KeyTeam1TimeoutsMinus1, ksTeam1TimeoutsMinus1),
                new KeySetting(O.KeyTeam2ScorePlus1, ksTeam2ScorePlus1),
                new KeySetting(O.KeyTeam2ScorePlus2, ksTeam2ScorePlus2),
                new KeySetting(O.KeyTeam2ScorePlus3, ksTeam2ScorePlus3),
                new KeySetting(O.KeyTeam2ScoreMinus1, ksTeam2ScoreMinus1),
                new KeySetting(O.KeyTeam2FoulsPlus1, ksTeam2FoulsPlus1),
                new KeySetting(O.KeyTeam2FoulsMinus1, ksTeam2FoulsMinus1),
                new KeySetting(O.KeyTeam2TimeoutsPlus1, ksTeam2TimeoutsPlus1),
                new KeySetting(O.KeyTeam2TimeoutsMinus1, ksTeam2TimeoutsMinus1),
                new KeySetting(O.KeyNewGame, ksNewGame),
                new KeySetting(O.KeyResetTeamFouls, ksResetTeamFouls),
                new KeySetting(O.KeyClearValue, ksClearValue),
                new KeySetting(O.KeyBuzzerSound, ksBuzzerSound),
                new KeySetting(O.KeyShowScoreboard, ksShowScoreboard),
                new KeySetting(O.KeyShowCorrectionScreen, ksShowCorrectionScreen),
                new KeySetting(O.KeyChoosePlayersOnCourt, ksChoosePlayersOnCourt),
                new KeySetting(O.KeyEnterPlayerFouls, ksEnterPlayerFouls)
            };
            m_oTextTabTextSettings = new TextSetting[] {
                new TextSetting(O.TextPeriodTime, tsTextPeriodTime),
                new TextSetting(O.TextPeriod, tsTextPeriod),
                new TextSetting(O.TextShotClock, tsTextShotClock),
                new TextSetting(O.TextPossession, tsTextPossession),
                new TextSetting(O.TextScore, tsTextScore),
                new TextSetting(O.TextFouls, tsTextFouls),
                new TextSetting(O.TextTimeoutsLeft, tsTextTimeoutsLeft),
                new TextSetting(O.TextTimeoutsTaken, tsTextTimeoutsTaken),
                new TextSetting(O.TextBonus, tsTextBonus),
                new TextSetting(O.TextBonusIndicator, tsTextBonusIndicator),
                new TextSetting(O.TextPlayerName, tsTextPlayerName),
                new TextSetting(O.TextPlayerNumber, tsTextPlayerNumber),
                new TextSetting(O.TextPlayerFouls, tsTextPlayerFouls)
            };
            m_oTextTabFontSettings = new FontSetting[] {
                new FontSetting(O.FontTeam1, fsFontTeam1),
                new FontSetting(O.FontTeam2, fsFontTeam2),
                new FontSetting(O.FontScoreboardTitle, fsFontScoreboardTitle),
                new FontSetting(O.FontBonusIndicators, fsFontBonusIndicators),
                new FontSetting(O.FontOtherFieldHeaders, fsFontOtherFieldHeaders)
            };
            m_oColorTabColorSettings = new ColorSetting[] {
                new ColorSetting(O.ColorBackground, csColorBackground),
                new ColorSetting(O.ColorNumberBackground, csColorNumberBackground),
                new ColorSetting(O.ColorTeam1Name, csColorTeam1Name),
                new ColorSetting(O.ColorTeam2Name, csColorTeam2Name),
                new ColorSetting(O.ColorTextAndBorders, csColorTextAndBorders),
                new ColorSetting(O.ColorPeriodClock, csColorPeriodClock),
                new ColorSetting(O.ColorShotClock, csColorShotClock),
                new ColorSetting(O.ColorShotClockExpirationBorder, csColorShotClockExpirationBorder),
                new ColorSetting(O.ColorScores, csColorScores),
                new ColorSetting(O.ColorPeriod, csColorPeriod),
                new ColorSetting(O.ColorFouls, csColorFouls),
                new ColorSetting(O.ColorTimeouts, csColorTimeouts),
                new ColorSetting(O.ColorBonusOn, csColorBonusOn),
                new ColorSetting(O.ColorBonusOff, csColorBonusOff),
                new ColorSetting(O.ColorPossessionOn, csColorPossessionOn),
                new ColorSetting(O.ColorPossessionOff, csColorPossessionOff),
                new ColorSetting(O.ColorPlayerNumber, csColorPlayerNumber),
                new ColorSetting(O.ColorPlayerFouls, csColorPlayerFouls),
                new ColorSetting(O.ColorPlayerFoulsFouledOut, csColorPlayerFoulsFouledOut),
                new ColorSetting(O.SelectedElementDisplayScreenColor, csSelectedElementDisplayScreenColor)
            };

            // The key and string bindings are made by their binding lists from each option and
            // control pair.
            foreach (KeySetting TheSetting in m_oKeysSettings)
            {
                m_oKeyBindings.AddKey(TheSetting.Option, TheSetting.Control);
            }
            foreach (TextSetting TheSetting in m_oTextTabTextSettings)
            {
                m_oStringBindings.AddString(TheSetting.Option, TheSetting.Control);
            }
            // Font controls get the option directly instead of a binding object.
            foreach (FontSetting TheSetting in m_oTextTabFontSettings)
            {
                TheSetting.Control.Options = TheSetting.Option;
            }
            foreach (ColorSetting TheSetting in m_oColorTabColorSettings)
            {
                // Colours go into the general binding list, one ColorBinding per setting.
                m_oOtherBindings.Add(new ColorBinding(TheSetting.Option, TheSetting.Control));
            }
            m_oStringBindings.AddString(O.Team1.Name, tsTeamNameTeam1);
            m_oStringBindings.AddString(O.Team2.Name, tsTeamNameTeam2);

            // Besides the logos and top pictures, both background pictures are bound here, the
            // shot clock screen's one included.
            m_oPictureBindings.AddPicture(O.Team1.Logo, psTeamLogoTeam1);
            m_oPictureBindings.AddPicture(O.Team2.Logo, psTeamLogoTeam2);
            m_oPictureBindings.AddPicture(O.PictureScoreboardLogo, psScoreboardLogo);
            m_oPictureBindings.AddPicture(O.PictureBackgroundPictureDisplayScreen, psPictureBackgroundPictureDisplayScreen);
            m_oPictureBindings.AddPicture(O.PictureBackgroundPictureShotClockScreen, psPictureBackgroundPictureShotClockScreen);
            m_oPictureBindings.AddPicture(O.PictureTopLeftPicture, psPictureTopLeftPicture);
            m_oPictureBindings.AddPicture(O.PictureTopRightPicture, psPictureTopRightPicture);

            m_oSoundBindings.AddSound(O.SoundBuzzer, ssBuzzer);
            m_oSoundBindings.AddSound(O.SoundEndOfPeriod, ssEndOfPeriod);
            m_oSoundBindings.AddSound(O.SoundShotClockExpiration, ssShotClockExpiration);
            m_oSoundBindings.AddSound(O.SoundEndOfTimeout, ssEndOfTimeout);

            m_oCheckboxBindings.AddCheckbox(O.ShowIntroScreenAtStartup, chkShowIntroScreenAtStartup);
            m_oCheckboxBindings.AddCheckbox(O.StartShotClockWhenPeriodClockStarts, chkStartShotClockWhenPeriodClockStarts);
            m_oCheckboxBindings.AddCheckbox(O.StopPeriodClockWhenShotClockExpires, chkStopPeriodClockWhenShotClockExpires);
            m_oCheckboxBindings.AddCheckbox(O.ShowTenthsOfSecondOnShotClock, chkShowTenthsOfSecondOnShotClock);
            m_oCheckboxBindings.AddCheckbox(O.ShotClockScreenExpirationBorderPeriodTimeExpires, chkShotClockScreenExpirationBorderPeriodTimeExpires);
            m_oCheckboxBindings.AddCheckbox(O.ShotClockScreenExpirationBorderShotClockExpires, chkShotClockScreenExpirationBorderShotClockExpires);
            m_oCheckboxBindings.AddCheckbox(O.TrackPlayerFouls, chkTrackPlayerFouls);
            m_oCheckboxBindings.AddCheckbox(O.SelectedElementDisplayScreenEnabled, chkSelectedElementDisplayScreenEnabled);
            m_oCheckboxBindings.AddCheckbox(O.ShowScoreBanner, chkShowScoreBanner);
            m_oCheckboxBindings.AddCheckbox(O.VideosEnabled, chkVideosEnabled);
            m_oCheckboxBindings.AddCheckbox(O.ConfirmNewGame, chkConfirmNewGame);
            m_oCheckboxBindings.AddCheckbox(O.ConfirmPeriodTimeReset, chkConfirmPeriodTimeReset);
            m_oCheckboxBindings.AddCheckbox(O.ConfirmResetTeamFouls, chkConfirmResetTeamFouls);
            m_oCheckboxBindings.AddCheckbox(O.ConfirmCloseScoreboard, chkConfirmCloseScoreboard);

            // Whole-number options are bound through NumberSelectIntegerBinding, the foul-out
            // count included, even though its control is named differently.
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.NumberOfRegularPeriodsInGame, nsNumberOfRegularPeriodsInGame));
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.TimeoutsPerGame, nsTimeoutsPerGame));
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.PlayersOnCourtCount, nsPlayersOnCourtCount));
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.FoulsForSingleBonus, nsFoulsForSingleBonus));
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.FoulsForDoubleBonus, nsFoulsForDoubleBonus));
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.PlayerFoulsToFoulOut, nudPlayerFoulsToFoulOut));
            m_oOtherBindings.Add(new NumberSelectIntegerBinding(O.SelectedElementDisplayScreenThickness, nsSelectedElementDisplayScreenThickness));

            m_oOtherBindings.Add(new TimeSelectBinding(O.TimePeriodLength, tsPeriodLength));
            m_oOtherBindings.Add(new TimeSelectBinding(O.TimeTimeout1, tsTimeout1));
            m_oOtherBindings.Add(new TimeSelectBinding(O.TimeTimeout2, tsTimeout2));
            m_oOtherBindings.Add(new TimeSelectBinding(O.TimeShotClockLength1, tsShotClockLength1));
            m_oOtherBindings.Add(new TimeSelectBinding(O.TimeShotClockLength2, tsShotClockLength2));
            m_oOtherBindings.Add(new TimeSelectBinding(O.ShowTenthsOfSecondOnShotClockBelowTime, tsShowTenthsOfSecondOnShotClockBelowTime));

            // Radio-button bindings pair each value with one button: true and false for the shot
            // clock, and one button per enum value for the other two.
            m_oOtherBindings.Add(new UseShotClockBinding(O.UseShotClock, new RadioButtonBinding<bool, BooleanOption>.ValueRadioButtonPair[] {
                new RadioButtonBinding<bool, BooleanOption>.ValueRadioButtonPair(true, rbUseShotClockEnabled),
                new RadioButtonBinding<bool, BooleanOption>.ValueRadioButtonPair(false, rbUseShotClockDisabled)
            }));
            m_oOtherBindings.Add(new ShotClockDisplayScreenShowsBinding(O.ShotClockDisplayScreenShows, new RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair[] {
                new RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock, rbShotClockDisplayScreenShowsShotClock),
                new RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ScoreboardLogo, rbShotClockDisplayScreenShowsScoreboardLogo)
            }));
            m_oOtherBindings.Add(new TimeoutsDisplayModeBinding(O.TimeoutsDisplayMode, new RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>.ValueRadioButtonPair[] {
                new RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>.ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft, rbTimeoutsDisplayModeTimeoutsLeft),
                new RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>.ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken, rbTimeoutsDisplayModeTimeoutsTaken)
            }));
            m_oOtherBindings.Add(new ComboBoxStringBinding(ComboBoxStringBinding.SelectedFieldEnum.SelectedItem, O.OvertimePeriodIndicator, cboOvertimePeriodIndicator));
            m_oOtherBindings.Add(new ClockDirectionSelectBinding(O.PeriodClockDirection, cdsPeriodClockDirection));
            m_oOtherBindings.Add(new DigitTypeSelectBinding(O.DigitType, dtsDigitType));

            // These composite controls take their option group directly and bind it themselves.
            kdsKeyDebounce.Options = O.KeyDebounce;
            cdsTopDisplayContent.Options = O.TopDisplayContent;
            dosDataOutput.Options = O.DataOutput;
            vpsVideoPlayer.ProgramName = m_oScoreboard.ProgramName;
            vpsVideoPlayer.Options = O.VideoPlayer;
        }

        private static void ResetToDefaults(IBindingSetting[] TheSettings)
        {
            foreach (IBindingSetting TheSetting in TheSettings)
            {
                // Each option goes back to its own default value, and the rest of its group is not
                // touched.
                TheSetting.Option.SetValueToDefault();
            }
        }

        /// <summary>
        /// Binds a TimeSpanOption with a TimeSelect2.
        /// </summary>
        private class TimeSelectBinding : GenericBinding<TimeSpan, TimeSpanOption>
        {
            private GALRARIX.Options.TimeSelect2 m_oTimeSelect;
            /// <summary>
            /// True only while the binding writes to the control, so the control's change event
            /// does not write the same value back into the option.
            /// </summary>
            private bool m_SettingComponentValue;

            public TimeSelectBinding(TimeSpanOption TheOption, GALRARIX.Options.TimeSelect2 TheTimeSelect) : base(TheOption)
            {
                m_oTimeSelect = TheTimeSelect;
                m_oTimeSelect.TimeChanged += m_oTimeSelect_TimeChanged;
                // The base constructor's write was skipped while the control was missing, so the
                // current option value is pushed now that the control is stored.
                UpdateComponent();
            }

            protected override TimeSpan DefaultComponentValue
            {
                // Zero is the value the base class falls back on for the control.
                get { return TimeSpan.Zero; }
            }

            protected override void SetComponentValue(TimeSpan TheValue)
            {
                // The base constructor calls this before the control is stored.
                if (m_oTimeSelect == null) return;

                m_SettingComponentValue = true;
                m_oTimeSelect.Time = TheValue;
                m_SettingComponentValue = false;
            }

            private void m_oTimeSelect_TimeChanged(GALRARIX.Options.TimeSelect2 sender, TimeSpan NewTime)
            {
                // Changes made by the binding itself are ignored; only the user's edits reach the
                // option.
                if (m_SettingComponentValue) return;

                SetOptionValue(NewTime);
            }

            protected override void Dispose(bool disposing)
            {
                // The control is unhooked after the base class is disposed, and only on explicit
                // disposal.
                base.Dispose(disposing);
                if (disposing && m_oTimeSelect != null)
                {
                    m_oTimeSelect.TimeChanged -= m_oTimeSelect_TimeChanged;
                    m_oTimeSelect = null;
                }
            }
        }

        /// <summary>
        /// Binds the period clock direction with a ClockDirectionSelect.
        /// </summary>
        private class ClockDirectionSelectBinding : GenericBinding<GALRARIX.Timing.TimeKeeper.CountDirectionEnum, EnumOption<GALRARIX.Timing.TimeKeeper.CountDirectionEnum>>
        {
            private GALRARIX.Options.ClockDirectionSelect m_oSelect;
            /// <summary>
            /// True only while the binding sets the control, so that change is not echoed back into
            /// the option.
            /// </summary>
            private bool m_SettingComponentValue;

            public ClockDirectionSelectBinding(EnumOption<GALRARIX.Timing.TimeKeeper.CountDirectionEnum> TheOption, GALRARIX.Options.ClockDirectionSelect TheSelect) : base(TheOption)
            {
                m_oSelect = TheSelect;
                m_oSelect.ClockDirectionSettingChanged += m_oSelect_ClockDirectionSettingChanged;
                // Pushes the option's value, since the base constructor ran before the control was
                // stored.
                UpdateComponent();
            }

            protected override GALRARIX.Timing.TimeKeeper.CountDirectionEnum DefaultComponentValue
            {
                // Down is the value the base class falls back on for the control.
                get { return GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down; }
            }

            protected override void SetComponentValue(GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheValue)
            {
                if (m_oSelect == null) return;

                m_SettingComponentValue = true;
                m_oSelect.ClockDirectionSetting = TheValue;
                m_SettingComponentValue = false;
            }

            private void m_oSelect_ClockDirectionSettingChanged(GALRARIX.Options.ClockDirectionSelect sender, GALRARIX.Timing.TimeKeeper.CountDirectionEnum NewSetting)
            {
                // Ignores changes the binding itself caused.
                if (m_SettingComponentValue) return;

                SetOptionValue(NewSetting);
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                if (disposing && m_oSelect != null)
                {
                    m_oSelect.ClockDirectionSettingChanged -= m_oSelect_ClockDirectionSettingChanged;
                    m_oSelect = null;
                }
            }
        }

        /// <summary>
        /// Binds the digit type with a DigitTypeSelect.
        /// </summary>
        private class DigitTypeSelectBinding : GenericBinding<GALRARIX.LED.LEDTypeEnum, EnumOption<GALRARIX.LED.LEDTypeEnum>>
        {
            private GALRARIX.Options.DigitTypeSelect m_oSelect;
            /// <summary>
            /// True only while the binding sets the control, blocking the echo back into the
            /// option.
            /// </summary>
            private bool m_SettingComponentValue;

            public DigitTypeSelectBinding(EnumOption<GALRARIX.LED.LEDTypeEnum> TheOption, GALRARIX.Options.DigitTypeSelect TheSelect) : base(TheOption)
            {
                m_oSelect = TheSelect;
                m_oSelect.DigitTypeSettingChanged += m_oSelect_DigitTypeSettingChanged;
                // Pushes the option's value now that the control is stored.
                UpdateComponent();
            }

            protected override GALRARIX.LED.LEDTypeEnum DefaultComponentValue
            {
                // Segments is the value the base class falls back on for the control.
                get { return GALRARIX.LED.LEDTypeEnum.Segments; }
            }

            protected override void SetComponentValue(GALRARIX.LED.LEDTypeEnum TheValue)
            {
                if (m_oSelect == null) return;

                m_SettingComponentValue = true;
                m_oSelect.DigitTypeSetting = TheValue;
                m_SettingComponentValue = false;
            }

            private void m_oSelect_DigitTypeSettingChanged(GALRARIX.Options.DigitTypeSelect sender, GALRARIX.LED.LEDTypeEnum NewSetting)
            {
                // Ignores changes the binding itself caused.
                if (m_SettingComponentValue) return;

                SetOptionValue(NewSetting);
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                if (disposing && m_oSelect != null)
                {
                    m_oSelect.DigitTypeSettingChanged -= m_oSelect_DigitTypeSettingChanged;
                    m_oSelect = null;
                }
            }
        }

        /// <summary>
        /// Copies each change of an option of the scoreboard into the same option of the working
        /// copy, until disposed.
        /// </summary>
        private class OptionSync<TheValueType> : IDisposable
        {
            /// <summary>
            /// Only the source is watched, so changes to the target never flow back to the
            /// scoreboard.
            /// </summary>
            private BaseOptionValue<TheValueType> m_oSource;
            private BaseOptionValue<TheValueType> m_oTarget;

            public OptionSync(BaseOptionValue<TheValueType> TheSource, BaseOptionValue<TheValueType> TheTarget)
            {
                m_oSource = TheSource;
                m_oTarget = TheTarget;
                m_oSource.ValueChanged += m_oSource_ValueChanged;
            }

            private void m_oSource_ValueChanged(BaseOptionValue<TheValueType> sender, TheValueType NewValue)
            {
                // The target takes the new value, which also runs its own value-changed handlers,
                // such as the licence check in this dialog.
                m_oTarget.Value = NewValue;
            }

            public void Dispose()
            {
                // The null check makes a second Dispose do nothing.
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged -= m_oSource_ValueChanged;
                    m_oSource = null;
                }
            }
        }

        #endregion

        #region Teams

        private void LoadTeam1Roster()
        {
            LoadTeamRoster(rsTeamRosterTeam1, m_oOptions.Team1, m_oNonSavedOptions.Team1PlayerStatistics);
        }

        private void LoadTeam2Roster()
        {
            LoadTeamRoster(rsTeamRosterTeam2, m_oOptions.Team2, m_oNonSavedOptions.Team2PlayerStatistics);
        }

        private void LoadTeamRoster(RosterSelect TheRosterSelect, TeamOptions TheTeam, NonSavedTeamPlayerStatistics TheTeamPlayerStatistics)
        {
            TheRosterSelect.ProgramName = m_oScoreboard.ProgramName;
            // The roster control uses this dialog's icon for any window it opens.
            TheRosterSelect.Icon = Icon;
            // The on-court limit is set when the roster loads, and
            // m_oPlayersOnCourtCount_ValueChanged keeps it current after that.
            TheRosterSelect.MaxPlayersOnCourt = m_oOptions.PlayersOnCourtCount.Value;
            TheRosterSelect.TeamPlayerStatistics = TheTeamPlayerStatistics;
            TheRosterSelect.Roster = TheTeam.Roster;
        }

        /// <summary>
        /// Saves the team (name, logo file and roster) to a team file of its own.
        /// </summary>
        private void ExportTeam(TeamOptions TheTeam)
        {
            TeamOptionsExport TheExport = new TeamOptionsExport();
            // The suggested file name is the team name with each character Windows forbids in file
            // names replaced by an underscore, for example "A/B" becomes "A_B.team".
            string TheFileName = TheTeam.Name.Value;

            foreach (char TheInvalidChar in Path.GetInvalidFileNameChars())
            {
                TheFileName = TheFileName.Replace(TheInvalidChar, '_');
            }
            sfdTeam.FileName = TheFileName + ".team";
            // Closing the save dialog without OK writes nothing.
            if (sfdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            TheExport.Options = TheTeam;
            try
            {
                TheExport.SaveToFile(sfdTeam.FileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(this, "The team could not be exported: " + ex.Message, m_oScoreboard.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads a team file into the team. Its files are written to the scoreboard's imported
        /// files folder and recorded, so they are deleted once no option uses them.
        /// </summary>
        private void ImportTeam(TeamOptions TheTeam, ImportTeamCompleteDelegate TheCompleteCallback)
        {
            TeamOptionsExport TheImport = new TeamOptionsExport();
            List<string> TheImportedFiles;

            // Closing the open dialog without OK changes nothing.
            if (ofdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                TheImport.LoadFromFile(ofdTeam.FileName);
                TheImportedFiles = TheImport.ExtractFiles(m_oScoreboard.ProgramDataFolder);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidDataException || ex is FormatException)
            {
                MessageBox.Show(this, "The team could not be imported: " + ex.Message, m_oScoreboard.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The extracted files are added to the imported files list and saved at once, and only
            // when the team file contained any.
            if (TheImportedFiles.Count > 0)
            {
                foreach (string TheImportedFile in TheImportedFiles)
                {
                    m_oScoreboard.InteractiveOptions.ImportedFiles.Add(new StringOption(TheImportedFile));
                }
                m_oScoreboard.InteractiveOptionsSave();
            }
            // The team is overwritten only after its files are recorded. The callback then reloads
            // the roster control from the copied roster.
            TheTeam.Copy(TheImport.Options);
            TheCompleteCallback();
        }

        #endregion

        #region Messages and printing

        /// <summary>
        /// Tells the user what the opening of the dialog asked for: an import that finished, a
        /// review of imported options, or entering the rosters.
        /// </summary>
        private void ShowMessages(ShowOptionsInfo TheShowOptionsInfo)
        {
            // Each request adds one paragraph. Example: a finished import plus a review gives two
            // paragraphs in one box.
            List<string> TheMessages = new List<string>();

            if (!string.IsNullOrEmpty(TheShowOptionsInfo.ShowImportCompletedMessageProgramName))
            {
                TheMessages.Add("The options of " + TheShowOptionsInfo.ShowImportCompletedMessageProgramName + " have been imported.");
            }
            if (TheShowOptionsInfo.ShowImportReviewMessage)
            {
                TheMessages.Add("Please review the options on each tab, then click OK to use them.");
            }
            if (TheShowOptionsInfo.ShowTeamRosterEntryMessage)
            {
                TheMessages.Add("Enter each team's players with the Edit button under the team name.");
            }
            // With no requests, no message box opens at all.
            if (TheMessages.Count == 0)
            {
                return;
            }
            // The paragraphs are joined with a blank line between them.
            MessageBox.Show(this, string.Join(Environment.NewLine + Environment.NewLine, TheMessages.ToArray()), m_oScoreboard.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The lines of the printed key list: each key's label and the key.
        /// </summary>
        private List<string[]> GetKeysPrintLines()
        {
            List<string[]> output = new List<string[]>();
            KeysConverter TheConverter = new KeysConverter();

            foreach (KeySetting TheSetting in m_oKeysSettings)
            {
                Keys TheKey = TheSetting.Option.Value;
                // A key that is not set prints as "(none)"; any other key prints as the
                // KeysConverter text, such as "F5".
                output.Add(new string[] { TheSetting.Control.KeyLabel, TheKey == Keys.None ? "(none)" : TheConverter.ConvertToString(TheKey) });
            }
            return output;
        }

        /// <summary>
        /// The key list as a document: a title, then one line per key, over as many pages as it
        /// needs. Its fonts go with it when it is disposed.
        /// </summary>
        private PrintDocument CreateKeysPrintDocument()
        {
            // The lines are built now, so the printout shows the key values at the time the
            // document is created.
            List<string[]> TheLines = GetKeysPrintLines();
            string TheTitle = m_oScoreboard.ProgramName + " - Keys";
            Font TheTitleFont = new Font("Arial", 14f, FontStyle.Bold);
            Font TheFont = new Font("Arial", 10f);
            // Shared by the page handler across pages: it is the index of the first line that is
            // not printed yet.
            int TheNextLine = 0;
            PrintDocument TheDocument = new PrintDocument();

            TheDocument.DocumentName = TheTitle;
            TheDocument.BeginPrint += delegate
            {
                // Reset at the start of each print, so printing the same document again starts
                // from the first line.
                TheNextLine = 0;
            };
            TheDocument.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                Rectangle TheBounds = e.MarginBounds;
                float TheTop = TheBounds.Top;
                // Lines are spaced 1.3 times the font's height. Example: a 16-unit font gives 20.8
                // units per line.
                float TheLineHeight = TheFont.GetHeight(e.Graphics) * 1.3f;

                // The title is drawn only while no line is printed yet, followed by a gap of two
                // title heights.
                if (TheNextLine == 0)
                {
                    e.Graphics.DrawString(TheTitle, TheTitleFont, Brushes.Black, TheBounds.Left, TheTop);
                    TheTop += TheTitleFont.GetHeight(e.Graphics) * 2f;
                }
                // Lines are drawn while a whole line still fits above the bottom margin. Example:
                // 856 units left at 20 units per line gives 42 lines on the page.
                while (TheNextLine < TheLines.Count && TheTop + TheLineHeight <= TheBounds.Bottom)
                {
                    e.Graphics.DrawString(TheLines[TheNextLine][0], TheFont, Brushes.Black, TheBounds.Left, TheTop);
                    // The key column starts halfway across the margin area.
                    e.Graphics.DrawString(TheLines[TheNextLine][1], TheFont, Brushes.Black, TheBounds.Left + TheBounds.Width / 2f, TheTop);
                    TheTop += TheLineHeight;
                    TheNextLine += 1;
                }
                // Another page is asked for while lines remain.
                e.HasMorePages = TheNextLine < TheLines.Count;
            };
            TheDocument.Disposed += delegate
            {
                TheTitleFont.Dispose();
                TheFont.Dispose();
            };
            return TheDocument;
        }

        /// <summary>
        /// Prints the key list on the printer chosen in the print dialog.
        /// </summary>
        private void PrintKeys()
        {
            // Disposing the document at the end also disposes its two fonts.
            using (PrintDocument TheDocument = CreateKeysPrintDocument())
            using (PrintDialog TheDialog = new PrintDialog())
            {
                TheDialog.Document = TheDocument;
                // Asks for the newer style of print dialog.
                TheDialog.UseEXDialog = true;
                try
                {
                    if (TheDialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    TheDocument.Print();
                }
                catch (Exception ex) when (ex is InvalidPrinterException || ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
                {
                    MessageBox.Show(this, "The keys could not be printed: " + ex.Message, m_oScoreboard.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        #endregion

        /// <summary>
        /// Moves the dialog, as little as needed, inside the working area of the screen it is on.
        /// </summary>
        private void KeepInWorkingArea()
        {
            // The screen holding the largest part of the dialog is used.
            Rectangle TheWorkingArea = Screen.FromRectangle(Bounds).WorkingArea;

            // Each edge is clamped into the working area. Example: area from 0 to 1920, Width 800
            // and Left 1500 gives Min(1500, 1120) = 1120, so the dialog moves left just enough. A
            // dialog wider than the area is put at its left edge.
            Location = new Point(Math.Max(TheWorkingArea.Left, Math.Min(Left, TheWorkingArea.Right - Width)), Math.Max(TheWorkingArea.Top, Math.Min(Top, TheWorkingArea.Bottom - Height)));
        }
    }
}
