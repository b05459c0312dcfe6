namespace Basketball_Scoreboard_Pro {
    internal partial class frmControlScreen : MD.Scoreboard.BaseScoreboardForm {

        internal virtual GALRARIX.Common.ButtonTriangleContent btnPossessionRight {
            get {
                return _btnPossessionRight;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnPossessionRight_Click;
                if (_btnPossessionRight is not null) {
                    _btnPossessionRight.Click -= handler;
                }

                _btnPossessionRight = value;
                if (_btnPossessionRight is not null) {
                    _btnPossessionRight.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.Common.VideoPlayerControl vpcVideoPlayerControl {
            get {
                return _vpcVideoPlayerControl;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.Common.VideoPlayerControl.ConfigureClickedEventHandler handler = vpcVideoPlayerControl_ConfigureClicked;
                if (_vpcVideoPlayerControl is not null) {
                    _vpcVideoPlayerControl.ConfigureClicked -= handler;
                }

                _vpcVideoPlayerControl = value;
                if (_vpcVideoPlayerControl is not null) {
                    _vpcVideoPlayerControl.ConfigureClicked += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnShowScoreboard {
            get {
                return _btnShowScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnShowScoreboard_Click;
                if (_btnShowScoreboard is not null) {
                    _btnShowScoreboard.Click -= handler;
                }

                _btnShowScoreboard = value;
                if (_btnShowScoreboard is not null) {
                    _btnShowScoreboard.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnChoosePlayersOnCourt {
            get {
                return _btnChoosePlayersOnCourt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnChoosePlayersOnCourt_Click;
                if (_btnChoosePlayersOnCourt is not null) {
                    _btnChoosePlayersOnCourt.Click -= handler;
                }

                _btnChoosePlayersOnCourt = value;
                if (_btnChoosePlayersOnCourt is not null) {
                    _btnChoosePlayersOnCourt.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnResetTeamFouls {
            get {
                return _btnResetTeamFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnResetTeamFouls_Click;
                if (_btnResetTeamFouls is not null) {
                    _btnResetTeamFouls.Click -= handler;
                }

                _btnResetTeamFouls = value;
                if (_btnResetTeamFouls is not null) {
                    _btnResetTeamFouls.Click += handler;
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
                System.EventHandler handler = btnMainClockStart_Click;
                if (_btnMainClockStart is not null) {
                    _btnMainClockStart.Click -= handler;
                }

                _btnMainClockStart = value;
                if (_btnMainClockStart is not null) {
                    _btnMainClockStart.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnMainClockStop {
            get {
                return _btnMainClockStop;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnMainClockStop_Click;
                if (_btnMainClockStop is not null) {
                    _btnMainClockStop.Click -= handler;
                }

                _btnMainClockStop = value;
                if (_btnMainClockStop is not null) {
                    _btnMainClockStop.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnShotClockStop {
            get {
                return _btnShotClockStop;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnShotClockStop_Click;
                if (_btnShotClockStop is not null) {
                    _btnShotClockStop.Click -= handler;
                }

                _btnShotClockStop = value;
                if (_btnShotClockStop is not null) {
                    _btnShotClockStop.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnShotClockStart {
            get {
                return _btnShotClockStart;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnShotClockStart_Click;
                if (_btnShotClockStart is not null) {
                    _btnShotClockStart.Click -= handler;
                }

                _btnShotClockStart = value;
                if (_btnShotClockStart is not null) {
                    _btnShotClockStart.Click += handler;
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
                System.EventHandler leaveHandler = HighlightElement_Leave;
                System.EventHandler enterHandler = HighlightElement_Enter;
                if (_lednPlayerFouls is not null) {
                    _lednPlayerFouls.Leave -= leaveHandler;
                    _lednPlayerFouls.Enter -= enterHandler;
                }

                _lednPlayerFouls = value;
                if (_lednPlayerFouls is not null) {
                    _lednPlayerFouls.Leave += leaveHandler;
                    _lednPlayerFouls.Enter += enterHandler;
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
                System.EventHandler leaveHandler = HighlightElement_Leave;
                System.EventHandler enterHandler = HighlightElement_Enter;
                if (_lednPlayerNumber is not null) {
                    _lednPlayerNumber.Leave -= leaveHandler;
                    _lednPlayerNumber.Enter -= enterHandler;
                }

                _lednPlayerNumber = value;
                if (_lednPlayerNumber is not null) {
                    _lednPlayerNumber.Leave += leaveHandler;
                    _lednPlayerNumber.Enter += enterHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnEnterPlayerFouls {
            get {
                return _btnEnterPlayerFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = btnEnterPlayerFouls_Click;
                if (_btnEnterPlayerFouls is not null) {
                    _btnEnterPlayerFouls.Click -= handler;
                }

                _btnEnterPlayerFouls = value;
                if (_btnEnterPlayerFouls is not null) {
                    _btnEnterPlayerFouls.Click += handler;
                }
            }
        }

        protected virtual BasketballScoreboardPro m_oScoreboard {
            get {
                return _m_oScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                BasketballScoreboardPro.OptionsChangedEventHandler handler = m_oScoreboard_OptionsChanged;
                if (_m_oScoreboard is not null) {
                    _m_oScoreboard.OptionsChanged -= handler;
                }

                _m_oScoreboard = value;
                if (_m_oScoreboard is not null) {
                    _m_oScoreboard.OptionsChanged += handler;
                }
            }
        }

        private GALRARIX.TimeComponents.IClockSource m_oMainClockRunningStateClock {
            get {
                return _m_oMainClockRunningStateClock;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler handler = m_oMainClockRunningStateClock_RunningChanged;
                if (_m_oMainClockRunningStateClock is not null) {
                    _m_oMainClockRunningStateClock.RunningChanged -= handler;
                }

                _m_oMainClockRunningStateClock = value;
                if (_m_oMainClockRunningStateClock is not null) {
                    _m_oMainClockRunningStateClock.RunningChanged += handler;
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
                GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler handler = m_oShotClockTime_RunningChanged;
                if (_m_oShotClockTime is not null) {
                    _m_oShotClockTime.RunningChanged -= handler;
                }

                _m_oShotClockTime = value;
                if (_m_oShotClockTime is not null) {
                    _m_oShotClockTime.RunningChanged += handler;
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
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler valueSetHandler = m_oLeftFoulsHandler_ValueSet;
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler valueClearedHandler = m_oLeftFoulsHandler_ValueCleared;
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler valueChangeHandler = m_oLeftFoulsHandler_ValueChange;
                if (_m_oLeftFoulsHandler is not null) {
                    _m_oLeftFoulsHandler.ValueSet -= valueSetHandler;
                    _m_oLeftFoulsHandler.ValueCleared -= valueClearedHandler;
                    _m_oLeftFoulsHandler.ValueChange -= valueChangeHandler;
                }

                _m_oLeftFoulsHandler = value;
                if (_m_oLeftFoulsHandler is not null) {
                    _m_oLeftFoulsHandler.ValueSet += valueSetHandler;
                    _m_oLeftFoulsHandler.ValueCleared += valueClearedHandler;
                    _m_oLeftFoulsHandler.ValueChange += valueChangeHandler;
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
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler valueSetHandler = m_oRightFoulsHandler_ValueSet;
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler valueClearedHandler = m_oRightFoulsHandler_ValueCleared;
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler valueChangeHandler = m_oRightFoulsHandler_ValueChange;
                if (_m_oRightFoulsHandler is not null) {
                    _m_oRightFoulsHandler.ValueSet -= valueSetHandler;
                    _m_oRightFoulsHandler.ValueCleared -= valueClearedHandler;
                    _m_oRightFoulsHandler.ValueChange -= valueChangeHandler;
                }

                _m_oRightFoulsHandler = value;
                if (_m_oRightFoulsHandler is not null) {
                    _m_oRightFoulsHandler.ValueSet += valueSetHandler;
                    _m_oRightFoulsHandler.ValueCleared += valueClearedHandler;
                    _m_oRightFoulsHandler.ValueChange += valueChangeHandler;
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
                MD.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler updateDisplayHandler = m_oGamePossessionHandler_UpdateDisplay;
                MD.PossessionComponents.PossessionHandler.ValueChangedEventHandler valueChangedHandler = m_oGamePossessionHandler_ValueChanged;
                if (_m_oGamePossessionHandler is not null) {
                    _m_oGamePossessionHandler.UpdateDisplay -= updateDisplayHandler;
                    _m_oGamePossessionHandler.ValueChanged -= valueChangedHandler;
                }

                _m_oGamePossessionHandler = value;
                if (_m_oGamePossessionHandler is not null) {
                    _m_oGamePossessionHandler.UpdateDisplay += updateDisplayHandler;
                    _m_oGamePossessionHandler.ValueChanged += valueChangedHandler;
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
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam1SingleBonusWatcher_DataChanged;
                if (_m_oTeam1SingleBonusWatcher is not null) {
                    _m_oTeam1SingleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam1SingleBonusWatcher = value;
                if (_m_oTeam1SingleBonusWatcher is not null) {
                    _m_oTeam1SingleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher {
            get {
                return _m_oTeam1DoubleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam1DoubleBonusWatcher_DataChanged;
                if (_m_oTeam1DoubleBonusWatcher is not null) {
                    _m_oTeam1DoubleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam1DoubleBonusWatcher = value;
                if (_m_oTeam1DoubleBonusWatcher is not null) {
                    _m_oTeam1DoubleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher {
            get {
                return _m_oTeam2SingleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam2SingleBonusWatcher_DataChanged;
                if (_m_oTeam2SingleBonusWatcher is not null) {
                    _m_oTeam2SingleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam2SingleBonusWatcher = value;
                if (_m_oTeam2SingleBonusWatcher is not null) {
                    _m_oTeam2SingleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher {
            get {
                return _m_oTeam2DoubleBonusWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam2DoubleBonusWatcher_DataChanged;
                if (_m_oTeam2DoubleBonusWatcher is not null) {
                    _m_oTeam2DoubleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam2DoubleBonusWatcher = value;
                if (_m_oTeam2DoubleBonusWatcher is not null) {
                    _m_oTeam2DoubleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher {
            get {
                return _m_oCreatedByWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler handler = m_oCreatedByWatcher_DataChanged;
                if (_m_oCreatedByWatcher is not null) {
                    _m_oCreatedByWatcher.DataChanged -= handler;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher is not null) {
                    _m_oCreatedByWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.Common.KeyDebounce m_oKeyDebounce {
            get {
                return _m_oKeyDebounce;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler handler = m_oKeyDebounce_DebouncedKeyDown;
                if (_m_oKeyDebounce is not null) {
                    _m_oKeyDebounce.DebouncedKeyDown -= handler;
                }

                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce is not null) {
                    _m_oKeyDebounce.DebouncedKeyDown += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcher {
            get {
                return _m_oCanStartMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStartMainClockWatcher_DataChanged;
                if (_m_oCanStartMainClockWatcher is not null) {
                    _m_oCanStartMainClockWatcher.DataChanged -= handler;
                }

                _m_oCanStartMainClockWatcher = value;
                if (_m_oCanStartMainClockWatcher is not null) {
                    _m_oCanStartMainClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcher {
            get {
                return _m_oCanStopMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStopMainClockWatcher_DataChanged;
                if (_m_oCanStopMainClockWatcher is not null) {
                    _m_oCanStopMainClockWatcher.DataChanged -= handler;
                }

                _m_oCanStopMainClockWatcher = value;
                if (_m_oCanStopMainClockWatcher is not null) {
                    _m_oCanStopMainClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcher {
            get {
                return _m_oCanResetMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanResetMainClockWatcher_DataChanged;
                if (_m_oCanResetMainClockWatcher is not null) {
                    _m_oCanResetMainClockWatcher.DataChanged -= handler;
                }

                _m_oCanResetMainClockWatcher = value;
                if (_m_oCanResetMainClockWatcher is not null) {
                    _m_oCanResetMainClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum> m_oTimeoutTypeWatcher {
            get {
                return _m_oTimeoutTypeWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum>.DataChangedEventHandler handler = m_oTimeoutTypeWatcher_DataChanged;
                if (_m_oTimeoutTypeWatcher is not null) {
                    _m_oTimeoutTypeWatcher.DataChanged -= handler;
                }

                _m_oTimeoutTypeWatcher = value;
                if (_m_oTimeoutTypeWatcher is not null) {
                    _m_oTimeoutTypeWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher {
            get {
                return _m_oCanToggleTimeOfDayWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanToggleTimeOfDayWatcher_DataChanged;
                if (_m_oCanToggleTimeOfDayWatcher is not null) {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged -= handler;
                }

                _m_oCanToggleTimeOfDayWatcher = value;
                if (_m_oCanToggleTimeOfDayWatcher is not null) {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged += handler;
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
