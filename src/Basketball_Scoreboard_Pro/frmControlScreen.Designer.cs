namespace Basketball_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("picTeamLogoLeft")]
        private System.Windows.Forms.PictureBox _picTeamLogoLeft;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblLeftScore")]
        private System.Windows.Forms.Label _lblLeftScore;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednLeftFouls")]
        private GALRARIX.LED.LEDNumber _lednLeftFouls;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednLeftTol")]
        private GALRARIX.LED.LEDNumber _lednLeftTol;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblLeftTimeoutsLeft")]
        private System.Windows.Forms.Label _lblLeftTimeoutsLeft;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblLeftFouls")]
        private System.Windows.Forms.Label _lblLeftFouls;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftFoulsPlus1")]
        private System.Windows.Forms.Button _btnLeftFoulsPlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftFoulsMinus1")]
        private System.Windows.Forms.Button _btnLeftFoulsMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftTolMinus1")]
        private System.Windows.Forms.Button _btnLeftTolMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftTolPlus1")]
        private System.Windows.Forms.Button _btnLeftTolPlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednLeftScore")]
        private GALRARIX.LED.LEDNumber _lednLeftScore;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftScorePlus2")]
        private System.Windows.Forms.Button _btnLeftScorePlus2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftScorePlus3")]
        private System.Windows.Forms.Button _btnLeftScorePlus3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftScorePlus1")]
        private System.Windows.Forms.Button _btnLeftScorePlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeftScoreMinus1")]
        private System.Windows.Forms.Button _btnLeftScoreMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblTeamNameLeft")]
        private System.Windows.Forms.Label _lblTeamNameLeft;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblRightScore")]
        private System.Windows.Forms.Label _lblRightScore;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednRightFouls")]
        private GALRARIX.LED.LEDNumber _lednRightFouls;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednRightTol")]
        private GALRARIX.LED.LEDNumber _lednRightTol;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblRightTimeoutsLeft")]
        private System.Windows.Forms.Label _lblRightTimeoutsLeft;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblRightFouls")]
        private System.Windows.Forms.Label _lblRightFouls;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightFoulsPlus1")]
        private System.Windows.Forms.Button _btnRightFoulsPlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightFoulsMinus1")]
        private System.Windows.Forms.Button _btnRightFoulsMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightTolMinus1")]
        private System.Windows.Forms.Button _btnRightTolMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightTolPlus1")]
        private System.Windows.Forms.Button _btnRightTolPlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPeriod")]
        private System.Windows.Forms.Label _lblPeriod;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblShotClock")]
        private System.Windows.Forms.Label _lblShotClock;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblMainClockSource")]
        private System.Windows.Forms.Label _lblMainClockSource;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednRightScore")]
        private GALRARIX.LED.LEDNumber _lednRightScore;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblShotClockRunningState")]
        private System.Windows.Forms.Label _lblShotClockRunningState;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblMainClockRunningState")]
        private System.Windows.Forms.Label _lblMainClockRunningState;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightScorePlus2")]
        private System.Windows.Forms.Button _btnRightScorePlus2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ledtMainClock")]
        private GALRARIX.LED.LEDTime _ledtMainClock;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightScorePlus3")]
        private System.Windows.Forms.Button _btnRightScorePlus3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ledtShotClock")]
        private GALRARIX.LED.LEDTime _ledtShotClock;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightScorePlus1")]
        private System.Windows.Forms.Button _btnRightScorePlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednPeriod")]
        private GALRARIX.LED.LEDNumber _lednPeriod;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRightScoreMinus1")]
        private System.Windows.Forms.Button _btnRightScoreMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnPeriodMinus1")]
        private System.Windows.Forms.Button _btnPeriodMinus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnPeriodPlus1")]
        private System.Windows.Forms.Button _btnPeriodPlus1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnShotClockReset2")]
        private System.Windows.Forms.Button _btnShotClockReset2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnMainClockReset")]
        private System.Windows.Forms.Button _btnMainClockReset;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnSoundBuzzer")]
        private System.Windows.Forms.Button _btnSoundBuzzer;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnExit")]
        private System.Windows.Forms.Button _btnExit;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnNewGame")]
        private System.Windows.Forms.Button _btnNewGame;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPossession")]
        private System.Windows.Forms.Label _lblPossession;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnPossessionNone")]
        private System.Windows.Forms.Button _btnPossessionNone;
        [System.Runtime.CompilerServices.AccessedThroughProperty("picScoreboardLogo")]
        private System.Windows.Forms.PictureBox _picScoreboardLogo;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblCreatedBy")]
        private System.Windows.Forms.Label _lblCreatedBy;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnOptions")]
        private System.Windows.Forms.Button _btnOptions;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnHelp")]
        private System.Windows.Forms.Button _btnHelp;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnShotClockReset1")]
        private System.Windows.Forms.Button _btnShotClockReset1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnTimeout2")]
        private System.Windows.Forms.Button _btnTimeout2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnTimeout1")]
        private System.Windows.Forms.Button _btnTimeout1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnCorrection")]
        private System.Windows.Forms.Button _btnCorrection;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnMainClockToggleTimeOfDay")]
        private System.Windows.Forms.Button _btnMainClockToggleTimeOfDay;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblTeamNameRight")]
        private System.Windows.Forms.Label _lblTeamNameRight;
        [System.Runtime.CompilerServices.AccessedThroughProperty("picTeamLogoRight")]
        private System.Windows.Forms.PictureBox _picTeamLogoRight;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnPossessionLeft")]
        private GALRARIX.Common.ButtonTriangleContent _btnPossessionLeft;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnPossessionRight")]
        private GALRARIX.Common.ButtonTriangleContent _btnPossessionRight;
        [System.Runtime.CompilerServices.AccessedThroughProperty("vpcVideoPlayerControl")]
        private GALRARIX.Common.VideoPlayerControl _vpcVideoPlayerControl;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnShowScoreboard")]
        private System.Windows.Forms.Button _btnShowScoreboard;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnChoosePlayersOnCourt")]
        private System.Windows.Forms.Button _btnChoosePlayersOnCourt;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnResetTeamFouls")]
        private System.Windows.Forms.Button _btnResetTeamFouls;
        [System.Runtime.CompilerServices.AccessedThroughProperty("cdTopDisplayContent")]
        private GALRARIX.Common.ContentDisplay _cdTopDisplayContent;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblBonus")]
        private System.Windows.Forms.Label _lblBonus;
        [System.Runtime.CompilerServices.AccessedThroughProperty("shpLeftDoubleBonus")]
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpLeftDoubleBonus;
        [System.Runtime.CompilerServices.AccessedThroughProperty("shpLeftSingleBonus")]
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpLeftSingleBonus;
        [System.Runtime.CompilerServices.AccessedThroughProperty("shpRightSingleBonus")]
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpRightSingleBonus;
        [System.Runtime.CompilerServices.AccessedThroughProperty("shpRightDoubleBonus")]
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpRightDoubleBonus;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ShapeContainer1")]
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("picScoreboardLogoNoShotClock")]
        private System.Windows.Forms.PictureBox _picScoreboardLogoNoShotClock;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnMainClockStart")]
        private System.Windows.Forms.Button _btnMainClockStart;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnMainClockStop")]
        private System.Windows.Forms.Button _btnMainClockStop;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnShotClockStop")]
        private System.Windows.Forms.Button _btnShotClockStop;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnShotClockStart")]
        private System.Windows.Forms.Button _btnShotClockStart;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ctlHighlight")]
        private GALRARIX.Common.Highlight _ctlHighlight;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednPlayerFouls")]
        private GALRARIX.LED.LEDNumber _lednPlayerFouls;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPlayerNumber")]
        private System.Windows.Forms.Label _lblPlayerNumber;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPlayerFoul")]
        private System.Windows.Forms.Label _lblPlayerFoul;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lednPlayerNumber")]
        private GALRARIX.LED.LEDNumber _lednPlayerNumber;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnEnterPlayerFouls")]
        private System.Windows.Forms.Button _btnEnterPlayerFouls;

        private const string SCREEN_NAME = "Control Screen";

        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oScoreboard")]
        private BasketballScoreboardPro _m_oScoreboard;
        private bool m_Constructed;
        private GALRARIX.Stretch.Stretch m_oStretch;
        private GALRARIX.Common.RedrawCover m_oCover;
        private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oMainClockRunningStateClock")]
        private GALRARIX.TimeComponents.IClockSource _m_oMainClockRunningStateClock;
        private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oMainClockHandler")]
        private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oShotClockTimeHandler")]
        private GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oShotClockTime")]
        private GALRARIX.TimeComponents.ClockReadOnly _m_oShotClockTime;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oLeftScoreHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oLeftFoulsHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftFoulsHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oLeftTolHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftTolHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oRightScoreHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oRightFoulsHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oRightFoulsHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oRightTolHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oRightTolHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oPlayerNumberHandler")]
        private GALRARIX.StringComponents.StringHandler _m_oPlayerNumberHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oPlayerFoulsHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oPlayerFoulsHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oPeriodHandler")]
        private GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oGamePossessionHandler")]
        private GALRARIX.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTeam1PlayerStatisticsController")]
        private TeamPlayerStatistics.ExternalController _m_oTeam1PlayerStatisticsController;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTeam2PlayerStatisticsController")]
        private TeamPlayerStatistics.ExternalController _m_oTeam2PlayerStatisticsController;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTeam1SingleBonusWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTeam1DoubleBonusWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTeam2SingleBonusWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTeam2DoubleBonusWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCreatedByWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeLabels;
        private System.Drawing.Size m_CodeResizingSize;
        private bool m_IsFormActive;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oKeyDebounce")]
        private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanStartMainClockWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartMainClockWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanStopMainClockWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopMainClockWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanResetMainClockWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetMainClockWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oTimeoutTypeWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum> _m_oTimeoutTypeWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanToggleTimeOfDayWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanToggleTimeOfDayWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanStartShotClockWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartShotClockWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanStopShotClockWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopShotClockWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanResetShotClockWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetShotClockWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCanShowScoreboardWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanShowScoreboardWatcher;
    }
}
