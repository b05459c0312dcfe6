namespace Basketball_Scoreboard_Pro {
    internal partial class frmControlScreen : MD.Scoreboard.BaseScoreboardForm {

        internal virtual GALRARIX.Common.ButtonTriangleContent btnPossessionRight {
            get {
                return _btnPossessionRight;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnPossessionRight_Click;
                if (_btnPossessionRight is not null) {
                    _btnPossessionRight.Click -= _Handler1;
                }

                _btnPossessionRight = value;
                if (_btnPossessionRight is not null) {
                    _btnPossessionRight.Click += _Handler1;
                }
            }
        }

        internal virtual GALRARIX.Common.VideoPlayerControl vpcVideoPlayerControl {
            get {
                return _vpcVideoPlayerControl;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.Common.VideoPlayerControl.ConfigureClickedEventHandler _Handler1 = vpcVideoPlayerControl_ConfigureClicked;
                if (_vpcVideoPlayerControl is not null) {
                    _vpcVideoPlayerControl.ConfigureClicked -= _Handler1;
                }

                _vpcVideoPlayerControl = value;
                if (_vpcVideoPlayerControl is not null) {
                    _vpcVideoPlayerControl.ConfigureClicked += _Handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnShowScoreboard {
            get {
                return _btnShowScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnShowScoreboard_Click;
                if (_btnShowScoreboard is not null) {
                    _btnShowScoreboard.Click -= _Handler1;
                }

                _btnShowScoreboard = value;
                if (_btnShowScoreboard is not null) {
                    _btnShowScoreboard.Click += _Handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnChoosePlayersOnCourt {
            get {
                return _btnChoosePlayersOnCourt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnChoosePlayersOnCourt_Click;
                if (_btnChoosePlayersOnCourt is not null) {
                    _btnChoosePlayersOnCourt.Click -= _Handler1;
                }

                _btnChoosePlayersOnCourt = value;
                if (_btnChoosePlayersOnCourt is not null) {
                    _btnChoosePlayersOnCourt.Click += _Handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnResetTeamFouls {
            get {
                return _btnResetTeamFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnResetTeamFouls_Click;
                if (_btnResetTeamFouls is not null) {
                    _btnResetTeamFouls.Click -= _Handler1;
                }

                _btnResetTeamFouls = value;
                if (_btnResetTeamFouls is not null) {
                    _btnResetTeamFouls.Click += _Handler1;
                }
            }
        }

        internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent {
            get {
                return _cdTopDisplayContent;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _cdTopDisplayContent = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblBonus {
            get {
                return _lblBonus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _lblBonus = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox picScoreboardLogoNoShotClock {
            get {
                return _picScoreboardLogoNoShotClock;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _picScoreboardLogoNoShotClock = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnMainClockStart {
            get {
                return _btnMainClockStart;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnMainClockStart_Click;
                if (_btnMainClockStart is not null) {
                    _btnMainClockStart.Click -= _Handler1;
                }

                _btnMainClockStart = value;
                if (_btnMainClockStart is not null) {
                    _btnMainClockStart.Click += _Handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnMainClockStop {
            get {
                return _btnMainClockStop;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnMainClockStop_Click;
                if (_btnMainClockStop is not null) {
                    _btnMainClockStop.Click -= _Handler1;
                }

                _btnMainClockStop = value;
                if (_btnMainClockStop is not null) {
                    _btnMainClockStop.Click += _Handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnShotClockStop {
            get {
                return _btnShotClockStop;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnShotClockStop_Click;
                if (_btnShotClockStop is not null) {
                    _btnShotClockStop.Click -= _Handler1;
                }

                _btnShotClockStop = value;
                if (_btnShotClockStop is not null) {
                    _btnShotClockStop.Click += _Handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnShotClockStart {
            get {
                return _btnShotClockStart;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnShotClockStart_Click;
                if (_btnShotClockStart is not null) {
                    _btnShotClockStart.Click -= _Handler1;
                }

                _btnShotClockStart = value;
                if (_btnShotClockStart is not null) {
                    _btnShotClockStart.Click += _Handler1;
                }
            }
        }

        internal virtual GALRARIX.Common.Highlight ctlHighlight {
            get {
                return _ctlHighlight;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _ctlHighlight = value;
            }
        }

        internal virtual MD.LED.LEDNumber lednPlayerFouls {
            get {
                return _lednPlayerFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = HighlightElement_Leave;
                System.EventHandler _Handler2 = HighlightElement_Enter;
                if (_lednPlayerFouls is not null) {
                    _lednPlayerFouls.Leave -= _Handler1;
                    _lednPlayerFouls.Enter -= _Handler2;
                }

                _lednPlayerFouls = value;
                if (_lednPlayerFouls is not null) {
                    _lednPlayerFouls.Leave += _Handler1;
                    _lednPlayerFouls.Enter += _Handler2;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblPlayerNumber {
            get {
                return _lblPlayerNumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _lblPlayerNumber = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblPlayerFoul {
            get {
                return _lblPlayerFoul;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _lblPlayerFoul = value;
            }
        }

        internal virtual MD.LED.LEDNumber lednPlayerNumber {
            get {
                return _lednPlayerNumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = HighlightElement_Leave;
                System.EventHandler _Handler2 = HighlightElement_Enter;
                if (_lednPlayerNumber is not null) {
                    _lednPlayerNumber.Leave -= _Handler1;
                    _lednPlayerNumber.Enter -= _Handler2;
                }

                _lednPlayerNumber = value;
                if (_lednPlayerNumber is not null) {
                    _lednPlayerNumber.Leave += _Handler1;
                    _lednPlayerNumber.Enter += _Handler2;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnEnterPlayerFouls {
            get {
                return _btnEnterPlayerFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler _Handler1 = btnEnterPlayerFouls_Click;
                if (_btnEnterPlayerFouls is not null) {
                    _btnEnterPlayerFouls.Click -= _Handler1;
                }

                _btnEnterPlayerFouls = value;
                if (_btnEnterPlayerFouls is not null) {
                    _btnEnterPlayerFouls.Click += _Handler1;
                }
            }
        }

        protected virtual BasketballScoreboardPro m_oScoreboard {
            get {
                return _m_oScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                BasketballScoreboardPro.OptionsChangedEventHandler _Handler1 = m_oScoreboard_OptionsChanged;
                if (_m_oScoreboard is not null) {
                    _m_oScoreboard.OptionsChanged -= _Handler1;
                }

                _m_oScoreboard = value;
                if (_m_oScoreboard is not null) {
                    _m_oScoreboard.OptionsChanged += _Handler1;
                }
            }
        }

        private GALRARIX.TimeComponents.IClockSource m_oMainClockRunningStateClock {
            get {
                return _m_oMainClockRunningStateClock;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler _Handler1 = m_oMainClockRunningStateClock_RunningChanged;
                if (_m_oMainClockRunningStateClock is not null) {
                    _m_oMainClockRunningStateClock.RunningChanged -= _Handler1;
                }

                _m_oMainClockRunningStateClock = value;
                if (_m_oMainClockRunningStateClock is not null) {
                    _m_oMainClockRunningStateClock.RunningChanged += _Handler1;
                }
            }
        }

        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler {
            get {
                return _m_oMainClockHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oMainClockHandler = value;
            }
        }

        private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler {
            get {
                return _m_oShotClockTimeHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oShotClockTimeHandler = value;
            }
        }

        private GALRARIX.TimeComponents.ClockReadOnly m_oShotClockTime {
            get {
                return _m_oShotClockTime;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler _Handler1 = m_oShotClockTime_RunningChanged;
                if (_m_oShotClockTime is not null) {
                    _m_oShotClockTime.RunningChanged -= _Handler1;
                }

                _m_oShotClockTime = value;
                if (_m_oShotClockTime is not null) {
                    _m_oShotClockTime.RunningChanged += _Handler1;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler {
            get {
                return _m_oLeftScoreHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oLeftScoreHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oLeftFoulsHandler {
            get {
                return _m_oLeftFoulsHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler _Handler1 = m_oLeftFoulsHandler_ValueSet;
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler _Handler2 = m_oLeftFoulsHandler_ValueCleared;
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler _Handler3 = m_oLeftFoulsHandler_ValueChange;
                if (_m_oLeftFoulsHandler is not null) {
                    _m_oLeftFoulsHandler.ValueSet -= _Handler1;
                    _m_oLeftFoulsHandler.ValueCleared -= _Handler2;
                    _m_oLeftFoulsHandler.ValueChange -= _Handler3;
                }

                _m_oLeftFoulsHandler = value;
                if (_m_oLeftFoulsHandler is not null) {
                    _m_oLeftFoulsHandler.ValueSet += _Handler1;
                    _m_oLeftFoulsHandler.ValueCleared += _Handler2;
                    _m_oLeftFoulsHandler.ValueChange += _Handler3;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oLeftTolHandler {
            get {
                return _m_oLeftTolHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oLeftTolHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler {
            get {
                return _m_oRightScoreHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oRightScoreHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oRightFoulsHandler {
            get {
                return _m_oRightFoulsHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler _Handler1 = m_oRightFoulsHandler_ValueSet;
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler _Handler2 = m_oRightFoulsHandler_ValueCleared;
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler _Handler3 = m_oRightFoulsHandler_ValueChange;
                if (_m_oRightFoulsHandler is not null) {
                    _m_oRightFoulsHandler.ValueSet -= _Handler1;
                    _m_oRightFoulsHandler.ValueCleared -= _Handler2;
                    _m_oRightFoulsHandler.ValueChange -= _Handler3;
                }

                _m_oRightFoulsHandler = value;
                if (_m_oRightFoulsHandler is not null) {
                    _m_oRightFoulsHandler.ValueSet += _Handler1;
                    _m_oRightFoulsHandler.ValueCleared += _Handler2;
                    _m_oRightFoulsHandler.ValueChange += _Handler3;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oRightTolHandler {
            get {
                return _m_oRightTolHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oRightTolHandler = value;
            }
        }

        private MD.StringComponents.StringHandler m_oPlayerNumberHandler {
            get {
                return _m_oPlayerNumberHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oPlayerNumberHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oPlayerFoulsHandler {
            get {
                return _m_oPlayerFoulsHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oPlayerFoulsHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler {
            get {
                return _m_oPeriodHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oPeriodHandler = value;
            }
        }

        private MD.PossessionComponents.PossessionHandler m_oGamePossessionHandler {
            get {
                return _m_oGamePossessionHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                MD.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler _Handler1 = m_oGamePossessionHandler_UpdateDisplay;
                MD.PossessionComponents.PossessionHandler.ValueChangedEventHandler _Handler2 = m_oGamePossessionHandler_ValueChanged;
                if (_m_oGamePossessionHandler is not null) {
                    _m_oGamePossessionHandler.UpdateDisplay -= _Handler1;
                    _m_oGamePossessionHandler.ValueChanged -= _Handler2;
                }

                _m_oGamePossessionHandler = value;
                if (_m_oGamePossessionHandler is not null) {
                    _m_oGamePossessionHandler.UpdateDisplay += _Handler1;
                    _m_oGamePossessionHandler.ValueChanged += _Handler2;
                }
            }
        }

        private TeamPlayerStatistics.ExternalController m_oTeam1PlayerStatisticsController {
            get {
                return _m_oTeam1PlayerStatisticsController;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oTeam1PlayerStatisticsController = value;
            }
        }

        private TeamPlayerStatistics.ExternalController m_oTeam2PlayerStatisticsController {
            get {
                return _m_oTeam2PlayerStatisticsController;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _m_oTeam2PlayerStatisticsController = value;
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher {
            get {
                return _m_oTeam1SingleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oTeam1SingleBonusWatcher_DataChanged;
                if (_m_oTeam1SingleBonusWatcher is not null) {
                    _m_oTeam1SingleBonusWatcher.DataChanged -= _Handler1;
                }

                _m_oTeam1SingleBonusWatcher = value;
                if (_m_oTeam1SingleBonusWatcher is not null) {
                    _m_oTeam1SingleBonusWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher {
            get {
                return _m_oTeam1DoubleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oTeam1DoubleBonusWatcher_DataChanged;
                if (_m_oTeam1DoubleBonusWatcher is not null) {
                    _m_oTeam1DoubleBonusWatcher.DataChanged -= _Handler1;
                }

                _m_oTeam1DoubleBonusWatcher = value;
                if (_m_oTeam1DoubleBonusWatcher is not null) {
                    _m_oTeam1DoubleBonusWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher {
            get {
                return _m_oTeam2SingleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oTeam2SingleBonusWatcher_DataChanged;
                if (_m_oTeam2SingleBonusWatcher is not null) {
                    _m_oTeam2SingleBonusWatcher.DataChanged -= _Handler1;
                }

                _m_oTeam2SingleBonusWatcher = value;
                if (_m_oTeam2SingleBonusWatcher is not null) {
                    _m_oTeam2SingleBonusWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher {
            get {
                return _m_oTeam2DoubleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oTeam2DoubleBonusWatcher_DataChanged;
                if (_m_oTeam2DoubleBonusWatcher is not null) {
                    _m_oTeam2DoubleBonusWatcher.DataChanged -= _Handler1;
                }

                _m_oTeam2DoubleBonusWatcher = value;
                if (_m_oTeam2DoubleBonusWatcher is not null) {
                    _m_oTeam2DoubleBonusWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher {
            get {
                return _m_oCreatedByWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler _Handler1 = m_oCreatedByWatcher_DataChanged;
                if (_m_oCreatedByWatcher is not null) {
                    _m_oCreatedByWatcher.DataChanged -= _Handler1;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher is not null) {
                    _m_oCreatedByWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.Common.KeyDebounce m_oKeyDebounce {
            get {
                return _m_oKeyDebounce;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler _Handler1 = m_oKeyDebounce_DebouncedKeyDown;
                if (_m_oKeyDebounce is not null) {
                    _m_oKeyDebounce.DebouncedKeyDown -= _Handler1;
                }

                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce is not null) {
                    _m_oKeyDebounce.DebouncedKeyDown += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcher {
            get {
                return _m_oCanStartMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oCanStartMainClockWatcher_DataChanged;
                if (_m_oCanStartMainClockWatcher is not null) {
                    _m_oCanStartMainClockWatcher.DataChanged -= _Handler1;
                }

                _m_oCanStartMainClockWatcher = value;
                if (_m_oCanStartMainClockWatcher is not null) {
                    _m_oCanStartMainClockWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcher {
            get {
                return _m_oCanStopMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oCanStopMainClockWatcher_DataChanged;
                if (_m_oCanStopMainClockWatcher is not null) {
                    _m_oCanStopMainClockWatcher.DataChanged -= _Handler1;
                }

                _m_oCanStopMainClockWatcher = value;
                if (_m_oCanStopMainClockWatcher is not null) {
                    _m_oCanStopMainClockWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcher {
            get {
                return _m_oCanResetMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oCanResetMainClockWatcher_DataChanged;
                if (_m_oCanResetMainClockWatcher is not null) {
                    _m_oCanResetMainClockWatcher.DataChanged -= _Handler1;
                }

                _m_oCanResetMainClockWatcher = value;
                if (_m_oCanResetMainClockWatcher is not null) {
                    _m_oCanResetMainClockWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum> m_oTimeoutTypeWatcher {
            get {
                return _m_oTimeoutTypeWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum>.DataChangedEventHandler _Handler1 = m_oTimeoutTypeWatcher_DataChanged;
                if (_m_oTimeoutTypeWatcher is not null) {
                    _m_oTimeoutTypeWatcher.DataChanged -= _Handler1;
                }

                _m_oTimeoutTypeWatcher = value;
                if (_m_oTimeoutTypeWatcher is not null) {
                    _m_oTimeoutTypeWatcher.DataChanged += _Handler1;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher {
            get {
                return _m_oCanToggleTimeOfDayWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler _Handler1 = m_oCanToggleTimeOfDayWatcher_DataChanged;
                if (_m_oCanToggleTimeOfDayWatcher is not null) {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged -= _Handler1;
                }

                _m_oCanToggleTimeOfDayWatcher = value;
                if (_m_oCanToggleTimeOfDayWatcher is not null) {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged += _Handler1;
                }
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpLeftDoubleBonus {
            get {
                return _shpLeftDoubleBonus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _shpLeftDoubleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpLeftSingleBonus {
            get {
                return _shpLeftSingleBonus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _shpLeftSingleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpRightSingleBonus {
            get {
                return _shpRightSingleBonus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _shpRightSingleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpRightDoubleBonus {
            get {
                return _shpRightDoubleBonus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _shpRightDoubleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
            get {
                return _ShapeContainer1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _ShapeContainer1 = value;
            }
        }
    }
}
