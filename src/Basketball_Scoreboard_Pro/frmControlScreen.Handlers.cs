#pragma warning disable 1591

namespace Basketball_Scoreboard_Pro
{
    partial class frmControlScreen : global::GALRARIX.Scoreboard.BaseScoreboardForm
    {

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartShotClockWatcher {
            get { return _m_oCanStartShotClockWatcher; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStartShotClockWatcher_DataChanged;
                if (_m_oCanStartShotClockWatcher != null) {
                    _m_oCanStartShotClockWatcher.DataChanged -= handler;
                }
                _m_oCanStartShotClockWatcher = value;
                if (_m_oCanStartShotClockWatcher != null) {
                    _m_oCanStartShotClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopShotClockWatcher {
            get { return _m_oCanStopShotClockWatcher; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStopShotClockWatcher_DataChanged;
                if (_m_oCanStopShotClockWatcher != null) {
                    _m_oCanStopShotClockWatcher.DataChanged -= handler;
                }
                _m_oCanStopShotClockWatcher = value;
                if (_m_oCanStopShotClockWatcher != null) {
                    _m_oCanStopShotClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetShotClockWatcher {
            get { return _m_oCanResetShotClockWatcher; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanResetShotClockWatcher_DataChanged;
                if (_m_oCanResetShotClockWatcher != null) {
                    _m_oCanResetShotClockWatcher.DataChanged -= handler;
                }
                _m_oCanResetShotClockWatcher = value;
                if (_m_oCanResetShotClockWatcher != null) {
                    _m_oCanResetShotClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher {
            get { return _m_oCanShowScoreboardWatcher; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanShowScoreboardWatcher_DataChanged;
                if (_m_oCanShowScoreboardWatcher != null) {
                    _m_oCanShowScoreboardWatcher.DataChanged -= handler;
                }
                _m_oCanShowScoreboardWatcher = value;
                if (_m_oCanShowScoreboardWatcher != null) {
                    _m_oCanShowScoreboardWatcher.DataChanged += handler;
                }
            }
        }

        private void frmControlScreen_Disposed(System.Object sender, System.EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oMainClockRunningStateClock = null;
            m_oShotClockTimeHandler.Dispose();
            m_oShotClockTime = null;
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulsHandler.Dispose();
            m_oLeftTolHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oRightTolHandler.Dispose();
            m_oPlayerNumberHandler.Dispose();
            m_oPlayerFoulsHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oTeam1PlayerStatisticsController = null;
            m_oTeam2PlayerStatisticsController = null;
            m_oTeam1SingleBonusWatcher.Dispose();
            m_oTeam1DoubleBonusWatcher.Dispose();
            m_oTeam2SingleBonusWatcher.Dispose();
            m_oTeam2DoubleBonusWatcher.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            vpcVideoPlayerControl.Dispose();
            m_oCanStartMainClockWatcher.Dispose();
            m_oCanStopMainClockWatcher.Dispose();
            m_oCanResetMainClockWatcher.Dispose();
            m_oTimeoutTypeWatcher.Dispose();
            m_oCanToggleTimeOfDayWatcher.Dispose();
            m_oCanStartShotClockWatcher.Dispose();
            m_oCanStopShotClockWatcher.Dispose();
            m_oCanResetShotClockWatcher.Dispose();
            m_oCanShowScoreboardWatcher.Dispose();
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }

        private void frmControlScreen_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (IsClosing)
            {
                return;
            }
            if ((e.CloseReason != System.Windows.Forms.CloseReason.ApplicationExitCall) & (e.CloseReason != System.Windows.Forms.CloseReason.FormOwnerClosing))
            {
            {
                var withBlock = m_oScoreboard;
                var argswithBlock = e;
                bool TheIsClosing = argswithBlock.Cancel;
                withBlock.FormClosing(ref TheIsClosing, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                argswithBlock.Cancel = TheIsClosing;
            }
            }
        }
        private void ApplyOptions()
        {
            m_oCover.Cover();
            ScoreboardOptions oClockOptions = m_oScoreboard.Options;
            UpdateTimeoutButtons();
            UpdateShotClockResetButton(btnShotClockReset1, oClockOptions.TimeShotClockLength1.Value);
            UpdateShotClockResetButton(btnShotClockReset2, oClockOptions.TimeShotClockLength2.Value);
            lblTeamNameLeft.Text = oClockOptions.Team1.Name.Value;
            lblTeamNameRight.Text = oClockOptions.Team2.Name.Value;
            lblBonus.Text = oClockOptions.TextBonus.Value;
            lblPeriod.Text = oClockOptions.TextPeriod.Value;
            lblPossession.Text = oClockOptions.TextPossession.Value;
            lblShotClock.Text = oClockOptions.TextShotClock.Value;
            lblLeftScore.Text = oClockOptions.TextScore.Value;
            lblRightScore.Text = oClockOptions.TextScore.Value;
            lblLeftFouls.Text = oClockOptions.TextFouls.Value;
            lblRightFouls.Text = oClockOptions.TextFouls.Value;
            lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblPlayerNumber.Text = oClockOptions.TextPlayerNumber.Value;
            lblPlayerFoul.Text = oClockOptions.TextPlayerFouls.Value;
            vpcVideoPlayerControl.UpdateVideoQueues();
            vpcVideoPlayerControl.Enabled = oClockOptions.VideosEnabled.Value;
            cdTopDisplayContent.Options = oClockOptions.TopDisplayContent;
            lblShotClock.Visible = oClockOptions.UseShotClock.Value;
            lblShotClockRunningState.Visible = oClockOptions.UseShotClock.Value;
            ledtShotClock.Visible = oClockOptions.UseShotClock.Value;
            picScoreboardLogo.Visible = oClockOptions.UseShotClock.Value;
            btnShotClockReset1.Visible = oClockOptions.UseShotClock.Value;
            btnShotClockReset2.Visible = oClockOptions.UseShotClock.Value;
            btnShotClockStart.Visible = oClockOptions.UseShotClock.Value;
            btnShotClockStop.Visible = oClockOptions.UseShotClock.Value;
            picScoreboardLogoNoShotClock.Visible = !oClockOptions.UseShotClock.Value;
            Microsoft.VisualBasic.Collection oDigitControls = null;
            GALRARIX.Common.CommonFunctions.SetDigitType(this, oClockOptions.DigitType.Value, ref oDigitControls);
            m_oKeyDebounce.Options = oClockOptions.KeyDebounce;
            m_oShotClockTimeHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oLeftFoulsHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oLeftTolHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oRightTolHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oPlayerNumberHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            m_oPlayerFoulsHandler.ClearKey = oClockOptions.KeyClearValue.Value;
            oClockOptions = null;
            UpdateActiveControl();
            m_oCover.Uncover();
        }
        private void UpdateActiveControl()
        {
            if (ActiveControl != null)
            {
                if (!ActiveControl.CanFocus)
                {
                    SelectNextControl(ActiveControl, true, true, false, true);
                }
            }
        }
        private void UpdateHighlightVisible()
        {
            ctlHighlight.HideHighlight = !IsFormActive;
            ctlHighlight.SelectedElement(null, false);
        }


        private void UpdateTimeoutButtons()
        {
            UpdateTimeoutButton(btnTimeout1, BasketballScoreboardPro.TimeoutTypeEnum.Timeout1, m_oScoreboard.Options.TimeTimeout1.Value);
            UpdateTimeoutButton(btnTimeout2, BasketballScoreboardPro.TimeoutTypeEnum.Timeout2, m_oScoreboard.Options.TimeTimeout2.Value);
        }

        private void UpdateTimeoutButton(System.Windows.Forms.Button TheButton, BasketballScoreboardPro.TimeoutTypeEnum TheTimeoutType, System.TimeSpan TheTimespan)
        {
            {
                var withBlock = m_oTimeoutTypeWatcher;
                if (withBlock != null)
                {
                    if (withBlock.Source == null)
                    {
                        return;
                    }
                    else
                    {
                        var TimeoutTypeWatcherSource = m_oTimeoutTypeWatcher.Source.Data;
                        if (TimeoutTypeWatcherSource == TheTimeoutType)
                        {
                            TheButton.Text = "Cancel Timeout";
                        }
                        else
                        {
                            TheButton.Text = "Timeout" + '\r' + '\n' + '(' + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ')';
                        }
                    }
                }
            }
        }

        private void UpdateShotClockResetButton(System.Windows.Forms.Button TheButton, System.TimeSpan TheTimespan)
        {
            TheButton.Text = "Reset (" + UIHelper.FormatTimeAsSeconds(TheTimespan) + ")";
        }

        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
        {
            ApplyOptions();
        }

        #region Utility Buttons

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShowHelp(new GALRARIX.Common.FormWrapper(this));
        }

        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(this));
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region Main Clock

        private void m_oMainClockRunningStateClock_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
        {
            UpdateMainClockRunningDisplay();
        }

        private void UpdateMainClockRunningDisplay()
        {
            bool TheIsMainClockRunning = false;
            bool TheIsBlank = false;

            switch ((int)m_lMainClockConstantRunningState)
            {
                case 1:
                    TheIsMainClockRunning = true;
                    break;

                case 2:
                    TheIsMainClockRunning = false;
                    break;

                default:
                    if (m_oMainClockRunningStateClock == null)
                    {
                        TheIsBlank = true;
                    }
                    else
                    {
                        TheIsMainClockRunning = m_oMainClockRunningStateClock.Running;
                    }
                    break;
            }
            UpdateRunningDisplay(lblMainClockRunningState, TheIsMainClockRunning, TheIsBlank);
        }

        private void UpdateRunningDisplay(System.Windows.Forms.Label TheLabel, bool TheIsRunning, bool IsBlank)
        {

            if (IsBlank)
            {
                TheLabel.Text = "";
            }
            else if (TheIsRunning)
            {
                TheLabel.Text = "Running";
                TheLabel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            }
            else
            {
                TheLabel.Text = "Paused";
                TheLabel.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void btnMainClockStart_Click(object sender, System.EventArgs e)
        {
            if (m_oMainClockHandler.Controller != null)
                m_oMainClockHandler.Controller.StartRunning();
        }

        private void btnMainClockStop_Click(object sender, System.EventArgs e)
        {
            if (m_oMainClockHandler.Controller != null)
                m_oMainClockHandler.Controller.StopRunning();
        }

        private void btnMainClockToggleTimeOfDay_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ToggleTimeOfDay();
        }
        private void UpdateMainClockToggleTimeOfDayButton()
        {
            if (m_oMainClockSourceSelector.CurrentSource == BasketballScoreboardPro.MainClockSourceEnum.TimeOfDay)
            {
                btnMainClockToggleTimeOfDay.Text = "Show Period Time";
            }
            else
            {
                btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            }
        }

        #endregion

        #region Key Press Debouncing

        private void frmControlScreen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
                return;
        }

        private void frmControlScreen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
                return;
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, System.Windows.Forms.Keys TheKey)
        {
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
                return;
        }

        #endregion

        #region Form Resizing

        private void frmControlScreen_SizeChanged(System.Object sender, System.EventArgs e)
        {
            if (CodeResizing)
            {
                return;
            }
            StretchContents();
        }

        private void frmControlScreen_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {

            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }

            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        private void StretchContents()
        {
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                {
                    var withBlock = m_oStretch;
                    Microsoft.VisualBasic.Collection oStretchedControls = null;
                    withBlock.StretchProps(ref oStretchedControls);
                }
                if (m_oAutoSizeTeamNames != null)
                {
                    m_oAutoSizeTeamNames.RefreshFont();
                }

                if (m_oAutoSizeLabels != null)
                {
                    m_oAutoSizeLabels.RefreshFont();
                }


                ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        #endregion

        #region Left Score

        private void btnLeftScoreMinus1_Click(object sender, System.EventArgs e)
        {
            m_oLeftScoreHandler.Controller.ChangeValue(-1);
        }

        private void btnLeftScorePlus1_Click(object sender, System.EventArgs e)
        {
            m_oLeftScoreHandler.Controller.ChangeValue(1);
        }

        private void btnLeftScorePlus2_Click(object sender, System.EventArgs e)
        {
            m_oLeftScoreHandler.Controller.ChangeValue(2);
        }

        private void btnLeftScorePlus3_Click(object sender, System.EventArgs e)
        {
            m_oLeftScoreHandler.Controller.ChangeValue(3);
        }

        #endregion

        #region Left Player Fouls

        private void m_oLeftFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oLeftFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
        }

        private void m_oLeftFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        private void btnLeftFoulsMinus1_Click(object sender, System.EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1);
        }

        private void btnLeftFoulsPlus1_Click(object sender, System.EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1);
        }

        #endregion

        #region Left TOL

        private void btnLeftTolMinus1_Click(object sender, System.EventArgs e)
        {
            m_oLeftTolHandler.Controller.ChangeValue(-1);
        }

        private void btnLeftTolPlus1_Click(object sender, System.EventArgs e)
        {
            m_oLeftTolHandler.Controller.ChangeValue(1);
        }

        #endregion

        #region Right Score

        private void btnRightScoreMinus1_Click(object sender, System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(-1);
        }

        private void btnRightScorePlus1_Click(object sender, System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(1);
        }

        private void btnRightScorePlus2_Click(object sender, System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(2);
        }

        private void btnRightScorePlus3_Click(object sender, System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(3);
        }

        #endregion

        #region Right Player Fouls

        private void m_oRightFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oRightFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
        }

        private void m_oRightFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        private void btnRightFoulsMinus1_Click(object sender, System.EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1);
        }

        private void btnRightFoulsPlus1_Click(object sender, System.EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1);
        }

        #endregion

        #region Right TOL

        private void btnRightTolMinus1_Click(object sender, System.EventArgs e)
        {
            m_oRightTolHandler.Controller.ChangeValue(-1);
        }

        private void btnRightTolPlus1_Click(object sender, System.EventArgs e)
        {
            m_oRightTolHandler.Controller.ChangeValue(1);
        }

        #endregion

        #region Game Possession

        private void btnPossessionNone_Click(object sender, System.EventArgs e)
        {
            m_oGamePossessionHandler.UpdateValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
        }

        private void btnPossessionLeft_Click(object sender, System.EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void btnPossessionRight_Click(object sender, System.EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void m_oGamePossessionHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        private void m_oGamePossessionHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            UpdatePossessionIndicators();
        }
        private void UpdatePossessionIndicators()
        {
            UpdatePossessionIndicator(btnPossessionLeft, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(btnPossessionRight, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void UpdatePossessionIndicator(GALRARIX.Common.ButtonTriangleContent TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                TheIndicator.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            }
            else
            {
                TheIndicator.ForeColor = System.Drawing.Color.Transparent;
            }
        }

        #endregion

        #region Period and Main Clock

        private void btnMainClockReset_Click(object sender, System.EventArgs e)
        {
            UIHelper.PeriodTimeResetWithConfirmation(m_oScoreboard);
        }

        private void btnNewGame_Click(object sender, System.EventArgs e)
        {
            UIHelper.NewGameWithConfirmation(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
        }

        private void btnTimeout1_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.Timeout1Toggle();
        }

        private void btnTimeout2_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.Timeout2Toggle();
        }

        private void m_oCanStartMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStartButton(btnMainClockStart, m_oCanStartMainClockWatcher.Source.Data);
        }

        private void m_oCanStopMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnMainClockStop, m_oCanStopMainClockWatcher.Source.Data);
        }

        private void m_oCanResetMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnMainClockReset.Enabled = NewData;
        }

        private void m_oCanToggleTimeOfDayWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnMainClockToggleTimeOfDay.Enabled = NewData;
        }

        private void btnPeriodMinus1_Click(object sender, System.EventArgs e)
        {
            m_oPeriodHandler.Controller.ChangeValue(-1);
        }

        private void btnPeriodPlus1_Click(object sender, System.EventArgs e)
        {
            m_oPeriodHandler.Controller.ChangeValue(1);
        }

        #endregion

        #region Shot Clock

        private void btnShotClockReset1_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShotClockTimeReset1();
        }

        private void btnShotClockReset2_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShotClockTimeReset2();
        }

        private void btnShotClockStart_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShotClockTimeController.StartRunning();
        }

        private void btnShotClockStop_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShotClockTimeController.StopRunning();
        }

        private void m_oCanStartShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStartButton(btnShotClockStart, NewData);
        }

        private void m_oCanStopShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnShotClockStop, NewData);
        }

        private void m_oCanResetShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnShotClockReset1.Enabled = NewData;
            btnShotClockReset2.Enabled = NewData;
        }
        private void m_oShotClockTime_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
        {
            UpdateShotClockRunningDisplay();
        }
        private void UpdateShotClockRunningDisplay()
        {
            bool isRunning = m_oScoreboard.ShotClockTime.Running;
            UpdateRunningDisplay(lblShotClockRunningState, isRunning, false);
        }

        #endregion

        #region Misc Buttons

        private void btnSoundBuzzer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_oScoreboard.SoundBuzzerStart();
        }

        private void btnSoundBuzzer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_oScoreboard.SoundBuzzerStop();
        }

        private void btnShowScoreboard_Click(object sender, System.EventArgs e)
        {
            m_oScoreboard.ShowScoreboard();
        }

        private void m_oCanShowScoreboardWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnShowScoreboard.Enabled = NewData;
        }

        private void btnCorrection_Click(object sender, System.EventArgs e)
        {
            UIHelper.ShowCorrectionScreen(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
        }

        private void btnChoosePlayersOnCourt_Click(object sender, System.EventArgs e)
        {
            UIHelper.ChoosePlayersOnCourt(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
        }

        private void btnResetTeamFouls_Click(object sender, System.EventArgs e)
        {
            UIHelper.ResetTeamFoulsWithConfirmation(m_oScoreboard);
        }

        #endregion

        #region Start/Stop Button Colouring

        private void UpdateStartButton(System.Windows.Forms.Button TheButton, bool CanUse)
        {
            {
                var withBlock = TheButton;
                if (CanUse)
                {
                    withBlock.Enabled = true;
                    withBlock.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    withBlock.Enabled = false;
                    withBlock.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        private void UpdateStopButton(System.Windows.Forms.Button TheButton, bool CanUse)
        {
            {
                var withBlock = TheButton;
                if (CanUse)
                {
                    withBlock.Enabled = true;
                    withBlock.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
                }
                else
                {
                    withBlock.Enabled = false;
                    withBlock.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        #endregion

        #region Timeout Button Text

        private void m_oTimeoutTypeWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum> sender, BasketballScoreboardPro.TimeoutTypeEnum NewData)
        {
            UpdateTimeoutButtons();
        }

        #endregion

        #region Bonuses

        private void m_oTeam1SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpLeftSingleBonus, NewData);
        }

        private void m_oTeam1DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpLeftDoubleBonus, NewData);
        }

        private void m_oTeam2SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpRightSingleBonus, NewData);
        }

        private void m_oTeam2DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpRightDoubleBonus, NewData);
        }

        private void UpdateBonusIndicator(Microsoft.VisualBasic.PowerPacks.OvalShape TheIndicator, bool IsEnabled)
        {
            if (IsEnabled)
            {
                TheIndicator.FillColor = System.Drawing.Color.FromArgb(255, 128, 0);
            }
            else
            {
                TheIndicator.FillColor = System.Drawing.Color.Transparent;
            }
        }

        #endregion

        private void HighlightElement_Enter(object sender, System.EventArgs e)
        {
            ctlHighlight.SelectedElement((System.Windows.Forms.Control)sender, false);
        }
        private void HighlightElement_Leave(object sender, System.EventArgs e)
        {
            ctlHighlight.ElementNotSelected((System.Windows.Forms.Control)sender);
        }

        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            if (ShapeContainer1 != null)
            {
                var withBlock = ShapeContainer1;
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref withBlock, factor, System.Windows.Forms.BoundsSpecified.All);
                ShapeContainer1 = withBlock;
            }
            base.ScaleControl(factor, specified);
        }

        private void frmControlScreen_Activated(object sender, System.EventArgs e)
        {
            IsFormActive = true;
        }

        private void frmControlScreen_Deactivate(object sender, System.EventArgs e)
        {
            IsFormActive = false;
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private bool IsFormActive {
            get { return m_IsFormActive; }
            set { if (value == m_IsFormActive) return; m_IsFormActive = value; UpdateHighlightVisible(); }
        }
#pragma warning restore 1591
    }
}
