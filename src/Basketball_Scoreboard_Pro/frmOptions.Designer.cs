using GALRARIX.Options;
using System.Drawing;
using System.Windows.Forms;

using CountDirectionEnum = GALRARIX.Timing.TimeKeeper.CountDirectionEnum;

namespace Basketball_Scoreboard_Pro
{
    partial class frmOptions : Form
    {
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            btnOk = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            ksPeriodClockReset = new GALRARIX.Options.KeySelect();
            psScoreboardLogo = new GALRARIX.Options.PictureSelect();
            chkShowIntroScreenAtStartup = new System.Windows.Forms.CheckBox();
            tcTabs = new System.Windows.Forms.TabControl();
            tabGameSetup = new System.Windows.Forms.TabPage();
            chkTrackPlayerFouls = new System.Windows.Forms.CheckBox();
            chkShotClockScreenExpirationBorderShotClockExpires = new System.Windows.Forms.CheckBox();
            nudPlayerFoulsToFoulOut = new GALRARIX.Options.NumberSelect();
            chkShotClockScreenExpirationBorderPeriodTimeExpires = new System.Windows.Forms.CheckBox();
            nsFoulsForDoubleBonus = new GALRARIX.Options.NumberSelect();
            lblShotClockScreenExpirationBorder = new System.Windows.Forms.Label();
            nsFoulsForSingleBonus = new GALRARIX.Options.NumberSelect();
            nsPlayersOnCourtCount = new GALRARIX.Options.NumberSelect();
            nsTimeoutsPerGame = new GALRARIX.Options.NumberSelect();
            nsNumberOfRegularPeriodsInGame = new GALRARIX.Options.NumberSelect();
            tsShotClockLength2 = new GALRARIX.Options.TimeSelect2();
            tsShotClockLength1 = new GALRARIX.Options.TimeSelect2();
            tsTimeout2 = new GALRARIX.Options.TimeSelect2();
            tsTimeout1 = new GALRARIX.Options.TimeSelect2();
            tsPeriodLength = new GALRARIX.Options.TimeSelect2();
            pnlTimeoutsDisplayMode = new System.Windows.Forms.Panel();
            rbTimeoutsDisplayModeTimeoutsTaken = new System.Windows.Forms.RadioButton();
            rbTimeoutsDisplayModeTimeoutsLeft = new System.Windows.Forms.RadioButton();
            pnlUseShotClock = new System.Windows.Forms.Panel();
            tsShowTenthsOfSecondOnShotClockBelowTime = new GALRARIX.Options.TimeSelect2();
            chkStartShotClockWhenPeriodClockStarts = new System.Windows.Forms.CheckBox();
            pnlShotClockDisplayScreenShows = new System.Windows.Forms.Panel();
            lblShotClockDisplayScreenShows = new System.Windows.Forms.Label();
            rbShotClockDisplayScreenShowsShotClock = new System.Windows.Forms.RadioButton();
            rbShotClockDisplayScreenShowsScoreboardLogo = new System.Windows.Forms.RadioButton();
            lblUseShotClock = new System.Windows.Forms.Label();
            chkStopPeriodClockWhenShotClockExpires = new System.Windows.Forms.CheckBox();
            chkShowTenthsOfSecondOnShotClock = new System.Windows.Forms.CheckBox();
            lblShowTenthsOfSecondOnShotClock = new System.Windows.Forms.Label();
            rbUseShotClockDisabled = new System.Windows.Forms.RadioButton();
            rbUseShotClockEnabled = new System.Windows.Forms.RadioButton();
            lblTimeoutsDisplayMode = new System.Windows.Forms.Label();
            lblPlayersOnCourtCount = new System.Windows.Forms.Label();
            cdsPeriodClockDirection = new GALRARIX.Options.ClockDirectionSelect();
            cboOvertimePeriodIndicator = new System.Windows.Forms.ComboBox();
            lblOvertimePeriodIndicator = new System.Windows.Forms.Label();
            lblNumberOfRegularPeriodsInGame = new System.Windows.Forms.Label();
            lblPlayerFoulsToFoulOut = new System.Windows.Forms.Label();
            lblFoulsForDoubleBonus = new System.Windows.Forms.Label();
            lblFoulsForSingleBonus = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            lblTimeoutsPerGame = new System.Windows.Forms.Label();
            tabTeams = new System.Windows.Forms.TabPage();
            Button2 = new System.Windows.Forms.Button();
            Button1 = new System.Windows.Forms.Button();
            btnTeam2Import = new System.Windows.Forms.Button();
            btnTeam2Export = new System.Windows.Forms.Button();
            gbTeam2 = new System.Windows.Forms.GroupBox();
            tsTeamNameTeam2 = new GALRARIX.Options.TextSelect();
            psTeamLogoTeam2 = new GALRARIX.Options.PictureSelect();
            rsTeamRosterTeam2 = new RosterSelect();
            btnTeam1Import = new System.Windows.Forms.Button();
            btnTeam1Export = new System.Windows.Forms.Button();
            gbTeam1 = new System.Windows.Forms.GroupBox();
            tsTeamNameTeam1 = new GALRARIX.Options.TextSelect();
            psTeamLogoTeam1 = new GALRARIX.Options.PictureSelect();
            rsTeamRosterTeam1 = new RosterSelect();
            tabScreenConfiguration = new System.Windows.Forms.TabPage();
            tlpScreenConfiguration = new System.Windows.Forms.TableLayoutPanel();
            tlpScreenConfigurationMain = new System.Windows.Forms.TableLayoutPanel();
            gbBackgroundPictures = new System.Windows.Forms.GroupBox();
            psPictureBackgroundPictureShotClockScreen = new GALRARIX.Options.PictureSelect();
            psPictureBackgroundPictureDisplayScreen = new GALRARIX.Options.PictureSelect();
            tlpScreenConfigurationItems = new System.Windows.Forms.TableLayoutPanel();
            pssScreens = new GALRARIX.NetworkScoreboard.ProfileScreenSelector();
            chkShowScoreBanner = new System.Windows.Forms.CheckBox();
            tabVideos = new System.Windows.Forms.TabPage();
            chkVideosEnabled = new System.Windows.Forms.CheckBox();
            vpsVideoPlayer = new GALRARIX.OptionsModularUI.VideoPlayerSelect();
            tabKeys = new System.Windows.Forms.TabPage();
            ksEnterPlayerFouls = new GALRARIX.Options.KeySelect();
            ksChoosePlayersOnCourt = new GALRARIX.Options.KeySelect();
            ksShowCorrectionScreen = new GALRARIX.Options.KeySelect();
            ksResetTeamFouls = new GALRARIX.Options.KeySelect();
            lblKeysShotClock = new System.Windows.Forms.Label();
            ksStopShotClock = new GALRARIX.Options.KeySelect();
            ksStartShotClock = new GALRARIX.Options.KeySelect();
            ksPeriodClockStop = new GALRARIX.Options.KeySelect();
            ksPeriodClockStart = new GALRARIX.Options.KeySelect();
            btnKeysPrint = new System.Windows.Forms.Button();
            btnKeysReset = new System.Windows.Forms.Button();
            lblKeysOther = new System.Windows.Forms.Label();
            lblKeysPossession = new System.Windows.Forms.Label();
            lblKeysPeriod = new System.Windows.Forms.Label();
            lblKeysClock = new System.Windows.Forms.Label();
            lblKeysClick = new System.Windows.Forms.Label();
            lblKeysTeam2 = new System.Windows.Forms.Label();
            lblKeysTeam1 = new System.Windows.Forms.Label();
            ksTeam2TimeoutsMinus1 = new GALRARIX.Options.KeySelect();
            ksTeam2TimeoutsPlus1 = new GALRARIX.Options.KeySelect();
            ksTeam2FoulsMinus1 = new GALRARIX.Options.KeySelect();
            ksTeam2FoulsPlus1 = new GALRARIX.Options.KeySelect();
            ksTeam2ScoreMinus1 = new GALRARIX.Options.KeySelect();
            ksTeam2ScorePlus3 = new GALRARIX.Options.KeySelect();
            ksTeam2ScorePlus2 = new GALRARIX.Options.KeySelect();
            ksTeam2ScorePlus1 = new GALRARIX.Options.KeySelect();
            ksTeam1TimeoutsMinus1 = new GALRARIX.Options.KeySelect();
            ksTeam1TimeoutsPlus1 = new GALRARIX.Options.KeySelect();
            ksTeam1FoulsMinus1 = new GALRARIX.Options.KeySelect();
            ksTeam1FoulsPlus1 = new GALRARIX.Options.KeySelect();
            ksTeam1ScoreMinus1 = new GALRARIX.Options.KeySelect();
            ksTeam1ScorePlus3 = new GALRARIX.Options.KeySelect();
            ksTeam1ScorePlus2 = new GALRARIX.Options.KeySelect();
            ksTeam1ScorePlus1 = new GALRARIX.Options.KeySelect();
            ksShowScoreboard = new GALRARIX.Options.KeySelect();
            ksBuzzerSound = new GALRARIX.Options.KeySelect();
            ksNewGame = new GALRARIX.Options.KeySelect();
            ksClearValue = new GALRARIX.Options.KeySelect();
            ksPossessionNone = new GALRARIX.Options.KeySelect();
            ksPossessionTeam2 = new GALRARIX.Options.KeySelect();
            ksPossessionTeam1 = new GALRARIX.Options.KeySelect();
            ksPeriodMinus1 = new GALRARIX.Options.KeySelect();
            ksPeriodPlus1 = new GALRARIX.Options.KeySelect();
            ksShowGameClockTimeOfDay = new GALRARIX.Options.KeySelect();
            ksResetShotClock2 = new GALRARIX.Options.KeySelect();
            ksResetShotClock1 = new GALRARIX.Options.KeySelect();
            ksTimeout2 = new GALRARIX.Options.KeySelect();
            ksTimeout1 = new GALRARIX.Options.KeySelect();
            tabColors = new System.Windows.Forms.TabPage();
            csColorShotClockExpirationBorder = new GALRARIX.Options.ColorSelect();
            nsSelectedElementDisplayScreenThickness = new GALRARIX.Options.NumberSelect();
            lblSelectedElementDisplayScreenThickness = new System.Windows.Forms.Label();
            csSelectedElementDisplayScreenColor = new GALRARIX.Options.ColorSelect();
            csColorPossessionOff = new GALRARIX.Options.ColorSelect();
            csColorBonusOff = new GALRARIX.Options.ColorSelect();
            csColorTeam1Name = new GALRARIX.Options.ColorSelect();
            csColorTeam2Name = new GALRARIX.Options.ColorSelect();
            csColorBonusOn = new GALRARIX.Options.ColorSelect();
            csColorPossessionOn = new GALRARIX.Options.ColorSelect();
            btnColorsReset = new System.Windows.Forms.Button();
            csColorPlayerFoulsFouledOut = new GALRARIX.Options.ColorSelect();
            csColorPlayerFouls = new GALRARIX.Options.ColorSelect();
            csColorPlayerNumber = new GALRARIX.Options.ColorSelect();
            csColorTimeouts = new GALRARIX.Options.ColorSelect();
            csColorFouls = new GALRARIX.Options.ColorSelect();
            csColorPeriod = new GALRARIX.Options.ColorSelect();
            csColorScores = new GALRARIX.Options.ColorSelect();
            csColorShotClock = new GALRARIX.Options.ColorSelect();
            csColorPeriodClock = new GALRARIX.Options.ColorSelect();
            csColorTextAndBorders = new GALRARIX.Options.ColorSelect();
            csColorNumberBackground = new GALRARIX.Options.ColorSelect();
            csColorBackground = new GALRARIX.Options.ColorSelect();
            chkSelectedElementDisplayScreenEnabled = new System.Windows.Forms.CheckBox();
            tabSounds = new System.Windows.Forms.TabPage();
            ssEndOfTimeout = new GALRARIX.Options.SoundSelect();
            ssShotClockExpiration = new GALRARIX.Options.SoundSelect();
            ssEndOfPeriod = new GALRARIX.Options.SoundSelect();
            ssBuzzer = new GALRARIX.Options.SoundSelect();
            tabText = new System.Windows.Forms.TabPage();
            tsTextPlayerName = new GALRARIX.Options.TextSelect();
            lblBonusIndicatorHelp = new System.Windows.Forms.Label();
            fsFontBonusIndicators = new GALRARIX.OptionsModularUI.FontSelect();
            tsTextBonusIndicator = new GALRARIX.Options.TextSelect();
            tsTextPeriodTime = new GALRARIX.Options.TextSelect();
            tsTextTimeoutsTaken = new GALRARIX.Options.TextSelect();
            lblFonts = new System.Windows.Forms.Label();
            lblText = new System.Windows.Forms.Label();
            fsFontScoreboardTitle = new GALRARIX.OptionsModularUI.FontSelect();
            btnFontReset = new System.Windows.Forms.Button();
            fsFontOtherFieldHeaders = new GALRARIX.OptionsModularUI.FontSelect();
            fsFontTeam2 = new GALRARIX.OptionsModularUI.FontSelect();
            fsFontTeam1 = new GALRARIX.OptionsModularUI.FontSelect();
            btnTextReset = new System.Windows.Forms.Button();
            tsTextPlayerFouls = new GALRARIX.Options.TextSelect();
            tsTextPlayerNumber = new GALRARIX.Options.TextSelect();
            tsTextBonus = new GALRARIX.Options.TextSelect();
            tsTextTimeoutsLeft = new GALRARIX.Options.TextSelect();
            tsTextFouls = new GALRARIX.Options.TextSelect();
            tsTextScore = new GALRARIX.Options.TextSelect();
            tsTextPossession = new GALRARIX.Options.TextSelect();
            tsTextShotClock = new GALRARIX.Options.TextSelect();
            tsTextPeriod = new GALRARIX.Options.TextSelect();
            tabWebRemote = new System.Windows.Forms.TabPage();
            hrssWebRemote = new GALRARIX.HttpRemote2.HttpRemoteServerSelect();
            tabScoreBannerDisplay = new System.Windows.Forms.TabPage();
            ctlScoreBannerDisplaySettings = new GALRARIX.ScoreBanner.DisplaySettings();
            tabScoreBannerColors = new System.Windows.Forms.TabPage();
            tlpScoreBannerColors = new System.Windows.Forms.TableLayoutPanel();
            ctlScoreBannerColorSettings = new GALRARIX.ScoreBanner.ColorSettings();
            tabDataOutput = new System.Windows.Forms.TabPage();
            dosDataOutput = new GALRARIX.OptionsModularUI.DataOutputSelect();
            tabOther = new System.Windows.Forms.TabPage();
            lblOtherConfirm = new System.Windows.Forms.Label();
            chkConfirmCloseScoreboard = new System.Windows.Forms.CheckBox();
            chkConfirmResetTeamFouls = new System.Windows.Forms.CheckBox();
            chkConfirmPeriodTimeReset = new System.Windows.Forms.CheckBox();
            chkConfirmNewGame = new System.Windows.Forms.CheckBox();
            kdsKeyDebounce = new GALRARIX.OptionsModularUI.KeyDebounceSelect();
            psPictureTopRightPicture = new GALRARIX.Options.PictureSelect();
            psPictureTopLeftPicture = new GALRARIX.Options.PictureSelect();
            dtsDigitType = new GALRARIX.Options.DigitTypeSelect();
            cdsTopDisplayContent = new GALRARIX.OptionsModularUI.ContentDisplaySelect();
            ldNotices = new NoticeLog.LogDisplay();
            sfdTeam = new System.Windows.Forms.SaveFileDialog();
            ofdTeam = new System.Windows.Forms.OpenFileDialog();
            btnRegistration = new System.Windows.Forms.Button();
            btnUpgradeOptions = new System.Windows.Forms.Button();
            btnApply = new System.Windows.Forms.Button();
            tcTabs.SuspendLayout();
            tabGameSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudPlayerFoulsToFoulOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nsFoulsForDoubleBonus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nsFoulsForSingleBonus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nsPlayersOnCourtCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nsTimeoutsPerGame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nsNumberOfRegularPeriodsInGame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsShotClockLength2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsShotClockLength1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsTimeout2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsTimeout1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsPeriodLength).BeginInit();
            pnlTimeoutsDisplayMode.SuspendLayout();
            pnlUseShotClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tsShowTenthsOfSecondOnShotClockBelowTime).BeginInit();
            pnlShotClockDisplayScreenShows.SuspendLayout();
            tabTeams.SuspendLayout();
            gbTeam2.SuspendLayout();
            gbTeam1.SuspendLayout();
            tabScreenConfiguration.SuspendLayout();
            tlpScreenConfiguration.SuspendLayout();
            tlpScreenConfigurationMain.SuspendLayout();
            gbBackgroundPictures.SuspendLayout();
            tlpScreenConfigurationItems.SuspendLayout();
            tabVideos.SuspendLayout();
            tabKeys.SuspendLayout();
            tabColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nsSelectedElementDisplayScreenThickness).BeginInit();
            tabSounds.SuspendLayout();
            tabText.SuspendLayout();
            tabWebRemote.SuspendLayout();
            tabScoreBannerDisplay.SuspendLayout();
            tabScoreBannerColors.SuspendLayout();
            tlpScoreBannerColors.SuspendLayout();
            tabDataOutput.SuspendLayout();
            tabOther.SuspendLayout();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnOk.Location = new System.Drawing.Point(718, 582);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnCancel.Location = new System.Drawing.Point(799, 582);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // ksPeriodClockReset
            // 
            ksPeriodClockReset.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPeriodClockReset.BackColor = Color.Transparent;
            ksPeriodClockReset.BackColorActive = Color.Yellow;
            ksPeriodClockReset.BoxWidth = 100L;
            ksPeriodClockReset.KeyCode = Keys.None;
            ksPeriodClockReset.KeyLabel = "Reset period time:";
            ksPeriodClockReset.KeyName = null;
            ksPeriodClockReset.LabelWidth = 180L;
            ksPeriodClockReset.Location = new System.Drawing.Point(612, 125);
            ksPeriodClockReset.Name = "ksPeriodClockReset";
            ksPeriodClockReset.RemoveButtonVisible = true;
            ksPeriodClockReset.Size = new System.Drawing.Size(300, 20);
            ksPeriodClockReset.TabIndex = 22;
            // 
            // psScoreboardLogo
            // 
            psScoreboardLogo.BackColor = Color.Transparent;
            psScoreboardLogo.ChangeButtonText = "Change";
            psScoreboardLogo.ClearButtonText = "Clear";
            psScoreboardLogo.Location = new System.Drawing.Point(471, 172);
            psScoreboardLogo.Name = "psScoreboardLogo";
            psScoreboardLogo.Picture = null;
            psScoreboardLogo.PictureLabel = "Scoreboard logo:";
            psScoreboardLogo.PictureSize = new System.Drawing.Size(75, 75);
            psScoreboardLogo.Size = new System.Drawing.Size(138, 91);
            psScoreboardLogo.TabIndex = 11;
            // 
            // chkShowIntroScreenAtStartup
            // 
            chkShowIntroScreenAtStartup.AutoSize = true;
            chkShowIntroScreenAtStartup.Location = new System.Drawing.Point(23, 472);
            chkShowIntroScreenAtStartup.Name = "chkShowIntroScreenAtStartup";
            chkShowIntroScreenAtStartup.Size = new System.Drawing.Size(158, 17);
            chkShowIntroScreenAtStartup.TabIndex = 8;
            chkShowIntroScreenAtStartup.Text = "Show intro screen at startup";
            chkShowIntroScreenAtStartup.UseVisualStyleBackColor = true;
            // 
            // tcTabs
            // 
            tcTabs.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tcTabs.Controls.Add(tabGameSetup);
            tcTabs.Controls.Add(tabTeams);
            tcTabs.Controls.Add(tabScreenConfiguration);
            tcTabs.Controls.Add(tabVideos);
            tcTabs.Controls.Add(tabKeys);
            tcTabs.Controls.Add(tabColors);
            tcTabs.Controls.Add(tabSounds);
            tcTabs.Controls.Add(tabText);
            tcTabs.Controls.Add(tabWebRemote);
            tcTabs.Controls.Add(tabScoreBannerDisplay);
            tcTabs.Controls.Add(tabScoreBannerColors);
            tcTabs.Controls.Add(tabDataOutput);
            tcTabs.Controls.Add(tabOther);
            tcTabs.Location = new System.Drawing.Point(12, 12);
            tcTabs.Name = "tcTabs";
            tcTabs.SelectedIndex = 0;
            tcTabs.Size = new System.Drawing.Size(940, 564);
            tcTabs.TabIndex = 0;
            // 
            // tabGameSetup
            // 
            tabGameSetup.Controls.Add(chkTrackPlayerFouls);
            tabGameSetup.Controls.Add(chkShotClockScreenExpirationBorderShotClockExpires);
            tabGameSetup.Controls.Add(nudPlayerFoulsToFoulOut);
            tabGameSetup.Controls.Add(chkShotClockScreenExpirationBorderPeriodTimeExpires);
            tabGameSetup.Controls.Add(nsFoulsForDoubleBonus);
            tabGameSetup.Controls.Add(lblShotClockScreenExpirationBorder);
            tabGameSetup.Controls.Add(nsFoulsForSingleBonus);
            tabGameSetup.Controls.Add(nsPlayersOnCourtCount);
            tabGameSetup.Controls.Add(nsTimeoutsPerGame);
            tabGameSetup.Controls.Add(nsNumberOfRegularPeriodsInGame);
            tabGameSetup.Controls.Add(tsShotClockLength2);
            tabGameSetup.Controls.Add(tsShotClockLength1);
            tabGameSetup.Controls.Add(tsTimeout2);
            tabGameSetup.Controls.Add(tsTimeout1);
            tabGameSetup.Controls.Add(tsPeriodLength);
            tabGameSetup.Controls.Add(pnlTimeoutsDisplayMode);
            tabGameSetup.Controls.Add(pnlUseShotClock);
            tabGameSetup.Controls.Add(lblTimeoutsDisplayMode);
            tabGameSetup.Controls.Add(lblPlayersOnCourtCount);
            tabGameSetup.Controls.Add(cdsPeriodClockDirection);
            tabGameSetup.Controls.Add(cboOvertimePeriodIndicator);
            tabGameSetup.Controls.Add(lblOvertimePeriodIndicator);
            tabGameSetup.Controls.Add(lblNumberOfRegularPeriodsInGame);
            tabGameSetup.Controls.Add(lblPlayerFoulsToFoulOut);
            tabGameSetup.Controls.Add(lblFoulsForDoubleBonus);
            tabGameSetup.Controls.Add(lblFoulsForSingleBonus);
            tabGameSetup.Controls.Add(Label3);
            tabGameSetup.Controls.Add(Label4);
            tabGameSetup.Controls.Add(lblTimeoutsPerGame);
            tabGameSetup.Location = new System.Drawing.Point(4, 22);
            tabGameSetup.Name = "tabGameSetup";
            tabGameSetup.Padding = new System.Windows.Forms.Padding(3);
            tabGameSetup.Size = new System.Drawing.Size(932, 538);
            tabGameSetup.TabIndex = 8;
            tabGameSetup.Text = "Game Setup";
            tabGameSetup.UseVisualStyleBackColor = true;
            // 
            // chkTrackPlayerFouls
            // 
            chkTrackPlayerFouls.AutoSize = true;
            chkTrackPlayerFouls.Location = new System.Drawing.Point(446, 368);
            chkTrackPlayerFouls.Name = "chkTrackPlayerFouls";
            chkTrackPlayerFouls.Size = new System.Drawing.Size(110, 17);
            chkTrackPlayerFouls.TabIndex = 26;
            chkTrackPlayerFouls.Text = "Track player fouls";
            chkTrackPlayerFouls.UseVisualStyleBackColor = true;
            // 
            // chkShotClockScreenExpirationBorderShotClockExpires
            // 
            chkShotClockScreenExpirationBorderShotClockExpires.AutoSize = true;
            chkShotClockScreenExpirationBorderShotClockExpires.Location = new System.Drawing.Point(470, 276);
            chkShotClockScreenExpirationBorderShotClockExpires.Name = "chkShotClockScreenExpirationBorderShotClockExpires";
            chkShotClockScreenExpirationBorderShotClockExpires.Size = new System.Drawing.Size(113, 17);
            chkShotClockScreenExpirationBorderShotClockExpires.TabIndex = 23;
            chkShotClockScreenExpirationBorderShotClockExpires.Text = "Shot clock expires";
            chkShotClockScreenExpirationBorderShotClockExpires.UseVisualStyleBackColor = true;
            // 
            // nudPlayerFoulsToFoulOut
            // 
            nudPlayerFoulsToFoulOut.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nudPlayerFoulsToFoulOut.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nudPlayerFoulsToFoulOut.BoxWidth = 25;
            nudPlayerFoulsToFoulOut.ButtonWidth = 20;
            nudPlayerFoulsToFoulOut.ButtonWidthAutoSize = true;
            nudPlayerFoulsToFoulOut.CanClear = false;
            nudPlayerFoulsToFoulOut.DecimalPlaces = 0;
            nudPlayerFoulsToFoulOut.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nudPlayerFoulsToFoulOut.InterceptArrowKeys = true;
            nudPlayerFoulsToFoulOut.IsEmpty = false;
            nudPlayerFoulsToFoulOut.Location = new System.Drawing.Point(669, 391);
            nudPlayerFoulsToFoulOut.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            nudPlayerFoulsToFoulOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudPlayerFoulsToFoulOut.Name = "nudPlayerFoulsToFoulOut";
            nudPlayerFoulsToFoulOut.ReadOnly = false;
            nudPlayerFoulsToFoulOut.ShowClearButton = false;
            nudPlayerFoulsToFoulOut.Size = new System.Drawing.Size(65, 20);
            nudPlayerFoulsToFoulOut.TabIndex = 28;
            nudPlayerFoulsToFoulOut.TextAlign = HorizontalAlignment.Left;
            nudPlayerFoulsToFoulOut.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudPlayerFoulsToFoulOut.ValueString = "1";
            // 
            // chkShotClockScreenExpirationBorderPeriodTimeExpires
            // 
            chkShotClockScreenExpirationBorderPeriodTimeExpires.AutoSize = true;
            chkShotClockScreenExpirationBorderPeriodTimeExpires.Location = new System.Drawing.Point(470, 253);
            chkShotClockScreenExpirationBorderPeriodTimeExpires.Name = "chkShotClockScreenExpirationBorderPeriodTimeExpires";
            chkShotClockScreenExpirationBorderPeriodTimeExpires.Size = new System.Drawing.Size(114, 17);
            chkShotClockScreenExpirationBorderPeriodTimeExpires.TabIndex = 22;
            chkShotClockScreenExpirationBorderPeriodTimeExpires.Text = "Period time expires";
            chkShotClockScreenExpirationBorderPeriodTimeExpires.UseVisualStyleBackColor = true;
            // 
            // nsFoulsForDoubleBonus
            // 
            nsFoulsForDoubleBonus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nsFoulsForDoubleBonus.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nsFoulsForDoubleBonus.BoxWidth = 25;
            nsFoulsForDoubleBonus.ButtonWidth = 20;
            nsFoulsForDoubleBonus.ButtonWidthAutoSize = true;
            nsFoulsForDoubleBonus.CanClear = false;
            nsFoulsForDoubleBonus.DecimalPlaces = 0;
            nsFoulsForDoubleBonus.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nsFoulsForDoubleBonus.InterceptArrowKeys = true;
            nsFoulsForDoubleBonus.IsEmpty = false;
            nsFoulsForDoubleBonus.Location = new System.Drawing.Point(198, 438);
            nsFoulsForDoubleBonus.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
            nsFoulsForDoubleBonus.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nsFoulsForDoubleBonus.Name = "nsFoulsForDoubleBonus";
            nsFoulsForDoubleBonus.ReadOnly = false;
            nsFoulsForDoubleBonus.ShowClearButton = false;
            nsFoulsForDoubleBonus.Size = new System.Drawing.Size(65, 20);
            nsFoulsForDoubleBonus.TabIndex = 19;
            nsFoulsForDoubleBonus.TextAlign = HorizontalAlignment.Left;
            nsFoulsForDoubleBonus.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nsFoulsForDoubleBonus.ValueString = "0";
            // 
            // lblShotClockScreenExpirationBorder
            // 
            lblShotClockScreenExpirationBorder.AutoSize = true;
            lblShotClockScreenExpirationBorder.Location = new System.Drawing.Point(446, 237);
            lblShotClockScreenExpirationBorder.Name = "lblShotClockScreenExpirationBorder";
            lblShotClockScreenExpirationBorder.Size = new System.Drawing.Size(242, 13);
            lblShotClockScreenExpirationBorder.TabIndex = 21;
            lblShotClockScreenExpirationBorder.Text = "Shot Clock Screen shows expiration border when:";
            // 
            // nsFoulsForSingleBonus
            // 
            nsFoulsForSingleBonus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nsFoulsForSingleBonus.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nsFoulsForSingleBonus.BoxWidth = 25;
            nsFoulsForSingleBonus.ButtonWidth = 20;
            nsFoulsForSingleBonus.ButtonWidthAutoSize = true;
            nsFoulsForSingleBonus.CanClear = false;
            nsFoulsForSingleBonus.DecimalPlaces = 0;
            nsFoulsForSingleBonus.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nsFoulsForSingleBonus.InterceptArrowKeys = true;
            nsFoulsForSingleBonus.IsEmpty = false;
            nsFoulsForSingleBonus.Location = new System.Drawing.Point(198, 412);
            nsFoulsForSingleBonus.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
            nsFoulsForSingleBonus.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nsFoulsForSingleBonus.Name = "nsFoulsForSingleBonus";
            nsFoulsForSingleBonus.ReadOnly = false;
            nsFoulsForSingleBonus.ShowClearButton = false;
            nsFoulsForSingleBonus.Size = new System.Drawing.Size(65, 20);
            nsFoulsForSingleBonus.TabIndex = 17;
            nsFoulsForSingleBonus.TextAlign = HorizontalAlignment.Left;
            nsFoulsForSingleBonus.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nsFoulsForSingleBonus.ValueString = "0";
            // 
            // nsPlayersOnCourtCount
            // 
            nsPlayersOnCourtCount.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nsPlayersOnCourtCount.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nsPlayersOnCourtCount.BoxWidth = 25;
            nsPlayersOnCourtCount.ButtonWidth = 20;
            nsPlayersOnCourtCount.ButtonWidthAutoSize = true;
            nsPlayersOnCourtCount.CanClear = false;
            nsPlayersOnCourtCount.DecimalPlaces = 0;
            nsPlayersOnCourtCount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nsPlayersOnCourtCount.InterceptArrowKeys = true;
            nsPlayersOnCourtCount.IsEmpty = false;
            nsPlayersOnCourtCount.Location = new System.Drawing.Point(586, 316);
            nsPlayersOnCourtCount.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nsPlayersOnCourtCount.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nsPlayersOnCourtCount.Name = "nsPlayersOnCourtCount";
            nsPlayersOnCourtCount.ReadOnly = false;
            nsPlayersOnCourtCount.ShowClearButton = false;
            nsPlayersOnCourtCount.Size = new System.Drawing.Size(65, 20);
            nsPlayersOnCourtCount.TabIndex = 25;
            nsPlayersOnCourtCount.TextAlign = HorizontalAlignment.Left;
            nsPlayersOnCourtCount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nsPlayersOnCourtCount.ValueString = "0";
            // 
            // nsTimeoutsPerGame
            // 
            nsTimeoutsPerGame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nsTimeoutsPerGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nsTimeoutsPerGame.BoxWidth = 25;
            nsTimeoutsPerGame.ButtonWidth = 20;
            nsTimeoutsPerGame.ButtonWidthAutoSize = true;
            nsTimeoutsPerGame.CanClear = false;
            nsTimeoutsPerGame.DecimalPlaces = 0;
            nsTimeoutsPerGame.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nsTimeoutsPerGame.InterceptArrowKeys = true;
            nsTimeoutsPerGame.IsEmpty = false;
            nsTimeoutsPerGame.Location = new System.Drawing.Point(181, 317);
            nsTimeoutsPerGame.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            nsTimeoutsPerGame.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nsTimeoutsPerGame.Name = "nsTimeoutsPerGame";
            nsTimeoutsPerGame.ReadOnly = false;
            nsTimeoutsPerGame.ShowClearButton = false;
            nsTimeoutsPerGame.Size = new System.Drawing.Size(65, 20);
            nsTimeoutsPerGame.TabIndex = 13;
            nsTimeoutsPerGame.TextAlign = HorizontalAlignment.Left;
            nsTimeoutsPerGame.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nsTimeoutsPerGame.ValueString = "0";
            // 
            // nsNumberOfRegularPeriodsInGame
            // 
            nsNumberOfRegularPeriodsInGame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nsNumberOfRegularPeriodsInGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nsNumberOfRegularPeriodsInGame.BoxWidth = 25;
            nsNumberOfRegularPeriodsInGame.ButtonWidth = 20;
            nsNumberOfRegularPeriodsInGame.ButtonWidthAutoSize = true;
            nsNumberOfRegularPeriodsInGame.CanClear = false;
            nsNumberOfRegularPeriodsInGame.DecimalPlaces = 0;
            nsNumberOfRegularPeriodsInGame.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nsNumberOfRegularPeriodsInGame.InterceptArrowKeys = true;
            nsNumberOfRegularPeriodsInGame.IsEmpty = false;
            nsNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(261, 243);
            nsNumberOfRegularPeriodsInGame.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            nsNumberOfRegularPeriodsInGame.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nsNumberOfRegularPeriodsInGame.Name = "nsNumberOfRegularPeriodsInGame";
            nsNumberOfRegularPeriodsInGame.ReadOnly = false;
            nsNumberOfRegularPeriodsInGame.ShowClearButton = false;
            nsNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(65, 20);
            nsNumberOfRegularPeriodsInGame.TabIndex = 9;
            nsNumberOfRegularPeriodsInGame.TextAlign = HorizontalAlignment.Left;
            nsNumberOfRegularPeriodsInGame.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nsNumberOfRegularPeriodsInGame.ValueString = "1";
            // 
            // tsShotClockLength2
            // 
            tsShotClockLength2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsShotClockLength2.BackColor = Color.Transparent;
            tsShotClockLength2.BoxWidthHours = 30L;
            tsShotClockLength2.BoxWidthMinutes = 25L;
            tsShotClockLength2.BoxWidthSeconds = 25L;
            tsShotClockLength2.ButtonWidth = 20;
            tsShotClockLength2.ButtonWidthAutoSize = false;
            tsShotClockLength2.CanClear = false;
            tsShotClockLength2.IsEmpty = false;
            tsShotClockLength2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tsShotClockLength2.LabelWidth = 205L;
            tsShotClockLength2.Location = new System.Drawing.Point(78, 146);
            tsShotClockLength2.MaxHours = 0L;
            tsShotClockLength2.MaxMinutes = 0L;
            tsShotClockLength2.MaxSeconds = new decimal(new int[] { 99, 0, 0, 0 });
            tsShotClockLength2.MinHours = 0L;
            tsShotClockLength2.MinMinutes = 0L;
            tsShotClockLength2.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            tsShotClockLength2.Name = "tsShotClockLength2";
            tsShotClockLength2.SecondsDecimals = 0;
            tsShotClockLength2.ShowClearButton = false;
            tsShotClockLength2.Size = new System.Drawing.Size(270, 20);
            tsShotClockLength2.TabIndex = 6;
            tsShotClockLength2.Time = System.TimeSpan.Parse("00:00:00");
            tsShotClockLength2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsShotClockLength2.TimeLabel = "Shot clock duration 2:";
            // 
            // tsShotClockLength1
            // 
            tsShotClockLength1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsShotClockLength1.BackColor = Color.Transparent;
            tsShotClockLength1.BoxWidthHours = 30L;
            tsShotClockLength1.BoxWidthMinutes = 25L;
            tsShotClockLength1.BoxWidthSeconds = 25L;
            tsShotClockLength1.ButtonWidth = 20;
            tsShotClockLength1.ButtonWidthAutoSize = false;
            tsShotClockLength1.CanClear = false;
            tsShotClockLength1.IsEmpty = false;
            tsShotClockLength1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tsShotClockLength1.LabelWidth = 205L;
            tsShotClockLength1.Location = new System.Drawing.Point(78, 120);
            tsShotClockLength1.MaxHours = 0L;
            tsShotClockLength1.MaxMinutes = 0L;
            tsShotClockLength1.MaxSeconds = new decimal(new int[] { 99, 0, 0, 0 });
            tsShotClockLength1.MinHours = 0L;
            tsShotClockLength1.MinMinutes = 0L;
            tsShotClockLength1.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            tsShotClockLength1.Name = "tsShotClockLength1";
            tsShotClockLength1.SecondsDecimals = 0;
            tsShotClockLength1.ShowClearButton = false;
            tsShotClockLength1.Size = new System.Drawing.Size(270, 20);
            tsShotClockLength1.TabIndex = 5;
            tsShotClockLength1.Time = System.TimeSpan.Parse("00:00:00");
            tsShotClockLength1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsShotClockLength1.TimeLabel = "Shot clock duration 1:";
            // 
            // tsTimeout2
            // 
            tsTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTimeout2.BackColor = Color.Transparent;
            tsTimeout2.BoxWidthHours = 30L;
            tsTimeout2.BoxWidthMinutes = 25L;
            tsTimeout2.BoxWidthSeconds = 25L;
            tsTimeout2.ButtonWidth = 20;
            tsTimeout2.ButtonWidthAutoSize = false;
            tsTimeout2.CanClear = false;
            tsTimeout2.IsEmpty = false;
            tsTimeout2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tsTimeout2.LabelWidth = 130L;
            tsTimeout2.Location = new System.Drawing.Point(78, 94);
            tsTimeout2.MaxHours = 0L;
            tsTimeout2.MaxMinutes = 99L;
            tsTimeout2.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            tsTimeout2.MinHours = 0L;
            tsTimeout2.MinMinutes = 0L;
            tsTimeout2.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            tsTimeout2.Name = "tsTimeout2";
            tsTimeout2.SecondsDecimals = 0;
            tsTimeout2.ShowClearButton = false;
            tsTimeout2.Size = new System.Drawing.Size(270, 20);
            tsTimeout2.TabIndex = 4;
            tsTimeout2.Time = System.TimeSpan.Parse("00:00:00");
            tsTimeout2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsTimeout2.TimeLabel = "Timeout 2 duration:";
            // 
            // tsTimeout1
            // 
            tsTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTimeout1.BackColor = Color.Transparent;
            tsTimeout1.BoxWidthHours = 30L;
            tsTimeout1.BoxWidthMinutes = 25L;
            tsTimeout1.BoxWidthSeconds = 25L;
            tsTimeout1.ButtonWidth = 20;
            tsTimeout1.ButtonWidthAutoSize = false;
            tsTimeout1.CanClear = false;
            tsTimeout1.IsEmpty = false;
            tsTimeout1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tsTimeout1.LabelWidth = 130L;
            tsTimeout1.Location = new System.Drawing.Point(78, 68);
            tsTimeout1.MaxHours = 0L;
            tsTimeout1.MaxMinutes = 99L;
            tsTimeout1.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            tsTimeout1.MinHours = 0L;
            tsTimeout1.MinMinutes = 0L;
            tsTimeout1.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            tsTimeout1.Name = "tsTimeout1";
            tsTimeout1.SecondsDecimals = 0;
            tsTimeout1.ShowClearButton = false;
            tsTimeout1.Size = new System.Drawing.Size(270, 20);
            tsTimeout1.TabIndex = 3;
            tsTimeout1.Time = System.TimeSpan.Parse("00:00:00");
            tsTimeout1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsTimeout1.TimeLabel = "Timeout 1 duration:";
            // 
            // tsPeriodLength
            // 
            tsPeriodLength.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsPeriodLength.BackColor = Color.Transparent;
            tsPeriodLength.BoxWidthHours = 30L;
            tsPeriodLength.BoxWidthMinutes = 25L;
            tsPeriodLength.BoxWidthSeconds = 25L;
            tsPeriodLength.ButtonWidth = 20;
            tsPeriodLength.ButtonWidthAutoSize = false;
            tsPeriodLength.CanClear = false;
            tsPeriodLength.IsEmpty = false;
            tsPeriodLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tsPeriodLength.LabelWidth = 130L;
            tsPeriodLength.Location = new System.Drawing.Point(78, 42);
            tsPeriodLength.MaxHours = 0L;
            tsPeriodLength.MaxMinutes = 99L;
            tsPeriodLength.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            tsPeriodLength.MinHours = 0L;
            tsPeriodLength.MinMinutes = 0L;
            tsPeriodLength.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            tsPeriodLength.Name = "tsPeriodLength";
            tsPeriodLength.SecondsDecimals = 0;
            tsPeriodLength.ShowClearButton = false;
            tsPeriodLength.Size = new System.Drawing.Size(270, 20);
            tsPeriodLength.TabIndex = 2;
            tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
            tsPeriodLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsPeriodLength.TimeLabel = "Period time duration:";
            // 
            // pnlTimeoutsDisplayMode
            // 
            pnlTimeoutsDisplayMode.AutoSize = true;
            pnlTimeoutsDisplayMode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlTimeoutsDisplayMode.Controls.Add(rbTimeoutsDisplayModeTimeoutsTaken);
            pnlTimeoutsDisplayMode.Controls.Add(rbTimeoutsDisplayModeTimeoutsLeft);
            pnlTimeoutsDisplayMode.Location = new System.Drawing.Point(169, 345);
            pnlTimeoutsDisplayMode.Name = "pnlTimeoutsDisplayMode";
            pnlTimeoutsDisplayMode.Size = new System.Drawing.Size(158, 43);
            pnlTimeoutsDisplayMode.TabIndex = 15;
            // 
            // rbTimeoutsDisplayModeTimeoutsTaken
            // 
            rbTimeoutsDisplayModeTimeoutsTaken.AutoSize = true;
            rbTimeoutsDisplayModeTimeoutsTaken.Location = new System.Drawing.Point(0, 23);
            rbTimeoutsDisplayModeTimeoutsTaken.Name = "rbTimeoutsDisplayModeTimeoutsTaken";
            rbTimeoutsDisplayModeTimeoutsTaken.Size = new System.Drawing.Size(154, 17);
            rbTimeoutsDisplayModeTimeoutsTaken.TabIndex = 1;
            rbTimeoutsDisplayModeTimeoutsTaken.TabStop = true;
            rbTimeoutsDisplayModeTimeoutsTaken.Text = "Timeouts taken (counts up)";
            rbTimeoutsDisplayModeTimeoutsTaken.UseVisualStyleBackColor = true;
            // 
            // rbTimeoutsDisplayModeTimeoutsLeft
            // 
            rbTimeoutsDisplayModeTimeoutsLeft.AutoSize = true;
            rbTimeoutsDisplayModeTimeoutsLeft.Location = new System.Drawing.Point(0, 0);
            rbTimeoutsDisplayModeTimeoutsLeft.Name = "rbTimeoutsDisplayModeTimeoutsLeft";
            rbTimeoutsDisplayModeTimeoutsLeft.Size = new System.Drawing.Size(155, 17);
            rbTimeoutsDisplayModeTimeoutsLeft.TabIndex = 0;
            rbTimeoutsDisplayModeTimeoutsLeft.TabStop = true;
            rbTimeoutsDisplayModeTimeoutsLeft.Text = "Timeouts left (counts down)";
            rbTimeoutsDisplayModeTimeoutsLeft.UseVisualStyleBackColor = true;
            // 
            // pnlUseShotClock
            // 
            pnlUseShotClock.AutoSize = true;
            pnlUseShotClock.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlUseShotClock.Controls.Add(tsShowTenthsOfSecondOnShotClockBelowTime);
            pnlUseShotClock.Controls.Add(chkStartShotClockWhenPeriodClockStarts);
            pnlUseShotClock.Controls.Add(pnlShotClockDisplayScreenShows);
            pnlUseShotClock.Controls.Add(lblUseShotClock);
            pnlUseShotClock.Controls.Add(chkStopPeriodClockWhenShotClockExpires);
            pnlUseShotClock.Controls.Add(chkShowTenthsOfSecondOnShotClock);
            pnlUseShotClock.Controls.Add(lblShowTenthsOfSecondOnShotClock);
            pnlUseShotClock.Controls.Add(rbUseShotClockDisabled);
            pnlUseShotClock.Controls.Add(rbUseShotClockEnabled);
            pnlUseShotClock.Location = new System.Drawing.Point(446, 26);
            pnlUseShotClock.Name = "pnlUseShotClock";
            pnlUseShotClock.Size = new System.Drawing.Size(412, 188);
            pnlUseShotClock.TabIndex = 20;
            // 
            // tsShowTenthsOfSecondOnShotClockBelowTime
            // 
            tsShowTenthsOfSecondOnShotClockBelowTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsShowTenthsOfSecondOnShotClockBelowTime.BackColor = Color.Transparent;
            tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthHours = 30L;
            tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthMinutes = 25L;
            tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthSeconds = 25L;
            tsShowTenthsOfSecondOnShotClockBelowTime.ButtonWidth = 20;
            tsShowTenthsOfSecondOnShotClockBelowTime.ButtonWidthAutoSize = false;
            tsShowTenthsOfSecondOnShotClockBelowTime.CanClear = false;
            tsShowTenthsOfSecondOnShotClockBelowTime.IsEmpty = false;
            tsShowTenthsOfSecondOnShotClockBelowTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tsShowTenthsOfSecondOnShotClockBelowTime.LabelWidth = 0L;
            tsShowTenthsOfSecondOnShotClockBelowTime.Location = new System.Drawing.Point(294, 142);
            tsShowTenthsOfSecondOnShotClockBelowTime.MaxHours = 0L;
            tsShowTenthsOfSecondOnShotClockBelowTime.MaxMinutes = 0L;
            tsShowTenthsOfSecondOnShotClockBelowTime.MaxSeconds = new decimal(new int[] { 10, 0, 0, 0 });
            tsShowTenthsOfSecondOnShotClockBelowTime.MinHours = 0L;
            tsShowTenthsOfSecondOnShotClockBelowTime.MinMinutes = 0L;
            tsShowTenthsOfSecondOnShotClockBelowTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            tsShowTenthsOfSecondOnShotClockBelowTime.Name = "tsShowTenthsOfSecondOnShotClockBelowTime";
            tsShowTenthsOfSecondOnShotClockBelowTime.SecondsDecimals = 0;
            tsShowTenthsOfSecondOnShotClockBelowTime.ShowClearButton = false;
            tsShowTenthsOfSecondOnShotClockBelowTime.Size = new System.Drawing.Size(65, 20);
            tsShowTenthsOfSecondOnShotClockBelowTime.TabIndex = 6;
            tsShowTenthsOfSecondOnShotClockBelowTime.Time = System.TimeSpan.Parse("00:00:00");
            tsShowTenthsOfSecondOnShotClockBelowTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsShowTenthsOfSecondOnShotClockBelowTime.TimeLabel = "";
            // 
            // chkStartShotClockWhenPeriodClockStarts
            // 
            chkStartShotClockWhenPeriodClockStarts.AutoSize = true;
            chkStartShotClockWhenPeriodClockStarts.Location = new System.Drawing.Point(52, 98);
            chkStartShotClockWhenPeriodClockStarts.Name = "chkStartShotClockWhenPeriodClockStarts";
            chkStartShotClockWhenPeriodClockStarts.Size = new System.Drawing.Size(211, 17);
            chkStartShotClockWhenPeriodClockStarts.TabIndex = 3;
            chkStartShotClockWhenPeriodClockStarts.Text = "Start shot clock when period time starts";
            chkStartShotClockWhenPeriodClockStarts.UseVisualStyleBackColor = true;
            // 
            // pnlShotClockDisplayScreenShows
            // 
            pnlShotClockDisplayScreenShows.AutoSize = true;
            pnlShotClockDisplayScreenShows.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlShotClockDisplayScreenShows.Controls.Add(lblShotClockDisplayScreenShows);
            pnlShotClockDisplayScreenShows.Controls.Add(rbShotClockDisplayScreenShowsShotClock);
            pnlShotClockDisplayScreenShows.Controls.Add(rbShotClockDisplayScreenShowsScoreboardLogo);
            pnlShotClockDisplayScreenShows.Location = new System.Drawing.Point(52, 36);
            pnlShotClockDisplayScreenShows.Name = "pnlShotClockDisplayScreenShows";
            pnlShotClockDisplayScreenShows.Size = new System.Drawing.Size(130, 59);
            pnlShotClockDisplayScreenShows.TabIndex = 2;
            // 
            // lblShotClockDisplayScreenShows
            // 
            lblShotClockDisplayScreenShows.AutoSize = true;
            lblShotClockDisplayScreenShows.Location = new System.Drawing.Point(0, 0);
            lblShotClockDisplayScreenShows.Name = "lblShotClockDisplayScreenShows";
            lblShotClockDisplayScreenShows.Size = new System.Drawing.Size(114, 13);
            lblShotClockDisplayScreenShows.TabIndex = 0;
            lblShotClockDisplayScreenShows.Text = "Display Screen shows:";
            // 
            // rbShotClockDisplayScreenShowsShotClock
            // 
            rbShotClockDisplayScreenShowsShotClock.AutoSize = true;
            rbShotClockDisplayScreenShowsShotClock.Location = new System.Drawing.Point(24, 16);
            rbShotClockDisplayScreenShowsShotClock.Name = "rbShotClockDisplayScreenShowsShotClock";
            rbShotClockDisplayScreenShowsShotClock.Size = new System.Drawing.Size(76, 17);
            rbShotClockDisplayScreenShowsShotClock.TabIndex = 1;
            rbShotClockDisplayScreenShowsShotClock.Text = "Shot clock";
            rbShotClockDisplayScreenShowsShotClock.UseVisualStyleBackColor = true;
            // 
            // rbShotClockDisplayScreenShowsScoreboardLogo
            // 
            rbShotClockDisplayScreenShowsScoreboardLogo.AutoSize = true;
            rbShotClockDisplayScreenShowsScoreboardLogo.Location = new System.Drawing.Point(24, 39);
            rbShotClockDisplayScreenShowsScoreboardLogo.Name = "rbShotClockDisplayScreenShowsScoreboardLogo";
            rbShotClockDisplayScreenShowsScoreboardLogo.Size = new System.Drawing.Size(103, 17);
            rbShotClockDisplayScreenShowsScoreboardLogo.TabIndex = 2;
            rbShotClockDisplayScreenShowsScoreboardLogo.Text = "Scoreboard logo";
            rbShotClockDisplayScreenShowsScoreboardLogo.UseVisualStyleBackColor = true;
            // 
            // lblUseShotClock
            // 
            lblUseShotClock.AutoSize = true;
            lblUseShotClock.Location = new System.Drawing.Point(0, 0);
            lblUseShotClock.Name = "lblUseShotClock";
            lblUseShotClock.Size = new System.Drawing.Size(61, 13);
            lblUseShotClock.TabIndex = 0;
            lblUseShotClock.Text = "Shot clock:";
            // 
            // chkStopPeriodClockWhenShotClockExpires
            // 
            chkStopPeriodClockWhenShotClockExpires.AutoSize = true;
            chkStopPeriodClockWhenShotClockExpires.Location = new System.Drawing.Point(52, 121);
            chkStopPeriodClockWhenShotClockExpires.Name = "chkStopPeriodClockWhenShotClockExpires";
            chkStopPeriodClockWhenShotClockExpires.Size = new System.Drawing.Size(219, 17);
            chkStopPeriodClockWhenShotClockExpires.TabIndex = 4;
            chkStopPeriodClockWhenShotClockExpires.Text = "Stop period time when shot clock expires";
            chkStopPeriodClockWhenShotClockExpires.UseVisualStyleBackColor = true;
            // 
            // chkShowTenthsOfSecondOnShotClock
            // 
            chkShowTenthsOfSecondOnShotClock.AutoSize = true;
            chkShowTenthsOfSecondOnShotClock.Location = new System.Drawing.Point(52, 144);
            chkShowTenthsOfSecondOnShotClock.Name = "chkShowTenthsOfSecondOnShotClock";
            chkShowTenthsOfSecondOnShotClock.Size = new System.Drawing.Size(242, 17);
            chkShowTenthsOfSecondOnShotClock.TabIndex = 5;
            chkShowTenthsOfSecondOnShotClock.Text = "Show tenths of a second on shot clock below";
            chkShowTenthsOfSecondOnShotClock.UseVisualStyleBackColor = true;
            // 
            // lblShowTenthsOfSecondOnShotClock
            // 
            lblShowTenthsOfSecondOnShotClock.AutoSize = true;
            lblShowTenthsOfSecondOnShotClock.Location = new System.Drawing.Point(362, 145);
            lblShowTenthsOfSecondOnShotClock.Name = "lblShowTenthsOfSecondOnShotClock";
            lblShowTenthsOfSecondOnShotClock.Size = new System.Drawing.Size(47, 13);
            lblShowTenthsOfSecondOnShotClock.TabIndex = 7;
            lblShowTenthsOfSecondOnShotClock.Text = "seconds";
            // 
            // rbUseShotClockDisabled
            // 
            rbUseShotClockDisabled.AutoSize = true;
            rbUseShotClockDisabled.Location = new System.Drawing.Point(20, 168);
            rbUseShotClockDisabled.Name = "rbUseShotClockDisabled";
            rbUseShotClockDisabled.Size = new System.Drawing.Size(240, 17);
            rbUseShotClockDisabled.TabIndex = 8;
            rbUseShotClockDisabled.Text = "Disable shot clock and show scoreboard logo";
            rbUseShotClockDisabled.UseVisualStyleBackColor = true;
            // 
            // rbUseShotClockEnabled
            // 
            rbUseShotClockEnabled.AutoSize = true;
            rbUseShotClockEnabled.Location = new System.Drawing.Point(20, 16);
            rbUseShotClockEnabled.Name = "rbUseShotClockEnabled";
            rbUseShotClockEnabled.Size = new System.Drawing.Size(110, 17);
            rbUseShotClockEnabled.TabIndex = 1;
            rbUseShotClockEnabled.Text = "Enable shot clock";
            rbUseShotClockEnabled.UseVisualStyleBackColor = true;
            // 
            // lblTimeoutsDisplayMode
            // 
            lblTimeoutsDisplayMode.AutoSize = true;
            lblTimeoutsDisplayMode.Location = new System.Drawing.Point(75, 345);
            lblTimeoutsDisplayMode.Name = "lblTimeoutsDisplayMode";
            lblTimeoutsDisplayMode.Size = new System.Drawing.Size(88, 13);
            lblTimeoutsDisplayMode.TabIndex = 14;
            lblTimeoutsDisplayMode.Text = "Timeouts display:";
            // 
            // lblPlayersOnCourtCount
            // 
            lblPlayersOnCourtCount.AutoSize = true;
            lblPlayersOnCourtCount.Location = new System.Drawing.Point(443, 320);
            lblPlayersOnCourtCount.Name = "lblPlayersOnCourtCount";
            lblPlayersOnCourtCount.Size = new System.Drawing.Size(137, 13);
            lblPlayersOnCourtCount.TabIndex = 24;
            lblPlayersOnCourtCount.Text = "Number of players on court:";
            // 
            // cdsPeriodClockDirection
            // 
            cdsPeriodClockDirection.BackColor = Color.Transparent;
            cdsPeriodClockDirection.BoxWidth = 70L;
            cdsPeriodClockDirection.ClockDirectionLabel = "Period time direction:";
            cdsPeriodClockDirection.ClockDirectionSetting = CountDirectionEnum.Down;
            cdsPeriodClockDirection.LabelWidth = 140L;
            cdsPeriodClockDirection.Location = new System.Drawing.Point(78, 194);
            cdsPeriodClockDirection.Name = "cdsPeriodClockDirection";
            cdsPeriodClockDirection.Size = new System.Drawing.Size(210, 21);
            cdsPeriodClockDirection.TabIndex = 7;
            // 
            // cboOvertimePeriodIndicator
            // 
            cboOvertimePeriodIndicator.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOvertimePeriodIndicator.FormattingEnabled = true;
            cboOvertimePeriodIndicator.Items.AddRange(new object[] { "A", "b", "C", "c", "d", "E", "F", "g", "H", "h", "I", "i", "J", "L", "o", "P", "S", "U", "u", "y", "-" });
            cboOvertimePeriodIndicator.Location = new System.Drawing.Point(208, 271);
            cboOvertimePeriodIndicator.Name = "cboOvertimePeriodIndicator";
            cboOvertimePeriodIndicator.Size = new System.Drawing.Size(47, 21);
            cboOvertimePeriodIndicator.TabIndex = 11;
            // 
            // lblOvertimePeriodIndicator
            // 
            lblOvertimePeriodIndicator.AutoSize = true;
            lblOvertimePeriodIndicator.Location = new System.Drawing.Point(75, 274);
            lblOvertimePeriodIndicator.Name = "lblOvertimePeriodIndicator";
            lblOvertimePeriodIndicator.Size = new System.Drawing.Size(127, 13);
            lblOvertimePeriodIndicator.TabIndex = 10;
            lblOvertimePeriodIndicator.Text = "Overtime period indicator:";
            // 
            // lblNumberOfRegularPeriodsInGame
            // 
            lblNumberOfRegularPeriodsInGame.AutoSize = true;
            lblNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(75, 247);
            lblNumberOfRegularPeriodsInGame.Name = "lblNumberOfRegularPeriodsInGame";
            lblNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(180, 13);
            lblNumberOfRegularPeriodsInGame.TabIndex = 8;
            lblNumberOfRegularPeriodsInGame.Text = "Number of regular periods in a game:";
            // 
            // lblPlayerFoulsToFoulOut
            // 
            lblPlayerFoulsToFoulOut.AutoSize = true;
            lblPlayerFoulsToFoulOut.Location = new System.Drawing.Point(443, 395);
            lblPlayerFoulsToFoulOut.Name = "lblPlayerFoulsToFoulOut";
            lblPlayerFoulsToFoulOut.Size = new System.Drawing.Size(220, 13);
            lblPlayerFoulsToFoulOut.TabIndex = 27;
            lblPlayerFoulsToFoulOut.Text = "Number of player fouls for a player to foul out:";
            // 
            // lblFoulsForDoubleBonus
            // 
            lblFoulsForDoubleBonus.AutoSize = true;
            lblFoulsForDoubleBonus.Location = new System.Drawing.Point(75, 442);
            lblFoulsForDoubleBonus.Name = "lblFoulsForDoubleBonus";
            lblFoulsForDoubleBonus.Size = new System.Drawing.Size(117, 13);
            lblFoulsForDoubleBonus.TabIndex = 18;
            lblFoulsForDoubleBonus.Text = "Fouls for double bonus:";
            // 
            // lblFoulsForSingleBonus
            // 
            lblFoulsForSingleBonus.AutoSize = true;
            lblFoulsForSingleBonus.Location = new System.Drawing.Point(75, 416);
            lblFoulsForSingleBonus.Name = "lblFoulsForSingleBonus";
            lblFoulsForSingleBonus.Size = new System.Drawing.Size(112, 13);
            lblFoulsForSingleBonus.TabIndex = 16;
            lblFoulsForSingleBonus.Text = "Fouls for single bonus:";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label3.Location = new System.Drawing.Point(215, 26);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(51, 13);
            Label3.TabIndex = 0;
            Label3.Text = "Minutes";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label4.Location = new System.Drawing.Point(288, 26);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(56, 13);
            Label4.TabIndex = 1;
            Label4.Text = "Seconds";
            // 
            // lblTimeoutsPerGame
            // 
            lblTimeoutsPerGame.AutoSize = true;
            lblTimeoutsPerGame.Location = new System.Drawing.Point(75, 321);
            lblTimeoutsPerGame.Name = "lblTimeoutsPerGame";
            lblTimeoutsPerGame.Size = new System.Drawing.Size(100, 13);
            lblTimeoutsPerGame.TabIndex = 12;
            lblTimeoutsPerGame.Text = "Timeouts per game:";
            // 
            // tabTeams
            // 
            tabTeams.Controls.Add(Button2);
            tabTeams.Controls.Add(Button1);
            tabTeams.Controls.Add(btnTeam2Import);
            tabTeams.Controls.Add(btnTeam2Export);
            tabTeams.Controls.Add(gbTeam2);
            tabTeams.Controls.Add(btnTeam1Import);
            tabTeams.Controls.Add(btnTeam1Export);
            tabTeams.Controls.Add(gbTeam1);
            tabTeams.Location = new System.Drawing.Point(4, 22);
            tabTeams.Name = "tabTeams";
            tabTeams.Size = new System.Drawing.Size(932, 538);
            tabTeams.TabIndex = 6;
            tabTeams.Text = "Teams";
            tabTeams.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Image = My.Resources.Resources.file_export;
            Button2.Location = new System.Drawing.Point(327, 29);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(23, 23);
            Button2.TabIndex = 7;
            Button2.UseVisualStyleBackColor = true;
            Button2.Visible = false;
            // 
            // Button1
            // 
            Button1.Image = My.Resources.Resources.file_import;
            Button1.Location = new System.Drawing.Point(356, 29);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(23, 23);
            Button1.TabIndex = 6;
            Button1.UseVisualStyleBackColor = true;
            Button1.Visible = false;
            // 
            // btnTeam2Import
            // 
            btnTeam2Import.Location = new System.Drawing.Point(685, 70);
            btnTeam2Import.Name = "btnTeam2Import";
            btnTeam2Import.Size = new System.Drawing.Size(56, 23);
            btnTeam2Import.TabIndex = 5;
            btnTeam2Import.Text = "Import";
            btnTeam2Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam2Export
            // 
            btnTeam2Export.Location = new System.Drawing.Point(624, 70);
            btnTeam2Export.Name = "btnTeam2Export";
            btnTeam2Export.Size = new System.Drawing.Size(56, 23);
            btnTeam2Export.TabIndex = 4;
            btnTeam2Export.Text = "Export";
            btnTeam2Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam2
            // 
            gbTeam2.Controls.Add(tsTeamNameTeam2);
            gbTeam2.Controls.Add(psTeamLogoTeam2);
            gbTeam2.Controls.Add(rsTeamRosterTeam2);
            gbTeam2.Location = new System.Drawing.Point(536, 75);
            gbTeam2.Name = "gbTeam2";
            gbTeam2.Size = new System.Drawing.Size(222, 245);
            gbTeam2.TabIndex = 3;
            gbTeam2.TabStop = false;
            gbTeam2.Text = "Team 2:";
            // 
            // tsTeamNameTeam2
            // 
            tsTeamNameTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTeamNameTeam2.BackColor = Color.Transparent;
            tsTeamNameTeam2.BoxWidth = 100L;
            tsTeamNameTeam2.LabelWidth = 80L;
            tsTeamNameTeam2.Location = new System.Drawing.Point(17, 32);
            tsTeamNameTeam2.MaxLength = 24;
            tsTeamNameTeam2.Name = "tsTeamNameTeam2";
            tsTeamNameTeam2.SelectionLength = 0;
            tsTeamNameTeam2.SelectionStart = 0;
            tsTeamNameTeam2.Size = new System.Drawing.Size(180, 20);
            tsTeamNameTeam2.TabIndex = 0;
            tsTeamNameTeam2.Text = null;
            tsTeamNameTeam2.TextLabel = "Team name:";
            tsTeamNameTeam2.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam2
            // 
            psTeamLogoTeam2.BackColor = Color.Transparent;
            psTeamLogoTeam2.ChangeButtonText = "Change";
            psTeamLogoTeam2.ClearButtonText = "Clear";
            psTeamLogoTeam2.Location = new System.Drawing.Point(17, 87);
            psTeamLogoTeam2.Name = "psTeamLogoTeam2";
            psTeamLogoTeam2.Picture = null;
            psTeamLogoTeam2.PictureLabel = "Logo:";
            psTeamLogoTeam2.PictureSize = new System.Drawing.Size(125, 125);
            psTeamLogoTeam2.Size = new System.Drawing.Size(188, 141);
            psTeamLogoTeam2.TabIndex = 2;
            // 
            // rsTeamRosterTeam2
            // 
            rsTeamRosterTeam2.AutoSize = true;
            rsTeamRosterTeam2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rsTeamRosterTeam2.Icon = null;
            rsTeamRosterTeam2.Location = new System.Drawing.Point(17, 58);
            rsTeamRosterTeam2.MaxPlayersOnCourt = 0;
            rsTeamRosterTeam2.Name = "rsTeamRosterTeam2";
            rsTeamRosterTeam2.ProgramName = null;
            rsTeamRosterTeam2.Roster = null;
            rsTeamRosterTeam2.Size = new System.Drawing.Size(166, 23);
            rsTeamRosterTeam2.TabIndex = 1;
            rsTeamRosterTeam2.TeamPlayerStatistics = null;
            // 
            // btnTeam1Import
            // 
            btnTeam1Import.Location = new System.Drawing.Point(323, 70);
            btnTeam1Import.Name = "btnTeam1Import";
            btnTeam1Import.Size = new System.Drawing.Size(56, 23);
            btnTeam1Import.TabIndex = 2;
            btnTeam1Import.Text = "Import";
            btnTeam1Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam1Export
            // 
            btnTeam1Export.Location = new System.Drawing.Point(262, 70);
            btnTeam1Export.Name = "btnTeam1Export";
            btnTeam1Export.Size = new System.Drawing.Size(56, 23);
            btnTeam1Export.TabIndex = 1;
            btnTeam1Export.Text = "Export";
            btnTeam1Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam1
            // 
            gbTeam1.Controls.Add(tsTeamNameTeam1);
            gbTeam1.Controls.Add(psTeamLogoTeam1);
            gbTeam1.Controls.Add(rsTeamRosterTeam1);
            gbTeam1.Location = new System.Drawing.Point(174, 75);
            gbTeam1.Name = "gbTeam1";
            gbTeam1.Size = new System.Drawing.Size(222, 245);
            gbTeam1.TabIndex = 0;
            gbTeam1.TabStop = false;
            gbTeam1.Text = "Team1:";
            // 
            // tsTeamNameTeam1
            // 
            tsTeamNameTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTeamNameTeam1.BackColor = Color.Transparent;
            tsTeamNameTeam1.BoxWidth = 100L;
            tsTeamNameTeam1.LabelWidth = 80L;
            tsTeamNameTeam1.Location = new System.Drawing.Point(17, 32);
            tsTeamNameTeam1.MaxLength = 24;
            tsTeamNameTeam1.Name = "tsTeamNameTeam1";
            tsTeamNameTeam1.SelectionLength = 0;
            tsTeamNameTeam1.SelectionStart = 0;
            tsTeamNameTeam1.Size = new System.Drawing.Size(180, 20);
            tsTeamNameTeam1.TabIndex = 0;
            tsTeamNameTeam1.Text = null;
            tsTeamNameTeam1.TextLabel = "Team name:";
            tsTeamNameTeam1.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam1
            // 
            psTeamLogoTeam1.BackColor = Color.Transparent;
            psTeamLogoTeam1.ChangeButtonText = "Change";
            psTeamLogoTeam1.ClearButtonText = "Clear";
            psTeamLogoTeam1.Location = new System.Drawing.Point(17, 87);
            psTeamLogoTeam1.Name = "psTeamLogoTeam1";
            psTeamLogoTeam1.Picture = null;
            psTeamLogoTeam1.PictureLabel = "Logo:";
            psTeamLogoTeam1.PictureSize = new System.Drawing.Size(125, 125);
            psTeamLogoTeam1.Size = new System.Drawing.Size(188, 141);
            psTeamLogoTeam1.TabIndex = 2;
            // 
            // rsTeamRosterTeam1
            // 
            rsTeamRosterTeam1.AutoSize = true;
            rsTeamRosterTeam1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rsTeamRosterTeam1.Icon = null;
            rsTeamRosterTeam1.Location = new System.Drawing.Point(17, 58);
            rsTeamRosterTeam1.MaxPlayersOnCourt = 0;
            rsTeamRosterTeam1.Name = "rsTeamRosterTeam1";
            rsTeamRosterTeam1.ProgramName = null;
            rsTeamRosterTeam1.Roster = null;
            rsTeamRosterTeam1.Size = new System.Drawing.Size(166, 23);
            rsTeamRosterTeam1.TabIndex = 1;
            rsTeamRosterTeam1.TeamPlayerStatistics = null;
            // 
            // tabScreenConfiguration
            // 
            tabScreenConfiguration.Controls.Add(tlpScreenConfiguration);
            tabScreenConfiguration.Location = new System.Drawing.Point(4, 22);
            tabScreenConfiguration.Name = "tabScreenConfiguration";
            tabScreenConfiguration.Size = new System.Drawing.Size(932, 538);
            tabScreenConfiguration.TabIndex = 3;
            tabScreenConfiguration.Text = "Screen Configuration";
            tabScreenConfiguration.UseVisualStyleBackColor = true;
            // 
            // tlpScreenConfiguration
            // 
            tlpScreenConfiguration.ColumnCount = 1;
            tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpScreenConfiguration.Controls.Add(tlpScreenConfigurationMain, 0, 0);
            tlpScreenConfiguration.Dock = DockStyle.Fill;
            tlpScreenConfiguration.Location = new System.Drawing.Point(0, 0);
            tlpScreenConfiguration.Name = "tlpScreenConfiguration";
            tlpScreenConfiguration.RowCount = 1;
            tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Absolute, 74F));
            tlpScreenConfiguration.Size = new System.Drawing.Size(932, 538);
            tlpScreenConfiguration.TabIndex = 0;
            // 
            // tlpScreenConfigurationMain
            // 
            tlpScreenConfigurationMain.Anchor = AnchorStyles.Top;
            tlpScreenConfigurationMain.AutoSize = true;
            tlpScreenConfigurationMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpScreenConfigurationMain.ColumnCount = 1;
            tlpScreenConfigurationMain.ColumnStyles.Add(new ColumnStyle());
            tlpScreenConfigurationMain.Controls.Add(gbBackgroundPictures, 0, 1);
            tlpScreenConfigurationMain.Controls.Add(tlpScreenConfigurationItems, 0, 0);
            tlpScreenConfigurationMain.Location = new System.Drawing.Point(308, 0);
            tlpScreenConfigurationMain.Margin = new Padding(0);
            tlpScreenConfigurationMain.Name = "tlpScreenConfigurationMain";
            tlpScreenConfigurationMain.RowCount = 2;
            tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            tlpScreenConfigurationMain.Size = new System.Drawing.Size(316, 335);
            tlpScreenConfigurationMain.TabIndex = 0;
            // 
            // gbBackgroundPictures
            // 
            gbBackgroundPictures.Anchor = AnchorStyles.Top;
            gbBackgroundPictures.Controls.Add(psPictureBackgroundPictureShotClockScreen);
            gbBackgroundPictures.Controls.Add(psPictureBackgroundPictureDisplayScreen);
            gbBackgroundPictures.Location = new System.Drawing.Point(0, 199);
            gbBackgroundPictures.Margin = new Padding(0, 30, 0, 0);
            gbBackgroundPictures.Name = "gbBackgroundPictures";
            gbBackgroundPictures.Size = new System.Drawing.Size(316, 136);
            gbBackgroundPictures.TabIndex = 1;
            gbBackgroundPictures.TabStop = false;
            gbBackgroundPictures.Text = "Screen background pictures:";
            // 
            // psPictureBackgroundPictureShotClockScreen
            // 
            psPictureBackgroundPictureShotClockScreen.BackColor = Color.Transparent;
            psPictureBackgroundPictureShotClockScreen.ChangeButtonText = "Change";
            psPictureBackgroundPictureShotClockScreen.ClearButtonText = "Clear";
            psPictureBackgroundPictureShotClockScreen.Location = new System.Drawing.Point(163, 30);
            psPictureBackgroundPictureShotClockScreen.Name = "psPictureBackgroundPictureShotClockScreen";
            psPictureBackgroundPictureShotClockScreen.Picture = null;
            psPictureBackgroundPictureShotClockScreen.PictureLabel = "Shot Clock Screen:";
            psPictureBackgroundPictureShotClockScreen.PictureSize = new System.Drawing.Size(75, 75);
            psPictureBackgroundPictureShotClockScreen.Size = new System.Drawing.Size(138, 91);
            psPictureBackgroundPictureShotClockScreen.TabIndex = 1;
            // 
            // psPictureBackgroundPictureDisplayScreen
            // 
            psPictureBackgroundPictureDisplayScreen.BackColor = Color.Transparent;
            psPictureBackgroundPictureDisplayScreen.ChangeButtonText = "Change";
            psPictureBackgroundPictureDisplayScreen.ClearButtonText = "Clear";
            psPictureBackgroundPictureDisplayScreen.Location = new System.Drawing.Point(15, 30);
            psPictureBackgroundPictureDisplayScreen.Name = "psPictureBackgroundPictureDisplayScreen";
            psPictureBackgroundPictureDisplayScreen.Picture = null;
            psPictureBackgroundPictureDisplayScreen.PictureLabel = "Display Screen:";
            psPictureBackgroundPictureDisplayScreen.PictureSize = new System.Drawing.Size(75, 75);
            psPictureBackgroundPictureDisplayScreen.Size = new System.Drawing.Size(138, 91);
            psPictureBackgroundPictureDisplayScreen.TabIndex = 0;
            // 
            // tlpScreenConfigurationItems
            // 
            tlpScreenConfigurationItems.Anchor = AnchorStyles.Top;
            tlpScreenConfigurationItems.AutoSize = true;
            tlpScreenConfigurationItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpScreenConfigurationItems.ColumnCount = 1;
            tlpScreenConfigurationItems.ColumnStyles.Add(new ColumnStyle());
            tlpScreenConfigurationItems.Controls.Add(pssScreens, 0, 0);
            tlpScreenConfigurationItems.Controls.Add(chkShowScoreBanner, 0, 1);
            tlpScreenConfigurationItems.Location = new System.Drawing.Point(76, 3);
            tlpScreenConfigurationItems.Name = "tlpScreenConfigurationItems";
            tlpScreenConfigurationItems.RowCount = 2;
            tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            tlpScreenConfigurationItems.Size = new System.Drawing.Size(164, 163);
            tlpScreenConfigurationItems.TabIndex = 0;
            // 
            // pssScreens
            // 
            pssScreens.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pssScreens.Location = new System.Drawing.Point(3, 20);
            pssScreens.Margin = new Padding(3, 20, 3, 20);
            pssScreens.Name = "pssScreens";
            pssScreens.Size = new System.Drawing.Size(100, 100);
            pssScreens.TabIndex = 0;
            // 
            // chkShowScoreBanner
            // 
            chkShowScoreBanner.AutoSize = true;
            chkShowScoreBanner.Location = new System.Drawing.Point(3, 143);
            chkShowScoreBanner.Name = "chkShowScoreBanner";
            chkShowScoreBanner.Size = new System.Drawing.Size(158, 17);
            chkShowScoreBanner.TabIndex = 1;
            chkShowScoreBanner.Text = "Show Score Banner Screen";
            chkShowScoreBanner.UseVisualStyleBackColor = true;
            // 
            // tabVideos
            // 
            tabVideos.Controls.Add(chkVideosEnabled);
            tabVideos.Controls.Add(vpsVideoPlayer);
            tabVideos.Location = new System.Drawing.Point(4, 22);
            tabVideos.Name = "tabVideos";
            tabVideos.Size = new System.Drawing.Size(932, 538);
            tabVideos.TabIndex = 7;
            tabVideos.Text = "Videos";
            tabVideos.UseVisualStyleBackColor = true;
            // 
            // chkVideosEnabled
            // 
            chkVideosEnabled.AutoSize = true;
            chkVideosEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkVideosEnabled.Location = new System.Drawing.Point(279, 31);
            chkVideosEnabled.Name = "chkVideosEnabled";
            chkVideosEnabled.Size = new System.Drawing.Size(106, 17);
            chkVideosEnabled.TabIndex = 0;
            chkVideosEnabled.Text = "Enable videos";
            chkVideosEnabled.UseVisualStyleBackColor = true;
            // 
            // vpsVideoPlayer
            // 
            vpsVideoPlayer.BackColor = Color.Transparent;
            vpsVideoPlayer.Location = new System.Drawing.Point(309, 65);
            vpsVideoPlayer.Name = "vpsVideoPlayer";
            vpsVideoPlayer.Options = null;
            vpsVideoPlayer.ProgramName = null;
            vpsVideoPlayer.Size = new System.Drawing.Size(314, 369);
            vpsVideoPlayer.TabIndex = 1;
            // 
            // tabKeys
            // 
            tabKeys.Controls.Add(ksEnterPlayerFouls);
            tabKeys.Controls.Add(ksChoosePlayersOnCourt);
            tabKeys.Controls.Add(ksShowCorrectionScreen);
            tabKeys.Controls.Add(ksResetTeamFouls);
            tabKeys.Controls.Add(lblKeysShotClock);
            tabKeys.Controls.Add(ksStopShotClock);
            tabKeys.Controls.Add(ksStartShotClock);
            tabKeys.Controls.Add(ksPeriodClockStop);
            tabKeys.Controls.Add(ksPeriodClockStart);
            tabKeys.Controls.Add(btnKeysPrint);
            tabKeys.Controls.Add(btnKeysReset);
            tabKeys.Controls.Add(lblKeysOther);
            tabKeys.Controls.Add(lblKeysPossession);
            tabKeys.Controls.Add(lblKeysPeriod);
            tabKeys.Controls.Add(lblKeysClock);
            tabKeys.Controls.Add(lblKeysClick);
            tabKeys.Controls.Add(lblKeysTeam2);
            tabKeys.Controls.Add(lblKeysTeam1);
            tabKeys.Controls.Add(ksTeam2TimeoutsMinus1);
            tabKeys.Controls.Add(ksTeam2TimeoutsPlus1);
            tabKeys.Controls.Add(ksTeam2FoulsMinus1);
            tabKeys.Controls.Add(ksTeam2FoulsPlus1);
            tabKeys.Controls.Add(ksTeam2ScoreMinus1);
            tabKeys.Controls.Add(ksTeam2ScorePlus3);
            tabKeys.Controls.Add(ksTeam2ScorePlus2);
            tabKeys.Controls.Add(ksTeam2ScorePlus1);
            tabKeys.Controls.Add(ksTeam1TimeoutsMinus1);
            tabKeys.Controls.Add(ksTeam1TimeoutsPlus1);
            tabKeys.Controls.Add(ksTeam1FoulsMinus1);
            tabKeys.Controls.Add(ksTeam1FoulsPlus1);
            tabKeys.Controls.Add(ksTeam1ScoreMinus1);
            tabKeys.Controls.Add(ksTeam1ScorePlus3);
            tabKeys.Controls.Add(ksTeam1ScorePlus2);
            tabKeys.Controls.Add(ksTeam1ScorePlus1);
            tabKeys.Controls.Add(ksShowScoreboard);
            tabKeys.Controls.Add(ksBuzzerSound);
            tabKeys.Controls.Add(ksNewGame);
            tabKeys.Controls.Add(ksClearValue);
            tabKeys.Controls.Add(ksPossessionNone);
            tabKeys.Controls.Add(ksPossessionTeam2);
            tabKeys.Controls.Add(ksPossessionTeam1);
            tabKeys.Controls.Add(ksPeriodMinus1);
            tabKeys.Controls.Add(ksPeriodPlus1);
            tabKeys.Controls.Add(ksShowGameClockTimeOfDay);
            tabKeys.Controls.Add(ksResetShotClock2);
            tabKeys.Controls.Add(ksResetShotClock1);
            tabKeys.Controls.Add(ksTimeout2);
            tabKeys.Controls.Add(ksTimeout1);
            tabKeys.Controls.Add(ksPeriodClockReset);
            tabKeys.Location = new System.Drawing.Point(4, 22);
            tabKeys.Name = "tabKeys";
            tabKeys.Padding = new System.Windows.Forms.Padding(3);
            tabKeys.Size = new System.Drawing.Size(932, 538);
            tabKeys.TabIndex = 0;
            tabKeys.Text = "Keys";
            tabKeys.UseVisualStyleBackColor = true;
            // 
            // ksEnterPlayerFouls
            // 
            ksEnterPlayerFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksEnterPlayerFouls.BackColor = Color.Transparent;
            ksEnterPlayerFouls.BackColorActive = Color.Yellow;
            ksEnterPlayerFouls.BoxWidth = 100L;
            ksEnterPlayerFouls.KeyCode = Keys.None;
            ksEnterPlayerFouls.KeyLabel = "Enter player fouls:";
            ksEnterPlayerFouls.KeyName = null;
            ksEnterPlayerFouls.LabelWidth = 160L;
            ksEnterPlayerFouls.Location = new System.Drawing.Point(632, 459);
            ksEnterPlayerFouls.Name = "ksEnterPlayerFouls";
            ksEnterPlayerFouls.RemoveButtonVisible = true;
            ksEnterPlayerFouls.Size = new System.Drawing.Size(280, 20);
            ksEnterPlayerFouls.TabIndex = 46;
            // 
            // ksChoosePlayersOnCourt
            // 
            ksChoosePlayersOnCourt.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksChoosePlayersOnCourt.BackColor = Color.Transparent;
            ksChoosePlayersOnCourt.BackColorActive = Color.Yellow;
            ksChoosePlayersOnCourt.BoxWidth = 100L;
            ksChoosePlayersOnCourt.KeyCode = Keys.None;
            ksChoosePlayersOnCourt.KeyLabel = "Choose players on court:";
            ksChoosePlayersOnCourt.KeyName = null;
            ksChoosePlayersOnCourt.LabelWidth = 160L;
            ksChoosePlayersOnCourt.Location = new System.Drawing.Point(632, 433);
            ksChoosePlayersOnCourt.Name = "ksChoosePlayersOnCourt";
            ksChoosePlayersOnCourt.RemoveButtonVisible = true;
            ksChoosePlayersOnCourt.Size = new System.Drawing.Size(280, 20);
            ksChoosePlayersOnCourt.TabIndex = 45;
            // 
            // ksShowCorrectionScreen
            // 
            ksShowCorrectionScreen.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksShowCorrectionScreen.BackColor = Color.Transparent;
            ksShowCorrectionScreen.BackColorActive = Color.Yellow;
            ksShowCorrectionScreen.BoxWidth = 100L;
            ksShowCorrectionScreen.KeyCode = Keys.None;
            ksShowCorrectionScreen.KeyLabel = "Show Correction Screen:";
            ksShowCorrectionScreen.KeyName = null;
            ksShowCorrectionScreen.LabelWidth = 160L;
            ksShowCorrectionScreen.Location = new System.Drawing.Point(632, 407);
            ksShowCorrectionScreen.Name = "ksShowCorrectionScreen";
            ksShowCorrectionScreen.RemoveButtonVisible = true;
            ksShowCorrectionScreen.Size = new System.Drawing.Size(280, 20);
            ksShowCorrectionScreen.TabIndex = 44;
            // 
            // ksResetTeamFouls
            // 
            ksResetTeamFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksResetTeamFouls.BackColor = Color.Transparent;
            ksResetTeamFouls.BackColorActive = Color.Yellow;
            ksResetTeamFouls.BoxWidth = 100L;
            ksResetTeamFouls.KeyCode = Keys.None;
            ksResetTeamFouls.KeyLabel = "Reset team fouls:";
            ksResetTeamFouls.KeyName = null;
            ksResetTeamFouls.LabelWidth = 160L;
            ksResetTeamFouls.Location = new System.Drawing.Point(632, 329);
            ksResetTeamFouls.Name = "ksResetTeamFouls";
            ksResetTeamFouls.RemoveButtonVisible = true;
            ksResetTeamFouls.Size = new System.Drawing.Size(280, 20);
            ksResetTeamFouls.TabIndex = 41;
            // 
            // lblKeysShotClock
            // 
            lblKeysShotClock.AutoSize = true;
            lblKeysShotClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysShotClock.Location = new System.Drawing.Point(62, 298);
            lblKeysShotClock.Name = "lblKeysShotClock";
            lblKeysShotClock.Size = new System.Drawing.Size(96, 20);
            lblKeysShotClock.TabIndex = 26;
            lblKeysShotClock.Text = "Shot Clock";
            // 
            // ksStopShotClock
            // 
            ksStopShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksStopShotClock.BackColor = Color.Transparent;
            ksStopShotClock.BackColorActive = Color.Yellow;
            ksStopShotClock.BoxWidth = 100L;
            ksStopShotClock.KeyCode = Keys.None;
            ksStopShotClock.KeyLabel = "Stop:";
            ksStopShotClock.KeyName = null;
            ksStopShotClock.LabelWidth = 60L;
            ksStopShotClock.Location = new System.Drawing.Point(20, 407);
            ksStopShotClock.Name = "ksStopShotClock";
            ksStopShotClock.RemoveButtonVisible = true;
            ksStopShotClock.Size = new System.Drawing.Size(180, 20);
            ksStopShotClock.TabIndex = 30;
            // 
            // ksStartShotClock
            // 
            ksStartShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksStartShotClock.BackColor = Color.Transparent;
            ksStartShotClock.BackColorActive = Color.Yellow;
            ksStartShotClock.BoxWidth = 100L;
            ksStartShotClock.KeyCode = Keys.None;
            ksStartShotClock.KeyLabel = "Start:";
            ksStartShotClock.KeyName = null;
            ksStartShotClock.LabelWidth = 60L;
            ksStartShotClock.Location = new System.Drawing.Point(20, 381);
            ksStartShotClock.Name = "ksStartShotClock";
            ksStartShotClock.RemoveButtonVisible = true;
            ksStartShotClock.Size = new System.Drawing.Size(180, 20);
            ksStartShotClock.TabIndex = 29;
            // 
            // ksPeriodClockStop
            // 
            ksPeriodClockStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPeriodClockStop.BackColor = Color.Transparent;
            ksPeriodClockStop.BackColorActive = Color.Yellow;
            ksPeriodClockStop.BoxWidth = 100L;
            ksPeriodClockStop.KeyCode = Keys.None;
            ksPeriodClockStop.KeyLabel = "Stop period time:";
            ksPeriodClockStop.KeyName = null;
            ksPeriodClockStop.LabelWidth = 180L;
            ksPeriodClockStop.Location = new System.Drawing.Point(612, 99);
            ksPeriodClockStop.Name = "ksPeriodClockStop";
            ksPeriodClockStop.RemoveButtonVisible = true;
            ksPeriodClockStop.Size = new System.Drawing.Size(300, 20);
            ksPeriodClockStop.TabIndex = 21;
            // 
            // ksPeriodClockStart
            // 
            ksPeriodClockStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPeriodClockStart.BackColor = Color.Transparent;
            ksPeriodClockStart.BackColorActive = Color.Yellow;
            ksPeriodClockStart.BoxWidth = 100L;
            ksPeriodClockStart.KeyCode = Keys.None;
            ksPeriodClockStart.KeyLabel = "Start period time:";
            ksPeriodClockStart.KeyName = null;
            ksPeriodClockStart.LabelWidth = 180L;
            ksPeriodClockStart.Location = new System.Drawing.Point(612, 73);
            ksPeriodClockStart.Name = "ksPeriodClockStart";
            ksPeriodClockStart.RemoveButtonVisible = true;
            ksPeriodClockStart.Size = new System.Drawing.Size(300, 20);
            ksPeriodClockStart.TabIndex = 20;
            // 
            // btnKeysPrint
            // 
            btnKeysPrint.Location = new System.Drawing.Point(20, 498);
            btnKeysPrint.Name = "btnKeysPrint";
            btnKeysPrint.Size = new System.Drawing.Size(100, 23);
            btnKeysPrint.TabIndex = 47;
            btnKeysPrint.Text = "Print Keys";
            btnKeysPrint.UseVisualStyleBackColor = true;
            // 
            // btnKeysReset
            // 
            btnKeysReset.Location = new System.Drawing.Point(812, 498);
            btnKeysReset.Name = "btnKeysReset";
            btnKeysReset.Size = new System.Drawing.Size(100, 23);
            btnKeysReset.TabIndex = 48;
            btnKeysReset.Text = "Reset All Keys";
            btnKeysReset.UseVisualStyleBackColor = true;
            // 
            // lblKeysOther
            // 
            lblKeysOther.AutoSize = true;
            lblKeysOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysOther.Location = new System.Drawing.Point(725, 246);
            lblKeysOther.Name = "lblKeysOther";
            lblKeysOther.Size = new System.Drawing.Size(54, 20);
            lblKeysOther.TabIndex = 38;
            lblKeysOther.Text = "Other";
            // 
            // lblKeysPossession
            // 
            lblKeysPossession.AutoSize = true;
            lblKeysPossession.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysPossession.Location = new System.Drawing.Point(470, 298);
            lblKeysPossession.Name = "lblKeysPossession";
            lblKeysPossession.Size = new System.Drawing.Size(100, 20);
            lblKeysPossession.TabIndex = 34;
            lblKeysPossession.Text = "Possession";
            // 
            // lblKeysPeriod
            // 
            lblKeysPeriod.AutoSize = true;
            lblKeysPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysPeriod.Location = new System.Drawing.Point(285, 298);
            lblKeysPeriod.Name = "lblKeysPeriod";
            lblKeysPeriod.Size = new System.Drawing.Size(60, 20);
            lblKeysPeriod.TabIndex = 31;
            lblKeysPeriod.Text = "Period";
            // 
            // lblKeysClock
            // 
            lblKeysClock.AutoSize = true;
            lblKeysClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysClock.Location = new System.Drawing.Point(736, 42);
            lblKeysClock.Name = "lblKeysClock";
            lblKeysClock.Size = new System.Drawing.Size(96, 20);
            lblKeysClock.TabIndex = 19;
            lblKeysClock.Text = "Main Clock";
            // 
            // lblKeysClick
            // 
            lblKeysClick.AutoSize = true;
            lblKeysClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysClick.Location = new System.Drawing.Point(375, 18);
            lblKeysClick.Name = "lblKeysClick";
            lblKeysClick.Size = new System.Drawing.Size(182, 13);
            lblKeysClick.TabIndex = 0;
            lblKeysClick.Text = "Click on current key to change";
            // 
            // lblKeysTeam2
            // 
            lblKeysTeam2.AutoSize = true;
            lblKeysTeam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysTeam2.Location = new System.Drawing.Point(387, 42);
            lblKeysTeam2.Name = "lblKeysTeam2";
            lblKeysTeam2.Size = new System.Drawing.Size(68, 20);
            lblKeysTeam2.TabIndex = 10;
            lblKeysTeam2.Text = "Team 2";
            // 
            // lblKeysTeam1
            // 
            lblKeysTeam1.AutoSize = true;
            lblKeysTeam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblKeysTeam1.Location = new System.Drawing.Point(91, 42);
            lblKeysTeam1.Name = "lblKeysTeam1";
            lblKeysTeam1.Size = new System.Drawing.Size(68, 20);
            lblKeysTeam1.TabIndex = 1;
            lblKeysTeam1.Text = "Team 1";
            // 
            // ksTeam2TimeoutsMinus1
            // 
            ksTeam2TimeoutsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2TimeoutsMinus1.BackColor = Color.Transparent;
            ksTeam2TimeoutsMinus1.BackColorActive = Color.Yellow;
            ksTeam2TimeoutsMinus1.BoxWidth = 100L;
            ksTeam2TimeoutsMinus1.KeyCode = Keys.None;
            ksTeam2TimeoutsMinus1.KeyLabel = "Timeouts -1:";
            ksTeam2TimeoutsMinus1.KeyName = null;
            ksTeam2TimeoutsMinus1.LabelWidth = 90L;
            ksTeam2TimeoutsMinus1.Location = new System.Drawing.Point(316, 255);
            ksTeam2TimeoutsMinus1.Name = "ksTeam2TimeoutsMinus1";
            ksTeam2TimeoutsMinus1.RemoveButtonVisible = true;
            ksTeam2TimeoutsMinus1.Size = new System.Drawing.Size(210, 20);
            ksTeam2TimeoutsMinus1.TabIndex = 18;
            // 
            // ksTeam2TimeoutsPlus1
            // 
            ksTeam2TimeoutsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2TimeoutsPlus1.BackColor = Color.Transparent;
            ksTeam2TimeoutsPlus1.BackColorActive = Color.Yellow;
            ksTeam2TimeoutsPlus1.BoxWidth = 100L;
            ksTeam2TimeoutsPlus1.KeyCode = Keys.None;
            ksTeam2TimeoutsPlus1.KeyLabel = "Timeouts +1:";
            ksTeam2TimeoutsPlus1.KeyName = null;
            ksTeam2TimeoutsPlus1.LabelWidth = 90L;
            ksTeam2TimeoutsPlus1.Location = new System.Drawing.Point(316, 229);
            ksTeam2TimeoutsPlus1.Name = "ksTeam2TimeoutsPlus1";
            ksTeam2TimeoutsPlus1.RemoveButtonVisible = true;
            ksTeam2TimeoutsPlus1.Size = new System.Drawing.Size(210, 20);
            ksTeam2TimeoutsPlus1.TabIndex = 17;
            // 
            // ksTeam2FoulsMinus1
            // 
            ksTeam2FoulsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2FoulsMinus1.BackColor = Color.Transparent;
            ksTeam2FoulsMinus1.BackColorActive = Color.Yellow;
            ksTeam2FoulsMinus1.BoxWidth = 100L;
            ksTeam2FoulsMinus1.KeyCode = Keys.None;
            ksTeam2FoulsMinus1.KeyLabel = "Fouls -1:";
            ksTeam2FoulsMinus1.KeyName = null;
            ksTeam2FoulsMinus1.LabelWidth = 90L;
            ksTeam2FoulsMinus1.Location = new System.Drawing.Point(316, 203);
            ksTeam2FoulsMinus1.Name = "ksTeam2FoulsMinus1";
            ksTeam2FoulsMinus1.RemoveButtonVisible = true;
            ksTeam2FoulsMinus1.Size = new System.Drawing.Size(210, 20);
            ksTeam2FoulsMinus1.TabIndex = 16;
            // 
            // ksTeam2FoulsPlus1
            // 
            ksTeam2FoulsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2FoulsPlus1.BackColor = Color.Transparent;
            ksTeam2FoulsPlus1.BackColorActive = Color.Yellow;
            ksTeam2FoulsPlus1.BoxWidth = 100L;
            ksTeam2FoulsPlus1.KeyCode = Keys.None;
            ksTeam2FoulsPlus1.KeyLabel = "Fouls +1:";
            ksTeam2FoulsPlus1.KeyName = null;
            ksTeam2FoulsPlus1.LabelWidth = 90L;
            ksTeam2FoulsPlus1.Location = new System.Drawing.Point(316, 177);
            ksTeam2FoulsPlus1.Name = "ksTeam2FoulsPlus1";
            ksTeam2FoulsPlus1.RemoveButtonVisible = true;
            ksTeam2FoulsPlus1.Size = new System.Drawing.Size(210, 20);
            ksTeam2FoulsPlus1.TabIndex = 15;
            // 
            // ksTeam2ScoreMinus1
            // 
            ksTeam2ScoreMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2ScoreMinus1.BackColor = Color.Transparent;
            ksTeam2ScoreMinus1.BackColorActive = Color.Yellow;
            ksTeam2ScoreMinus1.BoxWidth = 100L;
            ksTeam2ScoreMinus1.KeyCode = Keys.None;
            ksTeam2ScoreMinus1.KeyLabel = "Score -1:";
            ksTeam2ScoreMinus1.KeyName = null;
            ksTeam2ScoreMinus1.LabelWidth = 90L;
            ksTeam2ScoreMinus1.Location = new System.Drawing.Point(316, 151);
            ksTeam2ScoreMinus1.Name = "ksTeam2ScoreMinus1";
            ksTeam2ScoreMinus1.RemoveButtonVisible = true;
            ksTeam2ScoreMinus1.Size = new System.Drawing.Size(210, 20);
            ksTeam2ScoreMinus1.TabIndex = 14;
            // 
            // ksTeam2ScorePlus3
            // 
            ksTeam2ScorePlus3.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2ScorePlus3.BackColor = Color.Transparent;
            ksTeam2ScorePlus3.BackColorActive = Color.Yellow;
            ksTeam2ScorePlus3.BoxWidth = 100L;
            ksTeam2ScorePlus3.KeyCode = Keys.None;
            ksTeam2ScorePlus3.KeyLabel = "Score +3:";
            ksTeam2ScorePlus3.KeyName = null;
            ksTeam2ScorePlus3.LabelWidth = 90L;
            ksTeam2ScorePlus3.Location = new System.Drawing.Point(316, 125);
            ksTeam2ScorePlus3.Name = "ksTeam2ScorePlus3";
            ksTeam2ScorePlus3.RemoveButtonVisible = true;
            ksTeam2ScorePlus3.Size = new System.Drawing.Size(210, 20);
            ksTeam2ScorePlus3.TabIndex = 13;
            // 
            // ksTeam2ScorePlus2
            // 
            ksTeam2ScorePlus2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2ScorePlus2.BackColor = Color.Transparent;
            ksTeam2ScorePlus2.BackColorActive = Color.Yellow;
            ksTeam2ScorePlus2.BoxWidth = 100L;
            ksTeam2ScorePlus2.KeyCode = Keys.None;
            ksTeam2ScorePlus2.KeyLabel = "Score +2:";
            ksTeam2ScorePlus2.KeyName = null;
            ksTeam2ScorePlus2.LabelWidth = 90L;
            ksTeam2ScorePlus2.Location = new System.Drawing.Point(316, 99);
            ksTeam2ScorePlus2.Name = "ksTeam2ScorePlus2";
            ksTeam2ScorePlus2.RemoveButtonVisible = true;
            ksTeam2ScorePlus2.Size = new System.Drawing.Size(210, 20);
            ksTeam2ScorePlus2.TabIndex = 12;
            // 
            // ksTeam2ScorePlus1
            // 
            ksTeam2ScorePlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam2ScorePlus1.BackColor = Color.Transparent;
            ksTeam2ScorePlus1.BackColorActive = Color.Yellow;
            ksTeam2ScorePlus1.BoxWidth = 100L;
            ksTeam2ScorePlus1.KeyCode = Keys.None;
            ksTeam2ScorePlus1.KeyLabel = "Score +1:";
            ksTeam2ScorePlus1.KeyName = null;
            ksTeam2ScorePlus1.LabelWidth = 90L;
            ksTeam2ScorePlus1.Location = new System.Drawing.Point(316, 73);
            ksTeam2ScorePlus1.Name = "ksTeam2ScorePlus1";
            ksTeam2ScorePlus1.RemoveButtonVisible = true;
            ksTeam2ScorePlus1.Size = new System.Drawing.Size(210, 20);
            ksTeam2ScorePlus1.TabIndex = 11;
            // 
            // ksTeam1TimeoutsMinus1
            // 
            ksTeam1TimeoutsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1TimeoutsMinus1.BackColor = Color.Transparent;
            ksTeam1TimeoutsMinus1.BackColorActive = Color.Yellow;
            ksTeam1TimeoutsMinus1.BoxWidth = 100L;
            ksTeam1TimeoutsMinus1.KeyCode = Keys.None;
            ksTeam1TimeoutsMinus1.KeyLabel = "Timeouts -1:";
            ksTeam1TimeoutsMinus1.KeyName = null;
            ksTeam1TimeoutsMinus1.LabelWidth = 90L;
            ksTeam1TimeoutsMinus1.Location = new System.Drawing.Point(20, 255);
            ksTeam1TimeoutsMinus1.Name = "ksTeam1TimeoutsMinus1";
            ksTeam1TimeoutsMinus1.RemoveButtonVisible = true;
            ksTeam1TimeoutsMinus1.Size = new System.Drawing.Size(210, 20);
            ksTeam1TimeoutsMinus1.TabIndex = 9;
            // 
            // ksTeam1TimeoutsPlus1
            // 
            ksTeam1TimeoutsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1TimeoutsPlus1.BackColor = Color.Transparent;
            ksTeam1TimeoutsPlus1.BackColorActive = Color.Yellow;
            ksTeam1TimeoutsPlus1.BoxWidth = 100L;
            ksTeam1TimeoutsPlus1.KeyCode = Keys.None;
            ksTeam1TimeoutsPlus1.KeyLabel = "Timeouts +1:";
            ksTeam1TimeoutsPlus1.KeyName = null;
            ksTeam1TimeoutsPlus1.LabelWidth = 90L;
            ksTeam1TimeoutsPlus1.Location = new System.Drawing.Point(20, 229);
            ksTeam1TimeoutsPlus1.Name = "ksTeam1TimeoutsPlus1";
            ksTeam1TimeoutsPlus1.RemoveButtonVisible = true;
            ksTeam1TimeoutsPlus1.Size = new System.Drawing.Size(210, 20);
            ksTeam1TimeoutsPlus1.TabIndex = 8;
            // 
            // ksTeam1FoulsMinus1
            // 
            ksTeam1FoulsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1FoulsMinus1.BackColor = Color.Transparent;
            ksTeam1FoulsMinus1.BackColorActive = Color.Yellow;
            ksTeam1FoulsMinus1.BoxWidth = 100L;
            ksTeam1FoulsMinus1.KeyCode = Keys.None;
            ksTeam1FoulsMinus1.KeyLabel = "Fouls -1:";
            ksTeam1FoulsMinus1.KeyName = null;
            ksTeam1FoulsMinus1.LabelWidth = 90L;
            ksTeam1FoulsMinus1.Location = new System.Drawing.Point(20, 203);
            ksTeam1FoulsMinus1.Name = "ksTeam1FoulsMinus1";
            ksTeam1FoulsMinus1.RemoveButtonVisible = true;
            ksTeam1FoulsMinus1.Size = new System.Drawing.Size(210, 20);
            ksTeam1FoulsMinus1.TabIndex = 7;
            // 
            // ksTeam1FoulsPlus1
            // 
            ksTeam1FoulsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1FoulsPlus1.BackColor = Color.Transparent;
            ksTeam1FoulsPlus1.BackColorActive = Color.Yellow;
            ksTeam1FoulsPlus1.BoxWidth = 100L;
            ksTeam1FoulsPlus1.KeyCode = Keys.None;
            ksTeam1FoulsPlus1.KeyLabel = "Fouls +1:";
            ksTeam1FoulsPlus1.KeyName = null;
            ksTeam1FoulsPlus1.LabelWidth = 90L;
            ksTeam1FoulsPlus1.Location = new System.Drawing.Point(20, 177);
            ksTeam1FoulsPlus1.Name = "ksTeam1FoulsPlus1";
            ksTeam1FoulsPlus1.RemoveButtonVisible = true;
            ksTeam1FoulsPlus1.Size = new System.Drawing.Size(210, 20);
            ksTeam1FoulsPlus1.TabIndex = 6;
            // 
            // ksTeam1ScoreMinus1
            // 
            ksTeam1ScoreMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1ScoreMinus1.BackColor = Color.Transparent;
            ksTeam1ScoreMinus1.BackColorActive = Color.Yellow;
            ksTeam1ScoreMinus1.BoxWidth = 100L;
            ksTeam1ScoreMinus1.KeyCode = Keys.None;
            ksTeam1ScoreMinus1.KeyLabel = "Score -1:";
            ksTeam1ScoreMinus1.KeyName = null;
            ksTeam1ScoreMinus1.LabelWidth = 90L;
            ksTeam1ScoreMinus1.Location = new System.Drawing.Point(20, 151);
            ksTeam1ScoreMinus1.Name = "ksTeam1ScoreMinus1";
            ksTeam1ScoreMinus1.RemoveButtonVisible = true;
            ksTeam1ScoreMinus1.Size = new System.Drawing.Size(210, 20);
            ksTeam1ScoreMinus1.TabIndex = 5;
            // 
            // ksTeam1ScorePlus3
            // 
            ksTeam1ScorePlus3.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1ScorePlus3.BackColor = Color.Transparent;
            ksTeam1ScorePlus3.BackColorActive = Color.Yellow;
            ksTeam1ScorePlus3.BoxWidth = 100L;
            ksTeam1ScorePlus3.KeyCode = Keys.None;
            ksTeam1ScorePlus3.KeyLabel = "Score +3:";
            ksTeam1ScorePlus3.KeyName = null;
            ksTeam1ScorePlus3.LabelWidth = 90L;
            ksTeam1ScorePlus3.Location = new System.Drawing.Point(20, 125);
            ksTeam1ScorePlus3.Name = "ksTeam1ScorePlus3";
            ksTeam1ScorePlus3.RemoveButtonVisible = true;
            ksTeam1ScorePlus3.Size = new System.Drawing.Size(210, 20);
            ksTeam1ScorePlus3.TabIndex = 4;
            // 
            // ksTeam1ScorePlus2
            // 
            ksTeam1ScorePlus2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1ScorePlus2.BackColor = Color.Transparent;
            ksTeam1ScorePlus2.BackColorActive = Color.Yellow;
            ksTeam1ScorePlus2.BoxWidth = 100L;
            ksTeam1ScorePlus2.KeyCode = Keys.None;
            ksTeam1ScorePlus2.KeyLabel = "Score +2:";
            ksTeam1ScorePlus2.KeyName = null;
            ksTeam1ScorePlus2.LabelWidth = 90L;
            ksTeam1ScorePlus2.Location = new System.Drawing.Point(20, 99);
            ksTeam1ScorePlus2.Name = "ksTeam1ScorePlus2";
            ksTeam1ScorePlus2.RemoveButtonVisible = true;
            ksTeam1ScorePlus2.Size = new System.Drawing.Size(210, 20);
            ksTeam1ScorePlus2.TabIndex = 3;
            // 
            // ksTeam1ScorePlus1
            // 
            ksTeam1ScorePlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTeam1ScorePlus1.BackColor = Color.Transparent;
            ksTeam1ScorePlus1.BackColorActive = Color.Yellow;
            ksTeam1ScorePlus1.BoxWidth = 100L;
            ksTeam1ScorePlus1.KeyCode = Keys.None;
            ksTeam1ScorePlus1.KeyLabel = "Score +1:";
            ksTeam1ScorePlus1.KeyName = null;
            ksTeam1ScorePlus1.LabelWidth = 90L;
            ksTeam1ScorePlus1.Location = new System.Drawing.Point(20, 73);
            ksTeam1ScorePlus1.Name = "ksTeam1ScorePlus1";
            ksTeam1ScorePlus1.RemoveButtonVisible = true;
            ksTeam1ScorePlus1.Size = new System.Drawing.Size(210, 20);
            ksTeam1ScorePlus1.TabIndex = 2;
            // 
            // ksShowScoreboard
            // 
            ksShowScoreboard.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksShowScoreboard.BackColor = Color.Transparent;
            ksShowScoreboard.BackColorActive = Color.Yellow;
            ksShowScoreboard.BoxWidth = 100L;
            ksShowScoreboard.KeyCode = Keys.None;
            ksShowScoreboard.KeyLabel = "Show scoreboard:";
            ksShowScoreboard.KeyName = null;
            ksShowScoreboard.LabelWidth = 160L;
            ksShowScoreboard.Location = new System.Drawing.Point(632, 381);
            ksShowScoreboard.Name = "ksShowScoreboard";
            ksShowScoreboard.RemoveButtonVisible = true;
            ksShowScoreboard.Size = new System.Drawing.Size(280, 20);
            ksShowScoreboard.TabIndex = 43;
            // 
            // ksBuzzerSound
            // 
            ksBuzzerSound.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksBuzzerSound.BackColor = Color.Transparent;
            ksBuzzerSound.BackColorActive = Color.Yellow;
            ksBuzzerSound.BoxWidth = 100L;
            ksBuzzerSound.KeyCode = Keys.None;
            ksBuzzerSound.KeyLabel = "Buzzer sound:";
            ksBuzzerSound.KeyName = null;
            ksBuzzerSound.LabelWidth = 160L;
            ksBuzzerSound.Location = new System.Drawing.Point(632, 355);
            ksBuzzerSound.Name = "ksBuzzerSound";
            ksBuzzerSound.RemoveButtonVisible = true;
            ksBuzzerSound.Size = new System.Drawing.Size(280, 20);
            ksBuzzerSound.TabIndex = 42;
            // 
            // ksNewGame
            // 
            ksNewGame.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksNewGame.BackColor = Color.Transparent;
            ksNewGame.BackColorActive = Color.Yellow;
            ksNewGame.BoxWidth = 100L;
            ksNewGame.KeyCode = Keys.None;
            ksNewGame.KeyLabel = "New game:";
            ksNewGame.KeyName = null;
            ksNewGame.LabelWidth = 160L;
            ksNewGame.Location = new System.Drawing.Point(632, 303);
            ksNewGame.Name = "ksNewGame";
            ksNewGame.RemoveButtonVisible = true;
            ksNewGame.Size = new System.Drawing.Size(280, 20);
            ksNewGame.TabIndex = 40;
            // 
            // ksClearValue
            // 
            ksClearValue.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksClearValue.BackColor = Color.Transparent;
            ksClearValue.BackColorActive = Color.Yellow;
            ksClearValue.BoxWidth = 100L;
            ksClearValue.KeyCode = Keys.None;
            ksClearValue.KeyLabel = "Clear value:";
            ksClearValue.KeyName = null;
            ksClearValue.LabelWidth = 160L;
            ksClearValue.Location = new System.Drawing.Point(632, 277);
            ksClearValue.Name = "ksClearValue";
            ksClearValue.RemoveButtonVisible = true;
            ksClearValue.Size = new System.Drawing.Size(280, 20);
            ksClearValue.TabIndex = 39;
            // 
            // ksPossessionNone
            // 
            ksPossessionNone.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPossessionNone.BackColor = Color.Transparent;
            ksPossessionNone.BackColorActive = Color.Yellow;
            ksPossessionNone.BoxWidth = 100L;
            ksPossessionNone.KeyCode = Keys.None;
            ksPossessionNone.KeyLabel = "None";
            ksPossessionNone.KeyName = null;
            ksPossessionNone.LabelWidth = 60L;
            ksPossessionNone.Location = new System.Drawing.Point(430, 381);
            ksPossessionNone.Name = "ksPossessionNone";
            ksPossessionNone.RemoveButtonVisible = true;
            ksPossessionNone.Size = new System.Drawing.Size(180, 20);
            ksPossessionNone.TabIndex = 37;
            // 
            // ksPossessionTeam2
            // 
            ksPossessionTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPossessionTeam2.BackColor = Color.Transparent;
            ksPossessionTeam2.BackColorActive = Color.Yellow;
            ksPossessionTeam2.BoxWidth = 100L;
            ksPossessionTeam2.KeyCode = Keys.None;
            ksPossessionTeam2.KeyLabel = "Team 2:";
            ksPossessionTeam2.KeyName = null;
            ksPossessionTeam2.LabelWidth = 60L;
            ksPossessionTeam2.Location = new System.Drawing.Point(430, 355);
            ksPossessionTeam2.Name = "ksPossessionTeam2";
            ksPossessionTeam2.RemoveButtonVisible = true;
            ksPossessionTeam2.Size = new System.Drawing.Size(180, 20);
            ksPossessionTeam2.TabIndex = 36;
            // 
            // ksPossessionTeam1
            // 
            ksPossessionTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPossessionTeam1.BackColor = Color.Transparent;
            ksPossessionTeam1.BackColorActive = Color.Yellow;
            ksPossessionTeam1.BoxWidth = 100L;
            ksPossessionTeam1.KeyCode = Keys.None;
            ksPossessionTeam1.KeyLabel = "Team 1:";
            ksPossessionTeam1.KeyName = null;
            ksPossessionTeam1.LabelWidth = 60L;
            ksPossessionTeam1.Location = new System.Drawing.Point(430, 329);
            ksPossessionTeam1.Name = "ksPossessionTeam1";
            ksPossessionTeam1.RemoveButtonVisible = true;
            ksPossessionTeam1.Size = new System.Drawing.Size(180, 20);
            ksPossessionTeam1.TabIndex = 35;
            // 
            // ksPeriodMinus1
            // 
            ksPeriodMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPeriodMinus1.BackColor = Color.Transparent;
            ksPeriodMinus1.BackColorActive = Color.Yellow;
            ksPeriodMinus1.BoxWidth = 100L;
            ksPeriodMinus1.KeyCode = Keys.None;
            ksPeriodMinus1.KeyLabel = "Period -1:";
            ksPeriodMinus1.KeyName = null;
            ksPeriodMinus1.LabelWidth = 70L;
            ksPeriodMinus1.Location = new System.Drawing.Point(220, 355);
            ksPeriodMinus1.Name = "ksPeriodMinus1";
            ksPeriodMinus1.RemoveButtonVisible = true;
            ksPeriodMinus1.Size = new System.Drawing.Size(190, 20);
            ksPeriodMinus1.TabIndex = 33;
            // 
            // ksPeriodPlus1
            // 
            ksPeriodPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksPeriodPlus1.BackColor = Color.Transparent;
            ksPeriodPlus1.BackColorActive = Color.Yellow;
            ksPeriodPlus1.BoxWidth = 100L;
            ksPeriodPlus1.KeyCode = Keys.None;
            ksPeriodPlus1.KeyLabel = "Period +1:";
            ksPeriodPlus1.KeyName = null;
            ksPeriodPlus1.LabelWidth = 70L;
            ksPeriodPlus1.Location = new System.Drawing.Point(220, 329);
            ksPeriodPlus1.Name = "ksPeriodPlus1";
            ksPeriodPlus1.RemoveButtonVisible = true;
            ksPeriodPlus1.Size = new System.Drawing.Size(190, 20);
            ksPeriodPlus1.TabIndex = 32;
            // 
            // ksShowGameClockTimeOfDay
            // 
            ksShowGameClockTimeOfDay.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksShowGameClockTimeOfDay.BackColor = Color.Transparent;
            ksShowGameClockTimeOfDay.BackColorActive = Color.Yellow;
            ksShowGameClockTimeOfDay.BoxWidth = 100L;
            ksShowGameClockTimeOfDay.KeyCode = Keys.None;
            ksShowGameClockTimeOfDay.KeyLabel = "Show period time/time of day:";
            ksShowGameClockTimeOfDay.KeyName = null;
            ksShowGameClockTimeOfDay.LabelWidth = 180L;
            ksShowGameClockTimeOfDay.Location = new System.Drawing.Point(612, 203);
            ksShowGameClockTimeOfDay.Name = "ksShowGameClockTimeOfDay";
            ksShowGameClockTimeOfDay.RemoveButtonVisible = true;
            ksShowGameClockTimeOfDay.Size = new System.Drawing.Size(300, 20);
            ksShowGameClockTimeOfDay.TabIndex = 25;
            // 
            // ksResetShotClock2
            // 
            ksResetShotClock2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksResetShotClock2.BackColor = Color.Transparent;
            ksResetShotClock2.BackColorActive = Color.Yellow;
            ksResetShotClock2.BoxWidth = 100L;
            ksResetShotClock2.KeyCode = Keys.None;
            ksResetShotClock2.KeyLabel = "Reset 2:";
            ksResetShotClock2.KeyName = null;
            ksResetShotClock2.LabelWidth = 60L;
            ksResetShotClock2.Location = new System.Drawing.Point(20, 355);
            ksResetShotClock2.Name = "ksResetShotClock2";
            ksResetShotClock2.RemoveButtonVisible = true;
            ksResetShotClock2.Size = new System.Drawing.Size(180, 20);
            ksResetShotClock2.TabIndex = 28;
            // 
            // ksResetShotClock1
            // 
            ksResetShotClock1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksResetShotClock1.BackColor = Color.Transparent;
            ksResetShotClock1.BackColorActive = Color.Yellow;
            ksResetShotClock1.BoxWidth = 100L;
            ksResetShotClock1.KeyCode = Keys.None;
            ksResetShotClock1.KeyLabel = "Reset 1:";
            ksResetShotClock1.KeyName = null;
            ksResetShotClock1.LabelWidth = 60L;
            ksResetShotClock1.Location = new System.Drawing.Point(20, 329);
            ksResetShotClock1.Name = "ksResetShotClock1";
            ksResetShotClock1.RemoveButtonVisible = true;
            ksResetShotClock1.Size = new System.Drawing.Size(180, 20);
            ksResetShotClock1.TabIndex = 27;
            // 
            // ksTimeout2
            // 
            ksTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTimeout2.BackColor = Color.Transparent;
            ksTimeout2.BackColorActive = Color.Yellow;
            ksTimeout2.BoxWidth = 100L;
            ksTimeout2.KeyCode = Keys.None;
            ksTimeout2.KeyLabel = "Timeout 2:";
            ksTimeout2.KeyName = null;
            ksTimeout2.LabelWidth = 180L;
            ksTimeout2.Location = new System.Drawing.Point(612, 177);
            ksTimeout2.Name = "ksTimeout2";
            ksTimeout2.RemoveButtonVisible = true;
            ksTimeout2.Size = new System.Drawing.Size(300, 20);
            ksTimeout2.TabIndex = 24;
            // 
            // ksTimeout1
            // 
            ksTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            ksTimeout1.BackColor = Color.Transparent;
            ksTimeout1.BackColorActive = Color.Yellow;
            ksTimeout1.BoxWidth = 100L;
            ksTimeout1.KeyCode = Keys.None;
            ksTimeout1.KeyLabel = "Timeout 1:";
            ksTimeout1.KeyName = null;
            ksTimeout1.LabelWidth = 180L;
            ksTimeout1.Location = new System.Drawing.Point(612, 151);
            ksTimeout1.Name = "ksTimeout1";
            ksTimeout1.RemoveButtonVisible = true;
            ksTimeout1.Size = new System.Drawing.Size(300, 20);
            ksTimeout1.TabIndex = 23;
            // 
            // tabColors
            // 
            tabColors.Controls.Add(csColorShotClockExpirationBorder);
            tabColors.Controls.Add(nsSelectedElementDisplayScreenThickness);
            tabColors.Controls.Add(lblSelectedElementDisplayScreenThickness);
            tabColors.Controls.Add(csSelectedElementDisplayScreenColor);
            tabColors.Controls.Add(csColorPossessionOff);
            tabColors.Controls.Add(csColorBonusOff);
            tabColors.Controls.Add(csColorTeam1Name);
            tabColors.Controls.Add(csColorTeam2Name);
            tabColors.Controls.Add(csColorBonusOn);
            tabColors.Controls.Add(csColorPossessionOn);
            tabColors.Controls.Add(btnColorsReset);
            tabColors.Controls.Add(csColorPlayerFoulsFouledOut);
            tabColors.Controls.Add(csColorPlayerFouls);
            tabColors.Controls.Add(csColorPlayerNumber);
            tabColors.Controls.Add(csColorTimeouts);
            tabColors.Controls.Add(csColorFouls);
            tabColors.Controls.Add(csColorPeriod);
            tabColors.Controls.Add(csColorScores);
            tabColors.Controls.Add(csColorShotClock);
            tabColors.Controls.Add(csColorPeriodClock);
            tabColors.Controls.Add(csColorTextAndBorders);
            tabColors.Controls.Add(csColorNumberBackground);
            tabColors.Controls.Add(csColorBackground);
            tabColors.Controls.Add(chkSelectedElementDisplayScreenEnabled);
            tabColors.Location = new System.Drawing.Point(4, 22);
            tabColors.Name = "tabColors";
            tabColors.Size = new System.Drawing.Size(932, 538);
            tabColors.TabIndex = 10;
            tabColors.Text = "Colors";
            tabColors.UseVisualStyleBackColor = true;
            // 
            // csColorShotClockExpirationBorder
            // 
            csColorShotClockExpirationBorder.BackColor = Color.Transparent;
            csColorShotClockExpirationBorder.ChangeButtonText = "Change";
            csColorShotClockExpirationBorder.ColorLabel = "Shot clock expiration border:";
            csColorShotClockExpirationBorder.Location = new System.Drawing.Point(66, 364);
            csColorShotClockExpirationBorder.Name = "csColorShotClockExpirationBorder";
            csColorShotClockExpirationBorder.SelectedColor = Color.Empty;
            csColorShotClockExpirationBorder.Size = new System.Drawing.Size(171, 39);
            csColorShotClockExpirationBorder.TabIndex = 5;
            // 
            // nsSelectedElementDisplayScreenThickness
            // 
            nsSelectedElementDisplayScreenThickness.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nsSelectedElementDisplayScreenThickness.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nsSelectedElementDisplayScreenThickness.BoxWidth = 20;
            nsSelectedElementDisplayScreenThickness.ButtonWidth = 20;
            nsSelectedElementDisplayScreenThickness.ButtonWidthAutoSize = true;
            nsSelectedElementDisplayScreenThickness.CanClear = false;
            nsSelectedElementDisplayScreenThickness.DecimalPlaces = 0;
            nsSelectedElementDisplayScreenThickness.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            nsSelectedElementDisplayScreenThickness.InterceptArrowKeys = true;
            nsSelectedElementDisplayScreenThickness.IsEmpty = false;
            nsSelectedElementDisplayScreenThickness.Location = new System.Drawing.Point(323, 409);
            nsSelectedElementDisplayScreenThickness.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            nsSelectedElementDisplayScreenThickness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nsSelectedElementDisplayScreenThickness.Name = "nsSelectedElementDisplayScreenThickness";
            nsSelectedElementDisplayScreenThickness.ReadOnly = false;
            nsSelectedElementDisplayScreenThickness.ShowClearButton = false;
            nsSelectedElementDisplayScreenThickness.Size = new System.Drawing.Size(60, 20);
            nsSelectedElementDisplayScreenThickness.TabIndex = 14;
            nsSelectedElementDisplayScreenThickness.TextAlign = HorizontalAlignment.Right;
            nsSelectedElementDisplayScreenThickness.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nsSelectedElementDisplayScreenThickness.ValueString = "1";
            // 
            // lblSelectedElementDisplayScreenThickness
            // 
            lblSelectedElementDisplayScreenThickness.AutoSize = true;
            lblSelectedElementDisplayScreenThickness.Location = new System.Drawing.Point(287, 413);
            lblSelectedElementDisplayScreenThickness.Name = "lblSelectedElementDisplayScreenThickness";
            lblSelectedElementDisplayScreenThickness.Size = new System.Drawing.Size(30, 13);
            lblSelectedElementDisplayScreenThickness.TabIndex = 13;
            lblSelectedElementDisplayScreenThickness.Text = "Size:";
            // 
            // csSelectedElementDisplayScreenColor
            // 
            csSelectedElementDisplayScreenColor.BackColor = Color.Transparent;
            csSelectedElementDisplayScreenColor.ChangeButtonText = "Change";
            csSelectedElementDisplayScreenColor.ColorLabel = "";
            csSelectedElementDisplayScreenColor.Location = new System.Drawing.Point(287, 380);
            csSelectedElementDisplayScreenColor.Name = "csSelectedElementDisplayScreenColor";
            csSelectedElementDisplayScreenColor.SelectedColor = Color.Empty;
            csSelectedElementDisplayScreenColor.Size = new System.Drawing.Size(86, 23);
            csSelectedElementDisplayScreenColor.TabIndex = 12;
            // 
            // csColorPossessionOff
            // 
            csColorPossessionOff.BackColor = Color.Transparent;
            csColorPossessionOff.ChangeButtonText = "Change";
            csColorPossessionOff.ColorLabel = "Possession off:";
            csColorPossessionOff.Location = new System.Drawing.Point(287, 299);
            csColorPossessionOff.Name = "csColorPossessionOff";
            csColorPossessionOff.SelectedColor = Color.Empty;
            csColorPossessionOff.Size = new System.Drawing.Size(93, 39);
            csColorPossessionOff.TabIndex = 10;
            // 
            // csColorBonusOff
            // 
            csColorBonusOff.BackColor = Color.Transparent;
            csColorBonusOff.ChangeButtonText = "Change";
            csColorBonusOff.ColorLabel = "Bonus off:";
            csColorBonusOff.Location = new System.Drawing.Point(287, 169);
            csColorBonusOff.Name = "csColorBonusOff";
            csColorBonusOff.SelectedColor = Color.Empty;
            csColorBonusOff.Size = new System.Drawing.Size(86, 39);
            csColorBonusOff.TabIndex = 8;
            // 
            // csColorTeam1Name
            // 
            csColorTeam1Name.BackColor = Color.Transparent;
            csColorTeam1Name.ChangeButtonText = "Change";
            csColorTeam1Name.ColorLabel = "Team 1 name:";
            csColorTeam1Name.Location = new System.Drawing.Point(66, 234);
            csColorTeam1Name.Name = "csColorTeam1Name";
            csColorTeam1Name.SelectedColor = Color.Empty;
            csColorTeam1Name.Size = new System.Drawing.Size(87, 39);
            csColorTeam1Name.TabIndex = 3;
            // 
            // csColorTeam2Name
            // 
            csColorTeam2Name.BackColor = Color.Transparent;
            csColorTeam2Name.ChangeButtonText = "Change";
            csColorTeam2Name.ColorLabel = "Team 2 name:";
            csColorTeam2Name.Location = new System.Drawing.Point(66, 299);
            csColorTeam2Name.Name = "csColorTeam2Name";
            csColorTeam2Name.SelectedColor = Color.Empty;
            csColorTeam2Name.Size = new System.Drawing.Size(87, 39);
            csColorTeam2Name.TabIndex = 4;
            // 
            // csColorBonusOn
            // 
            csColorBonusOn.BackColor = Color.Transparent;
            csColorBonusOn.ChangeButtonText = "Change";
            csColorBonusOn.ColorLabel = "Bonus on:";
            csColorBonusOn.Location = new System.Drawing.Point(287, 104);
            csColorBonusOn.Name = "csColorBonusOn";
            csColorBonusOn.SelectedColor = Color.Empty;
            csColorBonusOn.Size = new System.Drawing.Size(86, 39);
            csColorBonusOn.TabIndex = 7;
            // 
            // csColorPossessionOn
            // 
            csColorPossessionOn.BackColor = Color.Transparent;
            csColorPossessionOn.ChangeButtonText = "Change";
            csColorPossessionOn.ColorLabel = "Possession on:";
            csColorPossessionOn.Location = new System.Drawing.Point(287, 234);
            csColorPossessionOn.Name = "csColorPossessionOn";
            csColorPossessionOn.SelectedColor = Color.Empty;
            csColorPossessionOn.Size = new System.Drawing.Size(92, 39);
            csColorPossessionOn.TabIndex = 9;
            // 
            // btnColorsReset
            // 
            btnColorsReset.Location = new System.Drawing.Point(729, 463);
            btnColorsReset.Name = "btnColorsReset";
            btnColorsReset.Size = new System.Drawing.Size(100, 23);
            btnColorsReset.TabIndex = 23;
            btnColorsReset.Text = "Reset All Colors";
            btnColorsReset.UseVisualStyleBackColor = true;
            // 
            // csColorPlayerFoulsFouledOut
            // 
            csColorPlayerFoulsFouledOut.BackColor = Color.Transparent;
            csColorPlayerFoulsFouledOut.ChangeButtonText = "Change";
            csColorPlayerFoulsFouledOut.ColorLabel = "Player fouls fouled out:";
            csColorPlayerFoulsFouledOut.Location = new System.Drawing.Point(729, 169);
            csColorPlayerFoulsFouledOut.Name = "csColorPlayerFoulsFouledOut";
            csColorPlayerFoulsFouledOut.SelectedColor = Color.Empty;
            csColorPlayerFoulsFouledOut.Size = new System.Drawing.Size(138, 39);
            csColorPlayerFoulsFouledOut.TabIndex = 22;
            // 
            // csColorPlayerFouls
            // 
            csColorPlayerFouls.BackColor = Color.Transparent;
            csColorPlayerFouls.ChangeButtonText = "Change";
            csColorPlayerFouls.ColorLabel = "Player fouls:";
            csColorPlayerFouls.Location = new System.Drawing.Point(729, 104);
            csColorPlayerFouls.Name = "csColorPlayerFouls";
            csColorPlayerFouls.SelectedColor = Color.Empty;
            csColorPlayerFouls.Size = new System.Drawing.Size(86, 39);
            csColorPlayerFouls.TabIndex = 21;
            // 
            // csColorPlayerNumber
            // 
            csColorPlayerNumber.BackColor = Color.Transparent;
            csColorPlayerNumber.ChangeButtonText = "Change";
            csColorPlayerNumber.ColorLabel = "Player number:";
            csColorPlayerNumber.Location = new System.Drawing.Point(729, 39);
            csColorPlayerNumber.Name = "csColorPlayerNumber";
            csColorPlayerNumber.SelectedColor = Color.Empty;
            csColorPlayerNumber.Size = new System.Drawing.Size(91, 39);
            csColorPlayerNumber.TabIndex = 20;
            // 
            // csColorTimeouts
            // 
            csColorTimeouts.BackColor = Color.Transparent;
            csColorTimeouts.ChangeButtonText = "Change";
            csColorTimeouts.ColorLabel = "Timeouts:";
            csColorTimeouts.Location = new System.Drawing.Point(508, 299);
            csColorTimeouts.Name = "csColorTimeouts";
            csColorTimeouts.SelectedColor = Color.Empty;
            csColorTimeouts.Size = new System.Drawing.Size(86, 39);
            csColorTimeouts.TabIndex = 19;
            // 
            // csColorFouls
            // 
            csColorFouls.BackColor = Color.Transparent;
            csColorFouls.ChangeButtonText = "Change";
            csColorFouls.ColorLabel = "Team fouls:";
            csColorFouls.Location = new System.Drawing.Point(508, 234);
            csColorFouls.Name = "csColorFouls";
            csColorFouls.SelectedColor = Color.Empty;
            csColorFouls.Size = new System.Drawing.Size(86, 39);
            csColorFouls.TabIndex = 18;
            // 
            // csColorPeriod
            // 
            csColorPeriod.BackColor = Color.Transparent;
            csColorPeriod.ChangeButtonText = "Change";
            csColorPeriod.ColorLabel = "Period:";
            csColorPeriod.Location = new System.Drawing.Point(287, 39);
            csColorPeriod.Name = "csColorPeriod";
            csColorPeriod.SelectedColor = Color.Empty;
            csColorPeriod.Size = new System.Drawing.Size(86, 39);
            csColorPeriod.TabIndex = 6;
            // 
            // csColorScores
            // 
            csColorScores.BackColor = Color.Transparent;
            csColorScores.ChangeButtonText = "Change";
            csColorScores.ColorLabel = "Team scores:";
            csColorScores.Location = new System.Drawing.Point(508, 169);
            csColorScores.Name = "csColorScores";
            csColorScores.SelectedColor = Color.Empty;
            csColorScores.Size = new System.Drawing.Size(86, 39);
            csColorScores.TabIndex = 17;
            // 
            // csColorShotClock
            // 
            csColorShotClock.BackColor = Color.Transparent;
            csColorShotClock.ChangeButtonText = "Change";
            csColorShotClock.ColorLabel = "Shot clock:";
            csColorShotClock.Location = new System.Drawing.Point(508, 104);
            csColorShotClock.Name = "csColorShotClock";
            csColorShotClock.SelectedColor = Color.Empty;
            csColorShotClock.Size = new System.Drawing.Size(86, 39);
            csColorShotClock.TabIndex = 16;
            // 
            // csColorPeriodClock
            // 
            csColorPeriodClock.BackColor = Color.Transparent;
            csColorPeriodClock.ChangeButtonText = "Change";
            csColorPeriodClock.ColorLabel = "Main clock:";
            csColorPeriodClock.Location = new System.Drawing.Point(508, 39);
            csColorPeriodClock.Name = "csColorPeriodClock";
            csColorPeriodClock.SelectedColor = Color.Empty;
            csColorPeriodClock.Size = new System.Drawing.Size(86, 39);
            csColorPeriodClock.TabIndex = 15;
            // 
            // csColorTextAndBorders
            // 
            csColorTextAndBorders.BackColor = Color.Transparent;
            csColorTextAndBorders.ChangeButtonText = "Change";
            csColorTextAndBorders.ColorLabel = "Text and borders:";
            csColorTextAndBorders.Location = new System.Drawing.Point(66, 169);
            csColorTextAndBorders.Name = "csColorTextAndBorders";
            csColorTextAndBorders.SelectedColor = Color.Empty;
            csColorTextAndBorders.Size = new System.Drawing.Size(107, 39);
            csColorTextAndBorders.TabIndex = 2;
            // 
            // csColorNumberBackground
            // 
            csColorNumberBackground.BackColor = Color.Transparent;
            csColorNumberBackground.ChangeButtonText = "Change";
            csColorNumberBackground.ColorLabel = "Number background:";
            csColorNumberBackground.Location = new System.Drawing.Point(66, 104);
            csColorNumberBackground.Name = "csColorNumberBackground";
            csColorNumberBackground.SelectedColor = Color.Empty;
            csColorNumberBackground.Size = new System.Drawing.Size(125, 39);
            csColorNumberBackground.TabIndex = 1;
            // 
            // csColorBackground
            // 
            csColorBackground.BackColor = Color.Transparent;
            csColorBackground.ChangeButtonText = "Change";
            csColorBackground.ColorLabel = "Background:";
            csColorBackground.Location = new System.Drawing.Point(66, 39);
            csColorBackground.Name = "csColorBackground";
            csColorBackground.SelectedColor = Color.Empty;
            csColorBackground.Size = new System.Drawing.Size(86, 39);
            csColorBackground.TabIndex = 0;
            // 
            // chkSelectedElementDisplayScreenEnabled
            // 
            chkSelectedElementDisplayScreenEnabled.AutoSize = true;
            chkSelectedElementDisplayScreenEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkSelectedElementDisplayScreenEnabled.Location = new System.Drawing.Point(270, 363);
            chkSelectedElementDisplayScreenEnabled.Name = "chkSelectedElementDisplayScreenEnabled";
            chkSelectedElementDisplayScreenEnabled.Size = new System.Drawing.Size(182, 17);
            chkSelectedElementDisplayScreenEnabled.TabIndex = 11;
            chkSelectedElementDisplayScreenEnabled.Text = "Display Screen active field:";
            chkSelectedElementDisplayScreenEnabled.UseVisualStyleBackColor = true;
            // 
            // tabSounds
            // 
            tabSounds.Controls.Add(ssEndOfTimeout);
            tabSounds.Controls.Add(ssShotClockExpiration);
            tabSounds.Controls.Add(ssEndOfPeriod);
            tabSounds.Controls.Add(ssBuzzer);
            tabSounds.Location = new System.Drawing.Point(4, 22);
            tabSounds.Name = "tabSounds";
            tabSounds.Padding = new System.Windows.Forms.Padding(3);
            tabSounds.Size = new System.Drawing.Size(932, 538);
            tabSounds.TabIndex = 5;
            tabSounds.Text = "Sounds";
            tabSounds.UseVisualStyleBackColor = true;
            // 
            // ssEndOfTimeout
            // 
            ssEndOfTimeout.BackColor = Color.Transparent;
            ssEndOfTimeout.ChangeButtonText = "Change";
            ssEndOfTimeout.ClearButtonText = "Clear";
            ssEndOfTimeout.DefaultButtonText = "Default";
            ssEndOfTimeout.FileNameWidth = 100L;
            ssEndOfTimeout.Location = new System.Drawing.Point(295, 286);
            ssEndOfTimeout.Name = "ssEndOfTimeout";
            ssEndOfTimeout.Size = new System.Drawing.Size(343, 39);
            ssEndOfTimeout.Sound = null;
            ssEndOfTimeout.SoundLabel = "End of timeout:";
            ssEndOfTimeout.TabIndex = 4;
            // 
            // ssShotClockExpiration
            // 
            ssShotClockExpiration.BackColor = Color.Transparent;
            ssShotClockExpiration.ChangeButtonText = "Change";
            ssShotClockExpiration.ClearButtonText = "Clear";
            ssShotClockExpiration.DefaultButtonText = "Default";
            ssShotClockExpiration.FileNameWidth = 100L;
            ssShotClockExpiration.Location = new System.Drawing.Point(295, 208);
            ssShotClockExpiration.Name = "ssShotClockExpiration";
            ssShotClockExpiration.Size = new System.Drawing.Size(343, 39);
            ssShotClockExpiration.Sound = null;
            ssShotClockExpiration.SoundLabel = "Shot clock expiration:";
            ssShotClockExpiration.TabIndex = 3;
            // 
            // ssEndOfPeriod
            // 
            ssEndOfPeriod.BackColor = Color.Transparent;
            ssEndOfPeriod.ChangeButtonText = "Change";
            ssEndOfPeriod.ClearButtonText = "Clear";
            ssEndOfPeriod.DefaultButtonText = "Default";
            ssEndOfPeriod.FileNameWidth = 100L;
            ssEndOfPeriod.Location = new System.Drawing.Point(295, 130);
            ssEndOfPeriod.Name = "ssEndOfPeriod";
            ssEndOfPeriod.Size = new System.Drawing.Size(343, 39);
            ssEndOfPeriod.Sound = null;
            ssEndOfPeriod.SoundLabel = "End of period/half:";
            ssEndOfPeriod.TabIndex = 2;
            // 
            // ssBuzzer
            // 
            ssBuzzer.BackColor = Color.Transparent;
            ssBuzzer.ChangeButtonText = "Change";
            ssBuzzer.ClearButtonText = "Clear";
            ssBuzzer.DefaultButtonText = "Default";
            ssBuzzer.FileNameWidth = 100L;
            ssBuzzer.Location = new System.Drawing.Point(295, 52);
            ssBuzzer.Name = "ssBuzzer";
            ssBuzzer.Size = new System.Drawing.Size(343, 39);
            ssBuzzer.Sound = null;
            ssBuzzer.SoundLabel = "Buzzer:";
            ssBuzzer.TabIndex = 1;
            // 
            // tabText
            // 
            tabText.Controls.Add(tsTextPlayerName);
            tabText.Controls.Add(lblBonusIndicatorHelp);
            tabText.Controls.Add(fsFontBonusIndicators);
            tabText.Controls.Add(tsTextBonusIndicator);
            tabText.Controls.Add(tsTextPeriodTime);
            tabText.Controls.Add(tsTextTimeoutsTaken);
            tabText.Controls.Add(lblFonts);
            tabText.Controls.Add(lblText);
            tabText.Controls.Add(fsFontScoreboardTitle);
            tabText.Controls.Add(btnFontReset);
            tabText.Controls.Add(fsFontOtherFieldHeaders);
            tabText.Controls.Add(fsFontTeam2);
            tabText.Controls.Add(fsFontTeam1);
            tabText.Controls.Add(btnTextReset);
            tabText.Controls.Add(tsTextPlayerFouls);
            tabText.Controls.Add(tsTextPlayerNumber);
            tabText.Controls.Add(tsTextBonus);
            tabText.Controls.Add(tsTextTimeoutsLeft);
            tabText.Controls.Add(tsTextFouls);
            tabText.Controls.Add(tsTextScore);
            tabText.Controls.Add(tsTextPossession);
            tabText.Controls.Add(tsTextShotClock);
            tabText.Controls.Add(tsTextPeriod);
            tabText.Location = new System.Drawing.Point(4, 22);
            tabText.Name = "tabText";
            tabText.Size = new System.Drawing.Size(932, 538);
            tabText.TabIndex = 9;
            tabText.Text = "Text";
            tabText.UseVisualStyleBackColor = true;
            // 
            // tsTextPlayerName
            // 
            tsTextPlayerName.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextPlayerName.BackColor = Color.Transparent;
            tsTextPlayerName.BoxWidth = 150L;
            tsTextPlayerName.LabelWidth = 110L;
            tsTextPlayerName.Location = new System.Drawing.Point(133, 323);
            tsTextPlayerName.MaxLength = 12;
            tsTextPlayerName.Name = "tsTextPlayerName";
            tsTextPlayerName.SelectionLength = 0;
            tsTextPlayerName.SelectionStart = 0;
            tsTextPlayerName.Size = new System.Drawing.Size(260, 20);
            tsTextPlayerName.TabIndex = 12;
            tsTextPlayerName.Text = null;
            tsTextPlayerName.TextLabel = "Player name:";
            tsTextPlayerName.UseSystemPasswordChar = false;
            // 
            // lblBonusIndicatorHelp
            // 
            lblBonusIndicatorHelp.AutoSize = true;
            lblBonusIndicatorHelp.Location = new System.Drawing.Point(399, 294);
            lblBonusIndicatorHelp.Name = "lblBonusIndicatorHelp";
            lblBonusIndicatorHelp.Size = new System.Drawing.Size(74, 26);
            lblBonusIndicatorHelp.TabIndex = 11;
            lblBonusIndicatorHelp.Text = "uppercase\r\nrecommended";
            lblBonusIndicatorHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fsFontBonusIndicators
            // 
            fsFontBonusIndicators.BackColor = Color.Transparent;
            fsFontBonusIndicators.BoxWidth = 175L;
            fsFontBonusIndicators.ChangeButtonText = "Change";
            fsFontBonusIndicators.FontLabel = "Bonus indicators:";
            fsFontBonusIndicators.Location = new System.Drawing.Point(563, 230);
            fsFontBonusIndicators.Name = "fsFontBonusIndicators";
            fsFontBonusIndicators.Options = null;
            fsFontBonusIndicators.Size = new System.Drawing.Size(238, 39);
            fsFontBonusIndicators.TabIndex = 20;
            // 
            // tsTextBonusIndicator
            // 
            tsTextBonusIndicator.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextBonusIndicator.BackColor = Color.Transparent;
            tsTextBonusIndicator.BoxWidth = 150L;
            tsTextBonusIndicator.LabelWidth = 110L;
            tsTextBonusIndicator.Location = new System.Drawing.Point(133, 297);
            tsTextBonusIndicator.MaxLength = 1;
            tsTextBonusIndicator.Name = "tsTextBonusIndicator";
            tsTextBonusIndicator.SelectionLength = 0;
            tsTextBonusIndicator.SelectionStart = 0;
            tsTextBonusIndicator.Size = new System.Drawing.Size(260, 20);
            tsTextBonusIndicator.TabIndex = 10;
            tsTextBonusIndicator.Text = null;
            tsTextBonusIndicator.TextLabel = "Bonus indicator:";
            tsTextBonusIndicator.UseSystemPasswordChar = false;
            // 
            // tsTextPeriodTime
            // 
            tsTextPeriodTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextPeriodTime.BackColor = Color.Transparent;
            tsTextPeriodTime.BoxWidth = 150L;
            tsTextPeriodTime.LabelWidth = 110L;
            tsTextPeriodTime.Location = new System.Drawing.Point(131, 63);
            tsTextPeriodTime.MaxLength = 20;
            tsTextPeriodTime.Name = "tsTextPeriodTime";
            tsTextPeriodTime.SelectionLength = 0;
            tsTextPeriodTime.SelectionStart = 0;
            tsTextPeriodTime.Size = new System.Drawing.Size(260, 20);
            tsTextPeriodTime.TabIndex = 1;
            tsTextPeriodTime.Text = null;
            tsTextPeriodTime.TextLabel = "Period time:";
            tsTextPeriodTime.UseSystemPasswordChar = false;
            // 
            // tsTextTimeoutsTaken
            // 
            tsTextTimeoutsTaken.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextTimeoutsTaken.BackColor = Color.Transparent;
            tsTextTimeoutsTaken.BoxWidth = 150L;
            tsTextTimeoutsTaken.LabelWidth = 110L;
            tsTextTimeoutsTaken.Location = new System.Drawing.Point(131, 245);
            tsTextTimeoutsTaken.MaxLength = 10;
            tsTextTimeoutsTaken.Name = "tsTextTimeoutsTaken";
            tsTextTimeoutsTaken.SelectionLength = 0;
            tsTextTimeoutsTaken.SelectionStart = 0;
            tsTextTimeoutsTaken.Size = new System.Drawing.Size(260, 20);
            tsTextTimeoutsTaken.TabIndex = 8;
            tsTextTimeoutsTaken.Text = null;
            tsTextTimeoutsTaken.TextLabel = "Timeouts taken:";
            tsTextTimeoutsTaken.UseSystemPasswordChar = false;
            // 
            // lblFonts
            // 
            lblFonts.AutoSize = true;
            lblFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblFonts.Location = new System.Drawing.Point(655, 18);
            lblFonts.Name = "lblFonts";
            lblFonts.Size = new System.Drawing.Size(55, 20);
            lblFonts.TabIndex = 16;
            lblFonts.Text = "Fonts";
            // 
            // lblText
            // 
            lblText.AutoSize = true;
            lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblText.Location = new System.Drawing.Point(240, 18);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(43, 20);
            lblText.TabIndex = 0;
            lblText.Text = "Text";
            // 
            // fsFontScoreboardTitle
            // 
            fsFontScoreboardTitle.BackColor = Color.Transparent;
            fsFontScoreboardTitle.BoxWidth = 175L;
            fsFontScoreboardTitle.ChangeButtonText = "Change";
            fsFontScoreboardTitle.FontLabel = "Scoreboard title:";
            fsFontScoreboardTitle.Location = new System.Drawing.Point(563, 174);
            fsFontScoreboardTitle.Name = "fsFontScoreboardTitle";
            fsFontScoreboardTitle.Options = null;
            fsFontScoreboardTitle.Size = new System.Drawing.Size(238, 39);
            fsFontScoreboardTitle.TabIndex = 19;
            // 
            // btnFontReset
            // 
            btnFontReset.Location = new System.Drawing.Point(701, 463);
            btnFontReset.Name = "btnFontReset";
            btnFontReset.Size = new System.Drawing.Size(100, 23);
            btnFontReset.TabIndex = 22;
            btnFontReset.Text = "Reset All Fonts";
            btnFontReset.UseVisualStyleBackColor = true;
            // 
            // fsFontOtherFieldHeaders
            // 
            fsFontOtherFieldHeaders.BackColor = Color.Transparent;
            fsFontOtherFieldHeaders.BoxWidth = 175L;
            fsFontOtherFieldHeaders.ChangeButtonText = "Change";
            fsFontOtherFieldHeaders.FontLabel = "Other field headers:";
            fsFontOtherFieldHeaders.Location = new System.Drawing.Point(563, 286);
            fsFontOtherFieldHeaders.Name = "fsFontOtherFieldHeaders";
            fsFontOtherFieldHeaders.Options = null;
            fsFontOtherFieldHeaders.Size = new System.Drawing.Size(238, 39);
            fsFontOtherFieldHeaders.TabIndex = 21;
            // 
            // fsFontTeam2
            // 
            fsFontTeam2.BackColor = Color.Transparent;
            fsFontTeam2.BoxWidth = 175L;
            fsFontTeam2.ChangeButtonText = "Change";
            fsFontTeam2.FontLabel = "Team 2:";
            fsFontTeam2.Location = new System.Drawing.Point(563, 119);
            fsFontTeam2.Name = "fsFontTeam2";
            fsFontTeam2.Options = null;
            fsFontTeam2.Size = new System.Drawing.Size(238, 39);
            fsFontTeam2.TabIndex = 18;
            // 
            // fsFontTeam1
            // 
            fsFontTeam1.BackColor = Color.Transparent;
            fsFontTeam1.BoxWidth = 175L;
            fsFontTeam1.ChangeButtonText = "Change";
            fsFontTeam1.FontLabel = "Team 1:";
            fsFontTeam1.Location = new System.Drawing.Point(563, 63);
            fsFontTeam1.Name = "fsFontTeam1";
            fsFontTeam1.Options = null;
            fsFontTeam1.Size = new System.Drawing.Size(238, 39);
            fsFontTeam1.TabIndex = 17;
            // 
            // btnTextReset
            // 
            btnTextReset.Location = new System.Drawing.Point(291, 446);
            btnTextReset.Name = "btnTextReset";
            btnTextReset.Size = new System.Drawing.Size(100, 23);
            btnTextReset.TabIndex = 15;
            btnTextReset.Text = "Reset All Text";
            btnTextReset.UseVisualStyleBackColor = true;
            // 
            // tsTextPlayerFouls
            // 
            tsTextPlayerFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextPlayerFouls.BackColor = Color.Transparent;
            tsTextPlayerFouls.BoxWidth = 150L;
            tsTextPlayerFouls.LabelWidth = 110L;
            tsTextPlayerFouls.Location = new System.Drawing.Point(133, 375);
            tsTextPlayerFouls.MaxLength = 5;
            tsTextPlayerFouls.Name = "tsTextPlayerFouls";
            tsTextPlayerFouls.SelectionLength = 0;
            tsTextPlayerFouls.SelectionStart = 0;
            tsTextPlayerFouls.Size = new System.Drawing.Size(260, 20);
            tsTextPlayerFouls.TabIndex = 14;
            tsTextPlayerFouls.Text = null;
            tsTextPlayerFouls.TextLabel = "Player fouls:";
            tsTextPlayerFouls.UseSystemPasswordChar = false;
            // 
            // tsTextPlayerNumber
            // 
            tsTextPlayerNumber.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextPlayerNumber.BackColor = Color.Transparent;
            tsTextPlayerNumber.BoxWidth = 150L;
            tsTextPlayerNumber.LabelWidth = 110L;
            tsTextPlayerNumber.Location = new System.Drawing.Point(133, 349);
            tsTextPlayerNumber.MaxLength = 6;
            tsTextPlayerNumber.Name = "tsTextPlayerNumber";
            tsTextPlayerNumber.SelectionLength = 0;
            tsTextPlayerNumber.SelectionStart = 0;
            tsTextPlayerNumber.Size = new System.Drawing.Size(260, 20);
            tsTextPlayerNumber.TabIndex = 13;
            tsTextPlayerNumber.Text = null;
            tsTextPlayerNumber.TextLabel = "Player number:";
            tsTextPlayerNumber.UseSystemPasswordChar = false;
            // 
            // tsTextBonus
            // 
            tsTextBonus.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextBonus.BackColor = Color.Transparent;
            tsTextBonus.BoxWidth = 150L;
            tsTextBonus.LabelWidth = 110L;
            tsTextBonus.Location = new System.Drawing.Point(131, 271);
            tsTextBonus.MaxLength = 10;
            tsTextBonus.Name = "tsTextBonus";
            tsTextBonus.SelectionLength = 0;
            tsTextBonus.SelectionStart = 0;
            tsTextBonus.Size = new System.Drawing.Size(260, 20);
            tsTextBonus.TabIndex = 9;
            tsTextBonus.Text = null;
            tsTextBonus.TextLabel = "Bonus:";
            tsTextBonus.UseSystemPasswordChar = false;
            // 
            // tsTextTimeoutsLeft
            // 
            tsTextTimeoutsLeft.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextTimeoutsLeft.BackColor = Color.Transparent;
            tsTextTimeoutsLeft.BoxWidth = 150L;
            tsTextTimeoutsLeft.LabelWidth = 110L;
            tsTextTimeoutsLeft.Location = new System.Drawing.Point(131, 219);
            tsTextTimeoutsLeft.MaxLength = 10;
            tsTextTimeoutsLeft.Name = "tsTextTimeoutsLeft";
            tsTextTimeoutsLeft.SelectionLength = 0;
            tsTextTimeoutsLeft.SelectionStart = 0;
            tsTextTimeoutsLeft.Size = new System.Drawing.Size(260, 20);
            tsTextTimeoutsLeft.TabIndex = 7;
            tsTextTimeoutsLeft.Text = null;
            tsTextTimeoutsLeft.TextLabel = "Timeouts left:";
            tsTextTimeoutsLeft.UseSystemPasswordChar = false;
            // 
            // tsTextFouls
            // 
            tsTextFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextFouls.BackColor = Color.Transparent;
            tsTextFouls.BoxWidth = 150L;
            tsTextFouls.LabelWidth = 110L;
            tsTextFouls.Location = new System.Drawing.Point(131, 193);
            tsTextFouls.MaxLength = 10;
            tsTextFouls.Name = "tsTextFouls";
            tsTextFouls.SelectionLength = 0;
            tsTextFouls.SelectionStart = 0;
            tsTextFouls.Size = new System.Drawing.Size(260, 20);
            tsTextFouls.TabIndex = 6;
            tsTextFouls.Text = null;
            tsTextFouls.TextLabel = "Fouls:";
            tsTextFouls.UseSystemPasswordChar = false;
            // 
            // tsTextScore
            // 
            tsTextScore.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextScore.BackColor = Color.Transparent;
            tsTextScore.BoxWidth = 150L;
            tsTextScore.LabelWidth = 110L;
            tsTextScore.Location = new System.Drawing.Point(131, 167);
            tsTextScore.MaxLength = 10;
            tsTextScore.Name = "tsTextScore";
            tsTextScore.SelectionLength = 0;
            tsTextScore.SelectionStart = 0;
            tsTextScore.Size = new System.Drawing.Size(260, 20);
            tsTextScore.TabIndex = 5;
            tsTextScore.Text = null;
            tsTextScore.TextLabel = "Score:";
            tsTextScore.UseSystemPasswordChar = false;
            // 
            // tsTextPossession
            // 
            tsTextPossession.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextPossession.BackColor = Color.Transparent;
            tsTextPossession.BoxWidth = 150L;
            tsTextPossession.LabelWidth = 110L;
            tsTextPossession.Location = new System.Drawing.Point(131, 141);
            tsTextPossession.MaxLength = 20;
            tsTextPossession.Name = "tsTextPossession";
            tsTextPossession.SelectionLength = 0;
            tsTextPossession.SelectionStart = 0;
            tsTextPossession.Size = new System.Drawing.Size(260, 20);
            tsTextPossession.TabIndex = 4;
            tsTextPossession.Text = null;
            tsTextPossession.TextLabel = "Possession:";
            tsTextPossession.UseSystemPasswordChar = false;
            // 
            // tsTextShotClock
            // 
            tsTextShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextShotClock.BackColor = Color.Transparent;
            tsTextShotClock.BoxWidth = 150L;
            tsTextShotClock.LabelWidth = 110L;
            tsTextShotClock.Location = new System.Drawing.Point(131, 115);
            tsTextShotClock.MaxLength = 20;
            tsTextShotClock.Name = "tsTextShotClock";
            tsTextShotClock.SelectionLength = 0;
            tsTextShotClock.SelectionStart = 0;
            tsTextShotClock.Size = new System.Drawing.Size(260, 20);
            tsTextShotClock.TabIndex = 3;
            tsTextShotClock.Text = null;
            tsTextShotClock.TextLabel = "Shot clock:";
            tsTextShotClock.UseSystemPasswordChar = false;
            // 
            // tsTextPeriod
            // 
            tsTextPeriod.AutoValidate = AutoValidate.EnablePreventFocusChange;
            tsTextPeriod.BackColor = Color.Transparent;
            tsTextPeriod.BoxWidth = 150L;
            tsTextPeriod.LabelWidth = 110L;
            tsTextPeriod.Location = new System.Drawing.Point(131, 89);
            tsTextPeriod.MaxLength = 12;
            tsTextPeriod.Name = "tsTextPeriod";
            tsTextPeriod.SelectionLength = 0;
            tsTextPeriod.SelectionStart = 0;
            tsTextPeriod.Size = new System.Drawing.Size(260, 20);
            tsTextPeriod.TabIndex = 2;
            tsTextPeriod.Text = null;
            tsTextPeriod.TextLabel = "Period / half:";
            tsTextPeriod.UseSystemPasswordChar = false;
            // 
            // tabWebRemote
            // 
            tabWebRemote.Controls.Add(hrssWebRemote);
            tabWebRemote.Location = new System.Drawing.Point(4, 22);
            tabWebRemote.Name = "tabWebRemote";
            tabWebRemote.Padding = new System.Windows.Forms.Padding(3);
            tabWebRemote.Size = new System.Drawing.Size(932, 538);
            tabWebRemote.TabIndex = 4;
            tabWebRemote.Text = "Web Remote";
            tabWebRemote.UseVisualStyleBackColor = true;
            // 
            // hrssWebRemote
            // 
            hrssWebRemote.LocalEndPoint = null;
            hrssWebRemote.Location = new System.Drawing.Point(291, 50);
            hrssWebRemote.Name = "hrssWebRemote";
            hrssWebRemote.Options = null;
            hrssWebRemote.Size = new System.Drawing.Size(351, 400);
            hrssWebRemote.TabIndex = 0;
            // 
            // tabScoreBannerDisplay
            // 
            tabScoreBannerDisplay.Controls.Add(ctlScoreBannerDisplaySettings);
            tabScoreBannerDisplay.Location = new System.Drawing.Point(4, 22);
            tabScoreBannerDisplay.Name = "tabScoreBannerDisplay";
            tabScoreBannerDisplay.Size = new System.Drawing.Size(932, 538);
            tabScoreBannerDisplay.TabIndex = 11;
            tabScoreBannerDisplay.Text = "Score Banner Display";
            tabScoreBannerDisplay.UseVisualStyleBackColor = true;
            // 
            // ctlScoreBannerDisplaySettings
            // 
            ctlScoreBannerDisplaySettings.Config = null;
            ctlScoreBannerDisplaySettings.Location = new System.Drawing.Point(179, 58);
            ctlScoreBannerDisplaySettings.Name = "ctlScoreBannerDisplaySettings";
            ctlScoreBannerDisplaySettings.Options = null;
            ctlScoreBannerDisplaySettings.ProgramName = "";
            ctlScoreBannerDisplaySettings.Size = new System.Drawing.Size(628, 266);
            ctlScoreBannerDisplaySettings.TabIndex = 1;
            // 
            // tabScoreBannerColors
            // 
            tabScoreBannerColors.Controls.Add(tlpScoreBannerColors);
            tabScoreBannerColors.Location = new System.Drawing.Point(4, 22);
            tabScoreBannerColors.Name = "tabScoreBannerColors";
            tabScoreBannerColors.Size = new System.Drawing.Size(932, 538);
            tabScoreBannerColors.TabIndex = 12;
            tabScoreBannerColors.Text = "Score Banner Colors";
            tabScoreBannerColors.UseVisualStyleBackColor = true;
            // 
            // tlpScoreBannerColors
            // 
            tlpScoreBannerColors.ColumnCount = 1;
            tlpScoreBannerColors.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpScoreBannerColors.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpScoreBannerColors.Controls.Add(ctlScoreBannerColorSettings, 0, 0);
            tlpScoreBannerColors.Dock = DockStyle.Fill;
            tlpScoreBannerColors.Location = new System.Drawing.Point(0, 0);
            tlpScoreBannerColors.Name = "tlpScoreBannerColors";
            tlpScoreBannerColors.RowCount = 1;
            tlpScoreBannerColors.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpScoreBannerColors.RowStyles.Add(new RowStyle(SizeType.Absolute, 74F));
            tlpScoreBannerColors.Size = new System.Drawing.Size(932, 538);
            tlpScoreBannerColors.TabIndex = 2;
            // 
            // ctlScoreBannerColorSettings
            // 
            ctlScoreBannerColorSettings.Anchor = AnchorStyles.Top;
            ctlScoreBannerColorSettings.AutoSize = true;
            ctlScoreBannerColorSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ctlScoreBannerColorSettings.Config = null;
            ctlScoreBannerColorSettings.Location = new System.Drawing.Point(25, 0);
            ctlScoreBannerColorSettings.Margin = new Padding(0);
            ctlScoreBannerColorSettings.Name = "ctlScoreBannerColorSettings";
            ctlScoreBannerColorSettings.Options = null;
            ctlScoreBannerColorSettings.ProgramName = "";
            ctlScoreBannerColorSettings.Size = new System.Drawing.Size(882, 492);
            ctlScoreBannerColorSettings.TabIndex = 1;
            // 
            // tabDataOutput
            // 
            tabDataOutput.Controls.Add(dosDataOutput);
            tabDataOutput.Location = new System.Drawing.Point(4, 22);
            tabDataOutput.Name = "tabDataOutput";
            tabDataOutput.Padding = new System.Windows.Forms.Padding(3);
            tabDataOutput.Size = new System.Drawing.Size(932, 538);
            tabDataOutput.TabIndex = 2;
            tabDataOutput.Text = "Data Output";
            tabDataOutput.UseVisualStyleBackColor = true;
            // 
            // dosDataOutput
            // 
            dosDataOutput.Location = new System.Drawing.Point(241, 25);
            dosDataOutput.Name = "dosDataOutput";
            dosDataOutput.Options = null;
            dosDataOutput.Size = new System.Drawing.Size(450, 470);
            dosDataOutput.TabIndex = 3;
            // 
            // tabOther
            // 
            tabOther.Controls.Add(lblOtherConfirm);
            tabOther.Controls.Add(chkConfirmCloseScoreboard);
            tabOther.Controls.Add(chkConfirmResetTeamFouls);
            tabOther.Controls.Add(chkShowIntroScreenAtStartup);
            tabOther.Controls.Add(chkConfirmPeriodTimeReset);
            tabOther.Controls.Add(chkConfirmNewGame);
            tabOther.Controls.Add(kdsKeyDebounce);
            tabOther.Controls.Add(psPictureTopRightPicture);
            tabOther.Controls.Add(psPictureTopLeftPicture);
            tabOther.Controls.Add(dtsDigitType);
            tabOther.Controls.Add(cdsTopDisplayContent);
            tabOther.Controls.Add(psScoreboardLogo);
            tabOther.Controls.Add(ldNotices);
            tabOther.Location = new System.Drawing.Point(4, 22);
            tabOther.Name = "tabOther";
            tabOther.Padding = new System.Windows.Forms.Padding(3);
            tabOther.Size = new System.Drawing.Size(932, 538);
            tabOther.TabIndex = 1;
            tabOther.Text = "Other";
            tabOther.UseVisualStyleBackColor = true;
            // 
            // lblOtherConfirm
            // 
            lblOtherConfirm.AutoSize = true;
            lblOtherConfirm.Location = new System.Drawing.Point(20, 337);
            lblOtherConfirm.Name = "lblOtherConfirm";
            lblOtherConfirm.Size = new System.Drawing.Size(156, 13);
            lblOtherConfirm.TabIndex = 3;
            lblOtherConfirm.Text = "Ask me to confirm the following:";
            // 
            // chkConfirmCloseScoreboard
            // 
            chkConfirmCloseScoreboard.AutoSize = true;
            chkConfirmCloseScoreboard.Location = new System.Drawing.Point(40, 422);
            chkConfirmCloseScoreboard.Name = "chkConfirmCloseScoreboard";
            chkConfirmCloseScoreboard.Size = new System.Drawing.Size(134, 17);
            chkConfirmCloseScoreboard.TabIndex = 7;
            chkConfirmCloseScoreboard.Text = "Closing the scoreboard";
            chkConfirmCloseScoreboard.UseVisualStyleBackColor = true;
            // 
            // chkConfirmResetTeamFouls
            // 
            chkConfirmResetTeamFouls.AutoSize = true;
            chkConfirmResetTeamFouls.Location = new System.Drawing.Point(40, 399);
            chkConfirmResetTeamFouls.Name = "chkConfirmResetTeamFouls";
            chkConfirmResetTeamFouls.Size = new System.Drawing.Size(105, 17);
            chkConfirmResetTeamFouls.TabIndex = 6;
            chkConfirmResetTeamFouls.Text = "Reset team fouls";
            chkConfirmResetTeamFouls.UseVisualStyleBackColor = true;
            // 
            // chkConfirmPeriodTimeReset
            // 
            chkConfirmPeriodTimeReset.AutoSize = true;
            chkConfirmPeriodTimeReset.Location = new System.Drawing.Point(40, 376);
            chkConfirmPeriodTimeReset.Name = "chkConfirmPeriodTimeReset";
            chkConfirmPeriodTimeReset.Size = new System.Drawing.Size(108, 17);
            chkConfirmPeriodTimeReset.TabIndex = 5;
            chkConfirmPeriodTimeReset.Text = "Reset period time";
            chkConfirmPeriodTimeReset.UseVisualStyleBackColor = true;
            // 
            // chkConfirmNewGame
            // 
            chkConfirmNewGame.AutoSize = true;
            chkConfirmNewGame.Location = new System.Drawing.Point(40, 353);
            chkConfirmNewGame.Name = "chkConfirmNewGame";
            chkConfirmNewGame.Size = new System.Drawing.Size(77, 17);
            chkConfirmNewGame.TabIndex = 4;
            chkConfirmNewGame.Text = "New game";
            chkConfirmNewGame.UseVisualStyleBackColor = true;
            // 
            // kdsKeyDebounce
            // 
            kdsKeyDebounce.BackColor = Color.Transparent;
            kdsKeyDebounce.Location = new System.Drawing.Point(23, 274);
            kdsKeyDebounce.Name = "kdsKeyDebounce";
            kdsKeyDebounce.Options = null;
            kdsKeyDebounce.Size = new System.Drawing.Size(267, 38);
            kdsKeyDebounce.TabIndex = 2;
            // 
            // psPictureTopRightPicture
            // 
            psPictureTopRightPicture.BackColor = Color.Transparent;
            psPictureTopRightPicture.ChangeButtonText = "Change";
            psPictureTopRightPicture.ClearButtonText = "Clear";
            psPictureTopRightPicture.Location = new System.Drawing.Point(664, 25);
            psPictureTopRightPicture.Name = "psPictureTopRightPicture";
            psPictureTopRightPicture.Picture = null;
            psPictureTopRightPicture.PictureLabel = "Top right picture:";
            psPictureTopRightPicture.PictureSize = new System.Drawing.Size(75, 75);
            psPictureTopRightPicture.Size = new System.Drawing.Size(138, 91);
            psPictureTopRightPicture.TabIndex = 10;
            // 
            // psPictureTopLeftPicture
            // 
            psPictureTopLeftPicture.BackColor = Color.Transparent;
            psPictureTopLeftPicture.ChangeButtonText = "Change";
            psPictureTopLeftPicture.ClearButtonText = "Clear";
            psPictureTopLeftPicture.Location = new System.Drawing.Point(471, 25);
            psPictureTopLeftPicture.Name = "psPictureTopLeftPicture";
            psPictureTopLeftPicture.Picture = null;
            psPictureTopLeftPicture.PictureLabel = "Top left picture:";
            psPictureTopLeftPicture.PictureSize = new System.Drawing.Size(75, 75);
            psPictureTopLeftPicture.Size = new System.Drawing.Size(138, 91);
            psPictureTopLeftPicture.TabIndex = 9;
            // 
            // dtsDigitType
            // 
            dtsDigitType.AllowedDigitTypes = new GALRARIX.LED.LEDTypeEnum[] { GALRARIX.LED.LEDTypeEnum.Segments, GALRARIX.LED.LEDTypeEnum.SegmentsThicker };
            dtsDigitType.BackColor = Color.Transparent;
            dtsDigitType.BoxWidth = 120L;
            dtsDigitType.DigitSize = 45L;
            dtsDigitType.DigitTypeLabel = "Digit type:";
            dtsDigitType.DigitTypeSetting = GALRARIX.LED.LEDTypeEnum.Segments;
            dtsDigitType.Location = new System.Drawing.Point(23, 197);
            dtsDigitType.Name = "dtsDigitType";
            dtsDigitType.Size = new System.Drawing.Size(158, 55);
            dtsDigitType.TabIndex = 1;
            // 
            // cdsTopDisplayContent
            // 
            cdsTopDisplayContent.AutoSize = true;
            cdsTopDisplayContent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cdsTopDisplayContent.BackColor = Color.Transparent;
            cdsTopDisplayContent.HeaderText = "Top of scoreboard displays:";
            cdsTopDisplayContent.Location = new System.Drawing.Point(23, 25);
            cdsTopDisplayContent.MessageBoxWidth = 170;
            cdsTopDisplayContent.MessageLabel = "Scoreboard title:";
            cdsTopDisplayContent.MessageMaxLength = 120;
            cdsTopDisplayContent.Name = "cdsTopDisplayContent";
            cdsTopDisplayContent.Options = null;
            cdsTopDisplayContent.PictureBoxSize = new System.Drawing.Size(230, 55);
            cdsTopDisplayContent.PictureLabel = "Scoreboard banner:";
            cdsTopDisplayContent.Size = new System.Drawing.Size(343, 149);
            cdsTopDisplayContent.TabIndex = 0;
            // 
            // ldNotices
            // 
            ldNotices.Location = new System.Drawing.Point(471, 322);
            ldNotices.Name = "ldNotices";
            ldNotices.NoticeLogger = null;
            ldNotices.Options = null;
            ldNotices.Size = new System.Drawing.Size(439, 167);
            ldNotices.TabIndex = 12;
            // 
            // sfdTeam
            // 
            sfdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // ofdTeam
            // 
            ofdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // btnRegistration
            // 
            btnRegistration.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            btnRegistration.Location = new System.Drawing.Point(12, 582);
            btnRegistration.Name = "btnRegistration";
            btnRegistration.Size = new System.Drawing.Size(130, 23);
            btnRegistration.TabIndex = 1;
            btnRegistration.Text = "Purchase Information";
            btnRegistration.UseVisualStyleBackColor = true;
            // 
            // btnUpgradeOptions
            // 
            btnUpgradeOptions.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            btnUpgradeOptions.Location = new System.Drawing.Point(148, 582);
            btnUpgradeOptions.Name = "btnUpgradeOptions";
            btnUpgradeOptions.Size = new System.Drawing.Size(148, 23);
            btnUpgradeOptions.TabIndex = 2;
            btnUpgradeOptions.Text = "Import Options From v2";
            btnUpgradeOptions.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            btnApply.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnApply.Location = new System.Drawing.Point(877, 582);
            btnApply.Name = "btnApply";
            btnApply.Size = new System.Drawing.Size(75, 23);
            btnApply.TabIndex = 5;
            btnApply.Text = "Apply";
            btnApply.UseVisualStyleBackColor = true;
            // 
            // frmOptions
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(964, 617);
            Controls.Add(btnApply);
            Controls.Add(btnUpgradeOptions);
            Controls.Add(btnRegistration);
            Controls.Add(tcTabs);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmOptions";
            StartPosition = FormStartPosition.Manual;
            Text = SCREEN_NAME;
            tcTabs.ResumeLayout(false);
            tabGameSetup.ResumeLayout(false);
            tabGameSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudPlayerFoulsToFoulOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)nsFoulsForDoubleBonus).EndInit();
            ((System.ComponentModel.ISupportInitialize)nsFoulsForSingleBonus).EndInit();
            ((System.ComponentModel.ISupportInitialize)nsPlayersOnCourtCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)nsTimeoutsPerGame).EndInit();
            ((System.ComponentModel.ISupportInitialize)nsNumberOfRegularPeriodsInGame).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsShotClockLength2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsShotClockLength1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsTimeout2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsTimeout1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsPeriodLength).EndInit();
            pnlTimeoutsDisplayMode.ResumeLayout(false);
            pnlTimeoutsDisplayMode.PerformLayout();
            pnlUseShotClock.ResumeLayout(false);
            pnlUseShotClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tsShowTenthsOfSecondOnShotClockBelowTime).EndInit();
            pnlShotClockDisplayScreenShows.ResumeLayout(false);
            pnlShotClockDisplayScreenShows.PerformLayout();
            tabTeams.ResumeLayout(false);
            gbTeam2.ResumeLayout(false);
            gbTeam2.PerformLayout();
            gbTeam1.ResumeLayout(false);
            gbTeam1.PerformLayout();
            tabScreenConfiguration.ResumeLayout(false);
            tlpScreenConfiguration.ResumeLayout(false);
            tlpScreenConfiguration.PerformLayout();
            tlpScreenConfigurationMain.ResumeLayout(false);
            tlpScreenConfigurationMain.PerformLayout();
            gbBackgroundPictures.ResumeLayout(false);
            tlpScreenConfigurationItems.ResumeLayout(false);
            tlpScreenConfigurationItems.PerformLayout();
            tabVideos.ResumeLayout(false);
            tabVideos.PerformLayout();
            tabKeys.ResumeLayout(false);
            tabKeys.PerformLayout();
            tabColors.ResumeLayout(false);
            tabColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nsSelectedElementDisplayScreenThickness).EndInit();
            tabSounds.ResumeLayout(false);
            tabText.ResumeLayout(false);
            tabText.PerformLayout();
            tabWebRemote.ResumeLayout(false);
            tabScoreBannerDisplay.ResumeLayout(false);
            tabScoreBannerColors.ResumeLayout(false);
            tlpScoreBannerColors.ResumeLayout(false);
            tlpScoreBannerColors.PerformLayout();
            tabDataOutput.ResumeLayout(false);
            tabOther.ResumeLayout(false);
            tabOther.PerformLayout();
            ResumeLayout(false);
        }
    }
}
