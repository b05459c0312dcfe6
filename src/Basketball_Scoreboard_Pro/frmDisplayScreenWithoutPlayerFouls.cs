/*
 * Drives a basketball display screen that shows each team's score, fouls and timeouts, plus the
 * period, the main and shot clocks, possession arrows and bonus markers, over a panel stack that
 * can switch to a video panel. A shared scoreboard object supplies the options: each
 * OptionsChanged event runs ApplyOptions, which restyles the whole form inside a Cover/Uncover
 * pair. Number handlers, watchers and a possession handler are attached through property setters.
 * Those setters move event subscriptions whenever an object is replaced or nulled, and the form's
 * Disposed handler relies on this to detach. Team foul edits are sent to the team fouls
 * controllers through a player prompt, and key presses pass through a debouncer before being
 * mapped to scoreboard actions. Resizes stretch the layout, but not while the base form is
 * resizing in code.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using GALRARIX.Common;
using System.Windows.Forms;
using System.Drawing;
using GALRARIX.LED;
using System.Collections.Generic;
using System.Xml.Linq;
using GALRARIX;

namespace Basketball_Scoreboard_Pro
{
    partial class frmDisplayScreenWithoutPlayerFouls : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        #region "Constants"
        private const string SCREEN_NAME = "Display Screen";
        #endregion
        #region "Objects"
		private BasketballScoreboardPro _m_oScoreboard;
		/// <summary>
		/// The setter moves the OptionsChanged subscription from the old scoreboard to the new one,
		/// so replacing it never leaves two subscriptions. Assigning null, as the Disposed handler
		/// does, only detaches the form. Synchronized locks the form instance for the duration of
		/// the set.
		/// </summary>
		protected virtual BasketballScoreboardPro m_oScoreboard
		{
			get => _m_oScoreboard;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Removal and addition both use this delegate, and removal works because delegates
				// for the same target and method compare equal.
				BasketballScoreboardPro.OptionsChangedEventHandler handler = m_oScoreboard_OptionsChanged;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged -= handler;
				}
				_m_oScoreboard = value;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged += handler;
				}
			}
		}
        /// <summary>
        /// Optional; while it is null, StretchContents does nothing on resize.
        /// </summary>
        private GALRARIX.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover are always called as a pair inside ApplyOptions and StretchContents,
        /// so each batch of visual changes is bracketed between them.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;
        /// <summary>
        /// Disposed with the form; when it reports a new choice, mainClockSourceSelector_NewValue
        /// copies that option's Source and Controller into m_oMainClockHandler.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
		/// <summary>
		/// No events are wired here; its Source and Controller come from the main clock source
		/// selector.
		/// </summary>
		private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
		{
			get => _m_oMainClockHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oMainClockHandler = value;
		}
		private GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;
		private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler
		{
			get => _m_oShotClockTimeHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oShotClockTimeHandler = value;
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;
		private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
		{
			get => _m_oLeftScoreHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oLeftScoreHandler = value;
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftFoulsHandler;
		/// <summary>
		/// The setter hooks ValueSet, ValueCleared and ValueChange to handlers that pass every team
		/// 1 foul edit to UIHelper.PromptForPlayer along with Team1FoulsController.
		/// </summary>
		private GALRARIX.NumberComponents.NumberHandler m_oLeftFoulsHandler
		{
			get => _m_oLeftFoulsHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                // Built once, so the same three delegates unsubscribe the old handler and
                // subscribe the new one.
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler handlerValueSet = m_oLeftFoulsHandler_ValueSet;
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler handlerValueCleared = m_oLeftFoulsHandler_ValueCleared;
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler handlerValueChange = m_oLeftFoulsHandler_ValueChange;
				if (_m_oLeftFoulsHandler != null)
				{
					_m_oLeftFoulsHandler.ValueSet -= handlerValueSet;
					_m_oLeftFoulsHandler.ValueCleared -= handlerValueCleared;
					_m_oLeftFoulsHandler.ValueChange -= handlerValueChange;
				}
				_m_oLeftFoulsHandler = value;
				if (_m_oLeftFoulsHandler != null)
				{
					_m_oLeftFoulsHandler.ValueSet += handlerValueSet;
					_m_oLeftFoulsHandler.ValueCleared += handlerValueCleared;
					_m_oLeftFoulsHandler.ValueChange += handlerValueChange;
				}
			}
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftTolHandler;
		private GALRARIX.NumberComponents.NumberHandler m_oLeftTolHandler
		{
			get => _m_oLeftTolHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oLeftTolHandler = value;
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;
		private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
		{
			get => _m_oRightScoreHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oRightScoreHandler = value;
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oRightFoulsHandler;
		/// <summary>
		/// Team 2 counterpart of m_oLeftFoulsHandler; its three events go to PromptForPlayer with
		/// Team2FoulsController.
		/// </summary>
		private GALRARIX.NumberComponents.NumberHandler m_oRightFoulsHandler
		{
			get => _m_oRightFoulsHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler handlerValueSet = m_oRightFoulsHandler_ValueSet;
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler handlerValueCleared = m_oRightFoulsHandler_ValueCleared;
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler handlerValueChange = m_oRightFoulsHandler_ValueChange;
				if (_m_oRightFoulsHandler != null)
				{
					_m_oRightFoulsHandler.ValueSet -= handlerValueSet;
					_m_oRightFoulsHandler.ValueCleared -= handlerValueCleared;
					_m_oRightFoulsHandler.ValueChange -= handlerValueChange;
				}
				_m_oRightFoulsHandler = value;
				if (_m_oRightFoulsHandler != null)
				{
					_m_oRightFoulsHandler.ValueSet += handlerValueSet;
					_m_oRightFoulsHandler.ValueCleared += handlerValueCleared;
					_m_oRightFoulsHandler.ValueChange += handlerValueChange;
				}
			}
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oRightTolHandler;
		private GALRARIX.NumberComponents.NumberHandler m_oRightTolHandler
		{
			get => _m_oRightTolHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oRightTolHandler = value;
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;
		private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler
		{
			get => _m_oPeriodHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _m_oPeriodHandler = value;
		}
		private GALRARIX.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;
		/// <summary>
		/// UpdateDisplay repaints both possession triangles, and ValueChanged pushes the new
		/// possession into the scoreboard through GamePossessionSet.
		/// </summary>
		private GALRARIX.PossessionComponents.PossessionHandler m_oGamePossessionHandler
		{
			get => _m_oGamePossessionHandler;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler handlerUpdateDisplay = m_oGamePossessionHandler_UpdateDisplay;
                GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler handlerValueChanged = m_oGamePossessionHandler_ValueChanged;
				if (_m_oGamePossessionHandler != null)
				{
					_m_oGamePossessionHandler.UpdateDisplay -= handlerUpdateDisplay;
					_m_oGamePossessionHandler.ValueChanged -= handlerValueChanged;
				}
				_m_oGamePossessionHandler = value;
				if (_m_oGamePossessionHandler != null)
				{
					_m_oGamePossessionHandler.UpdateDisplay += handlerUpdateDisplay;
					_m_oGamePossessionHandler.ValueChanged += handlerValueChanged;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;
		/// <summary>
		/// When the data changes, lblLeftSingleBonus is recoloured; the other three bonus watchers
		/// below do the same for their own label.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher
		{
			get => _m_oTeam1SingleBonusWatcher;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam1SingleBonusWatcher_DataChanged;
				if (_m_oTeam1SingleBonusWatcher != null)
				{
					_m_oTeam1SingleBonusWatcher.DataChanged -= handler;
				}
				_m_oTeam1SingleBonusWatcher = value;
				if (_m_oTeam1SingleBonusWatcher != null)
				{
					_m_oTeam1SingleBonusWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher
		{
			get => _m_oTeam1DoubleBonusWatcher;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam1DoubleBonusWatcher_DataChanged;
				if (_m_oTeam1DoubleBonusWatcher != null)
				{
					_m_oTeam1DoubleBonusWatcher.DataChanged -= handler;
				}
				_m_oTeam1DoubleBonusWatcher = value;
				if (_m_oTeam1DoubleBonusWatcher != null)
				{
					_m_oTeam1DoubleBonusWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher
		{
			get => _m_oTeam2SingleBonusWatcher;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam2SingleBonusWatcher_DataChanged;
				if (_m_oTeam2SingleBonusWatcher != null)
				{
					_m_oTeam2SingleBonusWatcher.DataChanged -= handler;
				}
				_m_oTeam2SingleBonusWatcher = value;
				if (_m_oTeam2SingleBonusWatcher != null)
				{
					_m_oTeam2SingleBonusWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher
		{
			get => _m_oTeam2DoubleBonusWatcher;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam2DoubleBonusWatcher_DataChanged;
				if (_m_oTeam2DoubleBonusWatcher != null)
				{
					_m_oTeam2DoubleBonusWatcher.DataChanged -= handler;
				}
				_m_oTeam2DoubleBonusWatcher = value;
				if (_m_oTeam2DoubleBonusWatcher != null)
				{
					_m_oTeam2DoubleBonusWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
		/// <summary>
		/// When the data changes, the new string is written into lblCreatedBy.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get => _m_oCreatedByWatcher;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler handler = m_oCreatedByWatcher_DataChanged;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged -= handler;
				}
				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.Common.VideoPlayer.ExternalController _m_oVideoPlayerController;
		/// <summary>
		/// PlaybackStarted and PlaybackEnded flip psMain between the video and scoreboard panels.
		/// The Disposed handler assigns null here, which runs this setter and removes both
		/// subscriptions.
		/// </summary>
		private GALRARIX.Common.VideoPlayer.ExternalController m_oVideoPlayerController
		{
			get => _m_oVideoPlayerController;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.Common.VideoPlayer.ExternalController.PlaybackStartedEventHandler handlerPlaybackStarted = m_oVideoPlayerController_PlaybackStarted;
                GALRARIX.Common.VideoPlayer.ExternalController.PlaybackEndedEventHandler handlerPlaybackEnded = m_oVideoPlayerController_PlaybackEnded;
				if (_m_oVideoPlayerController != null)
				{
					_m_oVideoPlayerController.PlaybackStarted -= handlerPlaybackStarted;
					_m_oVideoPlayerController.PlaybackEnded -= handlerPlaybackEnded;
				}
				_m_oVideoPlayerController = value;
				if (_m_oVideoPlayerController != null)
				{
					_m_oVideoPlayerController.PlaybackStarted += handlerPlaybackStarted;
					_m_oVideoPlayerController.PlaybackEnded += handlerPlaybackEnded;
				}
			}
		}
        /// <summary>
        /// Released in the Disposed handler; CreateTopPictureFileApplierCallback builds callbacks
        /// of the kind these appliers run.
        /// </summary>
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Each of these three autosizers may be null; RefreshTextAutoSizes checks each one before
        /// refreshing it.
        /// </summary>
        private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeBonusIndicators;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft;
        /// <summary>
        /// Client size of pspMainScoreboard recorded when code resizing starts, and compared
        /// against the size when it ends.
        /// </summary>
        private Size m_CodeResizingSize;
        /// <summary>
        /// Backing field for IsFormActive; the property setter refreshes the highlight whenever
        /// this value changes.
        /// </summary>
        private bool m_IsFormActive;
		private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
		/// <summary>
		/// DebouncedKeyDown goes to UIHelper's debounced-key action mapping. The Deactivate handler
		/// clears the pending key-up requirements.
		/// </summary>
		private GALRARIX.Common.KeyDebounce m_oKeyDebounce
		{
			get => _m_oKeyDebounce;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler handler = m_oKeyDebounce_DebouncedKeyDown;
				if (_m_oKeyDebounce != null)
				{
					_m_oKeyDebounce.DebouncedKeyDown -= handler;
				}
				_m_oKeyDebounce = value;
				if (_m_oKeyDebounce != null)
				{
					_m_oKeyDebounce.DebouncedKeyDown += handler;
				}
			}
		}
        #endregion
        #region "Event handlers"
        #region "Properties"
        #endregion
        #endregion
        #region "Methods"
        #region "Constructor"
        #endregion
        #region "Overrides"
        #endregion
        #region "Overridables"
        #region "Non-Static"
        #region "Delegate callback creators"
        /// <summary>
        /// Wraps the standard applier that sets a PictureBox's ImageLocation. The returned callback
        /// first applies the file and then recomputes the visibility of the top pictures, so
        /// UpdateTopContentVisible already sees the new path.
        /// </summary>
        private GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate ReturnValue = GALRARIX.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            // The lambda captures ReturnValue and ThePictureBox's applier, so each call reuses the
            // same inner callback.
            return (GALRARIX.OptionsModularUI.FileOptionApplier sender, string TheUseFilePath) =>
            {
                ReturnValue(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }
        #endregion
        #region "Event handlers"
        #region "TeamAndPlayerFoulsController"
        #endregion
        #endregion
        #endregion
        #endregion
        #region "Helper"
        private void UpdateTopContentVisible()
        {
            // The two top pictures are shown or hidden together. With the left path "a.png" and
            // the right path empty, both are visible; with both paths empty, both are hidden. This
            // keeps the two side columns of tlpTop matching, so the middle content stays centred
            // between them.
            bool NewValue = !string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation);
            picPictureTopLeftPicture.Visible = NewValue;
            picPictureTopRightPicture.Visible = NewValue;
        }
        #endregion
        #region "Event handlers"
        #region "My Form"
        #region "Form"

        /// <summary>
        /// Disposes each helper the form created. The video controller and the scoreboard are only
        /// set to null, which runs their setters and unsubscribes this form's handlers without
        /// disposing those objects.
        /// </summary>
        private void frmDisplayScreenWithoutStats_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulsHandler.Dispose();
            m_oLeftTolHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oRightTolHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oTeam1SingleBonusWatcher.Dispose();
            m_oTeam1DoubleBonusWatcher.Dispose();
            m_oTeam2SingleBonusWatcher.Dispose();
            m_oTeam2DoubleBonusWatcher.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oVideoPlayerController = null;
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }

        /// <summary>
        /// Gives back the shared media player only if it still points at this form's mpVideo, so
        /// another screen that has since taken the player keeps it. Then it undoes the registration
        /// made in the Shown handler.
        /// </summary>
        private void frmDisplayScreenWithoutStats_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The casts to object force a reference comparison.
            if ((object)m_oScoreboard.VideoPlayerController.MediaPlayer == (object)mpVideo)
            {
                m_oScoreboard.VideoPlayerController.MediaPlayer = null;
            }
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        /// <summary>
        /// Closing caused by the application exiting skips the confirmation. Closing caused by the
        /// owner form returns without asking. Any other reason lets the scoreboard decide whether
        /// to cancel, according to the ConfirmCloseScoreboard option.
        /// </summary>
        private void frmDisplayScreenWithoutStats_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing comes from the base form; once a close is already under way, no second
            // confirmation is raised.
            if (IsClosing)
                return;
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                if (e.CloseReason == CloseReason.FormOwnerClosing)
                    return;
                // Cancel is a property and cannot be passed by ref, so it is copied to a local,
                // passed, and then written back.
                FormClosingEventArgs e_ = e;
                bool Cancel = e_.Cancel;
                m_oScoreboard.FormClosing(ref Cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                e_.Cancel = Cancel;
            }
        }
        #endregion
        #region "m_oScoreboard"
        /// <summary>
        /// Any options change reapplies everything, not just the option that changed.
        /// </summary>
        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
        {
            ApplyOptions();
        }
        #region "ApplyOptions"
        /// <summary>
        /// Applies, in order: texts, colours, the bonus and possession recolouring, fonts, autosize
        /// refits, visibility, digit type, clear keys, highlight and debounce settings. It finishes
        /// by fixing focus. Everything runs between Cover and Uncover, so partial changes are not
        /// shown.
        /// </summary>
        private void ApplyOptions()
        {
            // Despite its name, this collection becomes the exclusion list for the Label ForeColor
            // pass further down.
            Collection UnusedParams = new Collection();
            m_oCover.Cover();
            ScoreboardOptions Options = m_oScoreboard.Options;
            lblTeamNameLeft.Text = Options.Team1.Name.Value;
            lblTeamNameRight.Text = Options.Team2.Name.Value;
            lblLeftSingleBonus.Text = Options.TextBonusIndicator.Value;
            lblLeftDoubleBonus.Text = Options.TextBonusIndicator.Value;
            lblRightSingleBonus.Text = Options.TextBonusIndicator.Value;
            lblRightDoubleBonus.Text = Options.TextBonusIndicator.Value;
            lblPeriod.Text = Options.TextPeriod.Value;
            lblShotClock.Text = Options.TextShotClock.Value;
            lblLeftFouls.Text = Options.TextFouls.Value;
            lblRightFouls.Text = Options.TextFouls.Value;
            lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            BackColor = Options.ColorBackground.Value;
            {
                // Passes the form, the LEDNumber type, the property name "BackColor" and the
                // colour to CommonFunctions.SetProperty. The colour travels by ref; whatever comes
                // back is stored into the option, with null turned into default(Color).
                Control argTheControl = this;
                Type argTheType = typeof(LEDNumber);
                string argPropertyName = "BackColor";
                var withBlock = Options.ColorNumberBackground;
                object tempRefParam = withBlock.Value;
                Collection argExclusions = null;
                CommonFunctions.SetProperty(ref argTheControl, ref argTheType, ref argPropertyName, ref tempRefParam, ref argExclusions);
                withBlock.Value = tempRefParam == null ? default(Color) : (Color)tempRefParam;
            }
            {
                // Same pass for the LEDTime type, which covers the main clock and the shot clock.
                Control argTheControl = this;
                Type argTheType = typeof(LEDTime);
                string argPropertyName = "BackColor";
                var withBlock = Options.ColorNumberBackground;
                object tempRefParam = withBlock.Value;
                Collection argExclusions = null;
                CommonFunctions.SetProperty(ref argTheControl, ref argTheType, ref argPropertyName, ref tempRefParam, ref argExclusions);
                withBlock.Value = tempRefParam == null ? default(Color) : (Color)tempRefParam;
            }
            // The indicator panels are plain Panels, not LED controls, so they get the number
            // background colour set directly to blend with the digits.
            pnlLeftIndicators.BackColor = Options.ColorNumberBackground.Value;
            pnlRightIndicators.BackColor = Options.ColorNumberBackground.Value;
            lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;
            // The exclusions are the top content, both team names and the four bonus labels. These
            // keep their own colours (the team name colours and the bonus on/off colours) instead
            // of ColorTextAndBorders.
            UnusedParams.Clear();
            UnusedParams.Add(cdTopDisplayContent);
            UnusedParams.Add(lblTeamNameLeft);
            UnusedParams.Add(lblTeamNameRight);
            UnusedParams.Add(lblLeftSingleBonus);
            UnusedParams.Add(lblLeftDoubleBonus);
            UnusedParams.Add(lblRightSingleBonus);
            UnusedParams.Add(lblRightDoubleBonus);
            {
                Control argTheControl = this;
                Type argTheType = typeof(Label);
                string argPropertyName = "ForeColor";
                var withBlock = Options.ColorTextAndBorders;
                object tempRefParam = withBlock.Value;
                CommonFunctions.SetProperty(ref argTheControl, ref argTheType, ref argPropertyName, ref tempRefParam, ref UnusedParams);
                withBlock.Value = tempRefParam == null ? default(Color) : (Color)tempRefParam;
            }
            // Excluded from the pass above, but still given the text colour here as its fore
            // colour.
            cdTopDisplayContent.ForeColor = Options.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;
            // Each clock's separators use the same colour as its digits.
            ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = Options.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = Options.ColorShotClock.Value;
            lednLeftScore.ForeColor = Options.ColorScores.Value;
            lednRightScore.ForeColor = Options.ColorScores.Value;
            lednPeriod.ForeColor = Options.ColorPeriod.Value;
            lednLeftFouls.ForeColor = Options.ColorFouls.Value;
            lednRightFouls.ForeColor = Options.ColorFouls.Value;
            lednLeftTol.ForeColor = Options.ColorTimeouts.Value;
            lednRightTol.ForeColor = Options.ColorTimeouts.Value;
            // These run after the colour settings because they read ColorBonusOn/Off and
            // ColorPossessionOn/Off from the options just applied.
            UpdateBonusIndicatorTeam1Single();
            UpdateBonusIndicatorTeam1Double();
            UpdateBonusIndicatorTeam2Single();
            UpdateBonusIndicatorTeam2Double();
            UpdatePossessionIndicators();

            #region "AdjustFont"
            {
                // UIHelper.AdjustFont receives the current font by ref and may replace it, so the
                // result must be assigned back to the control; a property cannot be passed by ref.
                var withBlock = lblTeamNameLeft;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontTeam1.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblTeamNameRight;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontTeam2.Value);
                withBlock.Font = argTheFont;
            }
            {
                // The top content display uses MessageFont rather than Font, and takes the
                // scoreboard title font option.
                var withBlock = cdTopDisplayContent;
                Font argTheFont = withBlock.MessageFont;
                UIHelper.AdjustFont(ref argTheFont, Options.FontScoreboardTitle.Value);
                withBlock.MessageFont = argTheFont;
            }
            {
                var withBlock = lblLeftSingleBonus;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontBonusIndicators.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblLeftDoubleBonus;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontBonusIndicators.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblRightSingleBonus;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontBonusIndicators.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblRightDoubleBonus;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontBonusIndicators.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblShotClock;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontOtherFieldHeaders.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblPeriod;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontOtherFieldHeaders.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblLeftFouls;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontOtherFieldHeaders.Value);
                withBlock.Font = argTheFont;
            }
            {
                var withBlock = lblLeftTimeoutsLeft;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontOtherFieldHeaders.Value);
                withBlock.Font = argTheFont;
            }

            {
                var withBlock = lblRightTimeoutsLeft;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontOtherFieldHeaders.Value);
                withBlock.Font = argTheFont;
            }

            {
                var withBlock = lblRightFouls;
                Font argTheFont = withBlock.Font;
                UIHelper.AdjustFont(ref argTheFont, Options.FontOtherFieldHeaders.Value);
                withBlock.Font = argTheFont;
            }
            #endregion
            // Runs after every font has been adjusted, so the autosizers refit from the new fonts.
            RefreshTextAutoSizes();
            cdTopDisplayContent.Options = Options.TopDisplayContent;
            // The shot clock shows only when UseShotClock is on and ShotClockDisplayScreenShows is
            // ShotClock. For example, UseShotClock true with any other setting shows the logo
            // instead. The logo sits in the same area as the shot clock label and digits.
            bool ShotClockVisible = Options.UseShotClock.Value && Options.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
            lblShotClock.Visible = ShotClockVisible;
            ledtShotClock.Visible = ShotClockVisible;
            picScoreboardLogo.Visible = !ShotClockVisible;
            Collection argDigitExclusions = null;
            // Applies the chosen digit type across the form; passing null means no controls are
            // excluded.
            CommonFunctions.SetDigitType(this, Options.DigitType.Value, ref argDigitExclusions);
            // Every number and shot clock handler gets the same clear key; the main clock handler
            // is not given one here.
            m_oShotClockTimeHandler.ClearKey = Options.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
            m_oLeftFoulsHandler.ClearKey = Options.KeyClearValue.Value;
            m_oLeftTolHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightTolHandler.ClearKey = Options.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = Options.KeyClearValue.Value;
            ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;
            // Called after the new colour and thickness are set, so the refreshed highlight uses
            // them.
            UpdateHighlightVisible();

            m_oKeyDebounce.Options = Options.KeyDebounce;
        
            Options = null;
            // Hiding controls above can leave focus on a control that can no longer take it.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        private void UpdateActiveControl()
        {
            // If the focused control cannot take focus (for example, the shot clock digits just
            // hidden), focus moves forward to the next tab stop, wrapping round at the end.
            if (this.ActiveControl != null && !this.ActiveControl.CanFocus) 
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: false, wrap: true);
        }

        private void UpdateHighlightVisible()
        {
            // The highlight shows only when SelectedElementDisplayScreenEnabled is on and this
            // form is active; calling SelectedElement with no argument then refreshes it.
            ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
            ctlHighlight.SelectedElement();
        }

        #endregion
        #endregion
        #region "Key"
        private void frmDisplayScreenWithoutStats_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is fed to the debouncer first, whether or not it is mapped to an action.
            // KeyPreview is on, so keys arrive here before the focused control sees them.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            Keys KeyCode = e.KeyCode;
            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
            {
                return;
            }
        }

        private void frmDisplayScreenWithoutStats_KeyUp(object sender, KeyEventArgs e)
        {
            // Mirrors KeyDown: the debouncer records the release, then any key-up action bound to
            // the key runs.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            Keys KeyCode = e.KeyCode;
            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
            {
                return;
            }
        }
        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            Keys KeyCode = TheKey;
            // Actions bound to debounced keys fire here, once the debouncer accepts the press.
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
            {
                return;
            }
        }
        #endregion
        #region "Layout"
        private void pspMainScoreboard_SizeChanged(object sender, EventArgs e)
        {
            // Skipped while the base form is resizing in code; the end of that phase is handled by
            // the CodeResizingChanged handler.
            if (CodeResizing)
                return;
            StretchContents();
        }

        private void frmDisplayScreenWithoutStats_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            // On entering code resizing, the size is recorded. On leaving it, the contents are
            // stretched once, and only if the size changed. For example, 960x540 to 1920x1080
            // stretches once; ending at the same size does nothing.
            if (IsCodeResizing)
                m_CodeResizingSize = pspMainScoreboard.ClientSize;
            else if (m_CodeResizingSize != pspMainScoreboard.ClientSize)
                StretchContents();
        }

        private void StretchContents()
        {

            // With no stretcher there is nothing to rescale, so no cover flash happens either.
            if (m_oStretch is object)
            {
                m_oCover.Cover();
                {
                    var withBlock = m_oStretch;
                    Collection argProps = null;
                    withBlock.StretchProps(ref argProps);
                }
                // Done after stretching, because the border size is derived from the clock's new
                // bounds and the autosizers need the new label sizes.
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                // Repositions the highlight around the selected element after it has moved.
                ctlHighlight.SelectedElement();
                m_oCover.Uncover();
            }
        }

        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is object)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }
            if (m_oAutoSizeBonusIndicators is object)
            {
                m_oAutoSizeBonusIndicators.RefreshFont();
            }
            if (m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft is object)
            {
                m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft.RefreshFont();
            }
        }
        #endregion
        #region "Score and more"
        #region "LeftPlayerFouls"
        /// <summary>
        /// A change of team 1 fouls, keyboard or otherwise, is not written to the display directly.
        /// It goes to PromptForPlayer as a Change action with the signed amount, wrapped in a new
        /// FormWrapper on each call.
        /// </summary>
        private void m_oLeftFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oLeftFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            // A clear is sent as a Clear action with 0 as the amount.
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oLeftFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            // A typed value is sent as a Set action carrying the new value.
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }
        #endregion
        #region "RightPlayerFouls"
        private void m_oRightFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            // Team 2 counterparts of the three handlers above, using Team2FoulsController.
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oRightFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oRightFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }
        #endregion
        #endregion
        #region "Possession"
        private void m_oGamePossessionHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            // Pushes the new possession into the scoreboard; repainting happens separately through
            // UpdateDisplay.
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        private void m_oGamePossessionHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            UpdatePossessionIndicators();
        }

        private void UpdatePossessionIndicators()
        {
            // The left triangle stands for Team1 and the right one for Team2, so any other value
            // shows both triangles in the off colour.
            UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void UpdatePossessionIndicator(GALRARIX.Common.TriangleShape TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            // Only the fill colour changes; both triangles stay visible whether they are on or
            // off.
            if (NewValue == IndicatorValue)
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
            }
            else
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
            }
        }

        private void tsPossessionLeft_Click(object sender, EventArgs e)
        {
            // Clicking a triangle asks the handler to toggle that team's possession; the result
            // comes back through the handler's events.
            m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void tsPossessionRight_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }
        #endregion
        #region "BonusIndicator"
        private void m_oTeam1SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Each watcher change recolours only its own label; the update reads the current value
            // from the watcher's source rather than the event argument.
            UpdateBonusIndicatorTeam1Single();
        }

        private void m_oTeam1DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam1Double();
        }

        private void m_oTeam2SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam2Single();
        }

        private void m_oTeam2DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam2Double();
        }

        private void UpdateBonusIndicatorTeam1Single()
        {
            UpdateBonusIndicator(lblLeftSingleBonus, m_oTeam1SingleBonusWatcher);
        }

        private void UpdateBonusIndicatorTeam1Double()
        {
            UpdateBonusIndicator(lblLeftDoubleBonus, m_oTeam1DoubleBonusWatcher);
        }

        private void UpdateBonusIndicatorTeam2Single()
        {
            UpdateBonusIndicator(lblRightSingleBonus, m_oTeam2SingleBonusWatcher);
        }

        private void UpdateBonusIndicatorTeam2Double()
        {
            UpdateBonusIndicator(lblRightDoubleBonus, m_oTeam2DoubleBonusWatcher);
        }

        private void UpdateBonusIndicator(Label TheIndicator, GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> Watcher)
        {
            // A null watcher or a null source leaves the label's colour as it was. The label text
            // never changes here; only its colour shows on or off.
            if (Watcher != null)
            {
                if (Watcher.Source is null)
                    return;
                if (Watcher.Source.Data)
                {
                    TheIndicator.ForeColor = m_oScoreboard.Options.ColorBonusOn.Value;
                }
                else
                {
                    TheIndicator.ForeColor = m_oScoreboard.Options.ColorBonusOff.Value;
                }
            }
        }
        #endregion
        #region "Highlight"
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            // These are wired by the LED control setters in the designer partial, so focusing a
            // digit display moves the highlight onto it.
            ctlHighlight.SelectedElement((Control)sender);
        }



        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            // Tells the highlight that the control losing focus is no longer selected.
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        /// <summary>
        /// The rectangle shapes inside ShapeContainer1 are not child controls, so they are scaled
        /// through CommonFunctions.ScaleShapes before the base scaling runs.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 != null)
            {
                // The property cannot be passed by ref, so it is copied to a local and assigned
                // back afterwards.
                var ShapesToScale = ShapeContainer1;
                CommonFunctions.ScaleShapes(ref ShapesToScale, factor);
                ShapeContainer1 = ShapesToScale;
            }
            base.ScaleControl(factor, specified);
        }
        #endregion
        #region "video"
        private void frmDisplayScreenWithoutStats_Shown(object sender, EventArgs e)
        {
            // Claims the shared media player for this form and registers it for the licence
            // notice; the FormClosed handler undoes both.
            m_oScoreboard.VideoPlayerController.MediaPlayer = mpVideo;
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void m_oVideoPlayerController_PlaybackEnded(GALRARIX.Common.VideoPlayer.ExternalController sender)
        {
            // Switches back to the scores only if the video panel is the one showing.
            if ((object)psMain.CurrentPanel == (object)pspMainVideo)
            {
                psMain.CurrentPanel = pspMainScoreboard;
            }
        }

        private void m_oVideoPlayerController_PlaybackStarted(GALRARIX.Common.VideoPlayer.ExternalController sender)
        {
            // Switches to video only when the controller's player is this form's mpVideo, so
            // playback aimed at another screen does not flip this one.
            if ((object)m_oVideoPlayerController.MediaPlayer == (object)mpVideo)
            {
                psMain.CurrentPanel = pspMainVideo;
            }
        }
        #endregion
        #region "Active"

        private void frmDisplayScreenWithoutStats_Activated(object sender, EventArgs e)
        {
            // Goes through the property, so the highlight appears when the form gains activation.
            IsFormActive = true;
        }

        private void frmDisplayScreenWithoutStats_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;
            // Once another window is active, key releases go to that window, so the debouncer's
            // pending key-up requirements are dropped.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }

            set
            {
                // Repeated values are ignored, so the highlight is only refreshed on a real
                // change.
                if (value == m_IsFormActive)
                    return;
                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }
        #endregion
        #region "CreatedBy"
        private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }
        #endregion
        #region "MainClockBorder"
        private void UpdateMainClockBorder()
        {
            // The border equals the clock plus twice the gap between border and clock on each
            // axis. With the clock at (338,91) sized 284x102 and the border at (330,83): width
            // 284+2*8=300 and height 102+2*8=118. checked makes an overflow throw instead of
            // wrapping.
            shpMainClockBorder.Size = checked(new Size(ledtMainClock.Width + (2 * (ledtMainClock.Left - shpMainClockBorder.Left)), ledtMainClock.Height + (2 * (ledtMainClock.Top - shpMainClockBorder.Top))));
        }
        #endregion
        #endregion
        #endregion
        #region "Options"
        private void mainClockSourceSelector_NewValue(MainClockSourceOption SourceOption)
        {
            // Both values come from the same option, so the main clock's source and controller
            // always change together.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }
        #endregion
    #endregion
    }
}
