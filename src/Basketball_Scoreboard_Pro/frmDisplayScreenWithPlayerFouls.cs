/*
 * Runs a basketball display screen that also shows one player's number and fouls. It holds handler
 * and watcher objects for the clocks, scores, team fouls, timeouts, period, player fields,
 * possession and bonus state, and restyles the controls laid out in InitializeComponent from the
 * shared BasketballScoreboardPro options. Handlers and watchers whose events this form uses sit
 * behind properties; each setter moves this form's subscriptions from the old instance to the new
 * one. An options change goes through m_oScoreboard_OptionsChanged into ApplyOptions, which
 * rewrites texts, colors, fonts, visibility and clear keys between Cover and Uncover. A finished
 * resize ends in StretchContents, team foul edits go out through UIHelper.PromptForPlayer, and
 * video playback switches psMain between the scoreboard panel and the video panel.
 */
using GALRARIX.Common;
using static GALRARIX.Common.VideoPlayer;
using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModularUI;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace Basketball_Scoreboard_Pro
{
    internal partial class frmDisplayScreenWithPlayerFouls : BaseScoreboardForm
    {
        private const string SCREEN_NAME = "Display Screen";

        private BasketballScoreboardPro _m_oScoreboard;

        /// <summary>
        /// The scoreboard model this screen shows. The setter unsubscribes OptionsChanged from the
        /// previous instance and subscribes the new one. Assigning null, as the Disposed handler
        /// does, detaches ApplyOptions from the model without touching the model itself.
        /// </summary>
        protected virtual BasketballScoreboardPro m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate instance can still remove the earlier subscription, because
                // delegates for the same method on the same target compare equal.
                BasketballScoreboardPro.OptionsChangedEventHandler handler = new BasketballScoreboardPro.OptionsChangedEventHandler(m_oScoreboard_OptionsChanged);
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
        /// Rescales the scoreboard panel's controls in StretchContents, which does nothing at all
        /// while this field is null.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;

        /// <summary>
        /// Brackets bulk updates. ApplyOptions and StretchContents call Cover before their many
        /// property writes and Uncover after them.
        /// </summary>
        private RedrawCover m_oCover;

        /// <summary>
        /// Generic over the main clock source enum and MainClockSourceOption, the type whose Source
        /// and Controller ApplyMainClockSourceOption copies into m_oMainClockHandler. It is the
        /// first object disposed in the Disposed handler.
        /// </summary>
        private SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        private TimeHandler _m_oMainClockHandler;

        /// <summary>
        /// Receives its Source and Controller from ApplyMainClockSourceOption. This form subscribes
        /// to none of its events, so the setter only stores the value.
        /// </summary>
        private TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        private TimeHandler _m_oShotClockTimeHandler;

        /// <summary>
        /// The shot clock handler gets ClearKey from options in ApplyOptions. Its setter subscribes
        /// to nothing.
        /// </summary>
        private TimeHandler m_oShotClockTimeHandler
        {
            get
            {
                return _m_oShotClockTimeHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockTimeHandler = value;
            }
        }

        private NumberHandler _m_oLeftScoreHandler;

        /// <summary>
        /// Like the other score, timeout and period handlers, this one only has ClearKey set from
        /// options here. It is disposed with the rest when the form is disposed.
        /// </summary>
        private NumberHandler m_oLeftScoreHandler
        {
            get
            {
                return _m_oLeftScoreHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftScoreHandler = value;
            }
        }

        private NumberHandler _m_oLeftFoulsHandler;

        /// <summary>
        /// Team 1 fouls handler. The setter moves three subscriptions: ValueSet, ValueCleared and
        /// ValueChange. Each one forwards the edit to UIHelper.PromptForPlayer together with
        /// Team1FoulsController, instead of changing a value locally.
        /// </summary>
        private NumberHandler m_oLeftFoulsHandler
        {
            get
            {
                return _m_oLeftFoulsHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberHandler.ValueSetEventHandler valueSetHandler = new NumberHandler.ValueSetEventHandler(m_oLeftFoulsHandler_ValueSet);
                NumberHandler.ValueClearedEventHandler valueClearedHandler = new NumberHandler.ValueClearedEventHandler(m_oLeftFoulsHandler_ValueCleared);
                NumberHandler.ValueChangeEventHandler valueChangeHandler = new NumberHandler.ValueChangeEventHandler(m_oLeftFoulsHandler_ValueChange);
                // The old instance is detached before it is replaced, so a replaced handler can no
                // longer route foul edits into this form.
                if (_m_oLeftFoulsHandler != null)
                {
                    _m_oLeftFoulsHandler.ValueSet -= valueSetHandler;
                    _m_oLeftFoulsHandler.ValueCleared -= valueClearedHandler;
                    _m_oLeftFoulsHandler.ValueChange -= valueChangeHandler;
                }

                _m_oLeftFoulsHandler = value;
                if (_m_oLeftFoulsHandler != null)
                {
                    _m_oLeftFoulsHandler.ValueSet += valueSetHandler;
                    _m_oLeftFoulsHandler.ValueCleared += valueClearedHandler;
                    _m_oLeftFoulsHandler.ValueChange += valueChangeHandler;
                }
            }
        }

        private NumberHandler _m_oLeftTolHandler;

        private NumberHandler m_oLeftTolHandler
        {
            get
            {
                return _m_oLeftTolHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftTolHandler = value;
            }
        }

        private NumberHandler _m_oRightScoreHandler;

        private NumberHandler m_oRightScoreHandler
        {
            get
            {
                return _m_oRightScoreHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightScoreHandler = value;
            }
        }

        private NumberHandler _m_oRightFoulsHandler;

        /// <summary>
        /// Mirror of m_oLeftFoulsHandler for team 2. Its three events route to Team2FoulsController
        /// instead.
        /// </summary>
        private NumberHandler m_oRightFoulsHandler
        {
            get
            {
                return _m_oRightFoulsHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberHandler.ValueSetEventHandler valueSetHandler = new NumberHandler.ValueSetEventHandler(m_oRightFoulsHandler_ValueSet);
                NumberHandler.ValueClearedEventHandler valueClearedHandler = new NumberHandler.ValueClearedEventHandler(m_oRightFoulsHandler_ValueCleared);
                NumberHandler.ValueChangeEventHandler valueChangeHandler = new NumberHandler.ValueChangeEventHandler(m_oRightFoulsHandler_ValueChange);
                if (_m_oRightFoulsHandler != null)
                {
                    _m_oRightFoulsHandler.ValueSet -= valueSetHandler;
                    _m_oRightFoulsHandler.ValueCleared -= valueClearedHandler;
                    _m_oRightFoulsHandler.ValueChange -= valueChangeHandler;
                }

                _m_oRightFoulsHandler = value;
                if (_m_oRightFoulsHandler != null)
                {
                    _m_oRightFoulsHandler.ValueSet += valueSetHandler;
                    _m_oRightFoulsHandler.ValueCleared += valueClearedHandler;
                    _m_oRightFoulsHandler.ValueChange += valueChangeHandler;
                }
            }
        }

        private NumberHandler _m_oRightTolHandler;

        private NumberHandler m_oRightTolHandler
        {
            get
            {
                return _m_oRightTolHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightTolHandler = value;
            }
        }

        private StringHandler _m_oPlayerNumberHandler;

        /// <summary>
        /// The player number uses a StringHandler rather than a NumberHandler, but still takes the
        /// shared ClearKey in ApplyOptions.
        /// </summary>
        private StringHandler m_oPlayerNumberHandler
        {
            get
            {
                return _m_oPlayerNumberHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPlayerNumberHandler = value;
            }
        }

        private NumberHandler _m_oPlayerFoulsHandler;

        /// <summary>
        /// Only this display's digit color reacts to foul-out state, through
        /// UpdatePlayerFoulsColor. This form subscribes to none of its events.
        /// </summary>
        private NumberHandler m_oPlayerFoulsHandler
        {
            get
            {
                return _m_oPlayerFoulsHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPlayerFoulsHandler = value;
            }
        }

        private NumberHandler _m_oPeriodHandler;

        private NumberHandler m_oPeriodHandler
        {
            get
            {
                return _m_oPeriodHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriodHandler = value;
            }
        }

        private MD.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;

        /// <summary>
        /// Two subscriptions with different roles. ValueChanged pushes a new possession into the
        /// scoreboard model through GamePossessionSet, while UpdateDisplay only repaints the two
        /// triangle indicators.
        /// </summary>
        private MD.PossessionComponents.PossessionHandler m_oGamePossessionHandler
        {
            get
            {
                return _m_oGamePossessionHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MD.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler updateDisplayHandler = new MD.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler(m_oGamePossessionHandler_UpdateDisplay);
                MD.PossessionComponents.PossessionHandler.ValueChangedEventHandler valueChangedHandler = new MD.PossessionComponents.PossessionHandler.ValueChangedEventHandler(m_oGamePossessionHandler_ValueChanged);
                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay -= updateDisplayHandler;
                    _m_oGamePossessionHandler.ValueChanged -= valueChangedHandler;
                }

                _m_oGamePossessionHandler = value;
                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay += updateDisplayHandler;
                    _m_oGamePossessionHandler.ValueChanged += valueChangedHandler;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;

        /// <summary>
        /// One of four bonus watchers, one per team and per bonus level. Each repaints a single
        /// bonus label when its data changes. UpdateBonusIndicator reads the watcher's Source
        /// directly and ignores the event argument.
        /// </summary>
        private SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher
        {
            get
            {
                return _m_oTeam1SingleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SourceGenericWatcher<bool>.DataChangedEventHandler handler = new SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam1SingleBonusWatcher_DataChanged);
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

        private SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;

        private SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher
        {
            get
            {
                return _m_oTeam1DoubleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SourceGenericWatcher<bool>.DataChangedEventHandler handler = new SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam1DoubleBonusWatcher_DataChanged);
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

        private SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;

        private SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher
        {
            get
            {
                return _m_oTeam2SingleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SourceGenericWatcher<bool>.DataChangedEventHandler handler = new SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam2SingleBonusWatcher_DataChanged);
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

        private SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;

        private SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher
        {
            get
            {
                return _m_oTeam2DoubleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SourceGenericWatcher<bool>.DataChangedEventHandler handler = new SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam2DoubleBonusWatcher_DataChanged);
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

        private SourceGenericWatcher<bool> _m_oPlayerFouledOutWatcher;

        /// <summary>
        /// Triggers UpdatePlayerFoulsColor, which reads m_oScoreboard.PlayerFouledOut rather than
        /// the NewData argument of the event.
        /// </summary>
        private SourceGenericWatcher<bool> m_oPlayerFouledOutWatcher
        {
            get
            {
                return _m_oPlayerFouledOutWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SourceGenericWatcher<bool>.DataChangedEventHandler handler = new SourceGenericWatcher<bool>.DataChangedEventHandler(m_oPlayerFouledOutWatcher_DataChanged);
                if (_m_oPlayerFouledOutWatcher != null)
                {
                    _m_oPlayerFouledOutWatcher.DataChanged -= handler;
                }

                _m_oPlayerFouledOutWatcher = value;
                if (_m_oPlayerFouledOutWatcher != null)
                {
                    _m_oPlayerFouledOutWatcher.DataChanged += handler;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oCreatedByWatcher;

        /// <summary>
        /// Each new string from this watcher is copied straight into lblCreatedBy.
        /// </summary>
        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SourceGenericWatcher<string>.DataChangedEventHandler handler = new SourceGenericWatcher<string>.DataChangedEventHandler(m_oCreatedByWatcher_DataChanged);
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

        private ExternalController _m_oVideoPlayerController;

        /// <summary>
        /// PlaybackStarted switches psMain to the video panel only when the controller's media
        /// player is mpVideo; PlaybackEnded switches back. Setting this to null, as the Disposed
        /// handler does, removes both subscriptions.
        /// </summary>
        private ExternalController m_oVideoPlayerController
        {
            get
            {
                return _m_oVideoPlayerController;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ExternalController.PlaybackStartedEventHandler playbackStartedHandler = new ExternalController.PlaybackStartedEventHandler(m_oVideoPlayerController_PlaybackStarted);
                ExternalController.PlaybackEndedEventHandler playbackEndedHandler = new ExternalController.PlaybackEndedEventHandler(m_oVideoPlayerController_PlaybackEnded);
                if (_m_oVideoPlayerController != null)
                {
                    _m_oVideoPlayerController.PlaybackStarted -= playbackStartedHandler;
                    _m_oVideoPlayerController.PlaybackEnded -= playbackEndedHandler;
                }

                _m_oVideoPlayerController = value;
                if (_m_oVideoPlayerController != null)
                {
                    _m_oVideoPlayerController.PlaybackStarted += playbackStartedHandler;
                    _m_oVideoPlayerController.PlaybackEnded += playbackEndedHandler;
                }
            }
        }

        /// <summary>
        /// Disposed together with the handlers. CreateTopPictureFileApplierCallback builds
        /// ApplyDelegate callbacks of the FileOptionApplier kind for the top pictures.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;

        /// <summary>
        /// Builds an apply callback bound to one picture box. The callback loads the given file
        /// path into ImageLocation through FileOptionApplier's picture-box helper, then recomputes
        /// the shared visibility of both top pictures, so setting one side can show or hide the
        /// other as well.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            // The anonymous method captures ThePictureBox, so each call of this factory yields a
            // callback tied to its own box.
            return delegate (FileOptionApplier sender, string TheUseFilePath)
            {
                FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation).Invoke(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }

        /// <summary>
        /// The left and right top pictures share one visibility flag. That way the content display
        /// between them keeps a balanced layout in tlpTop.
        /// </summary>
        private void UpdateTopContentVisible()
        {
            // Both pictures are hidden only when both ImageLocation values compare equal to an
            // empty string under VB text comparison, which treats null the same way. For example,
            // a left logo set and a blank right one gives bVisible true, and both boxes show.
            bool bVisible = !(Operators.CompareString(picPictureTopLeftPicture.ImageLocation, "", false) == 0 && Operators.CompareString(picPictureTopRightPicture.ImageLocation, "", false) == 0);
            picPictureTopLeftPicture.Visible = bVisible;
            picPictureTopRightPicture.Visible = bVisible;
        }

        /// <summary>
        /// The three TextAutoSize fields re-fit label fonts. RefreshTextAutoSizes skips any of them
        /// that are still null.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;

        private TextAutoSize m_oAutoSizeBonusIndicators;

        private TextAutoSize m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft;

        /// <summary>
        /// Tears down the objects this form holds by disposing each handler and watcher. The video
        /// controller and the scoreboard are cleared through their property setters instead, which
        /// removes this form's event subscriptions from them. The scoreboard reference is dropped
        /// last, after everything that reads it.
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
            m_oPlayerNumberHandler.Dispose();
            m_oPlayerFoulsHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oTeam1SingleBonusWatcher.Dispose();
            m_oTeam1DoubleBonusWatcher.Dispose();
            m_oTeam2SingleBonusWatcher.Dispose();
            m_oTeam2DoubleBonusWatcher.Dispose();
            m_oPlayerFouledOutWatcher.Dispose();
            m_oCreatedByWatcher.Dispose();
            // Assigning null rather than calling Dispose only detaches PlaybackStarted and
            // PlaybackEnded from the controller.
            m_oVideoPlayerController = null;
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }

        /// <summary>
        /// Undoes what the Shown handler registers: it releases the shared media player slot and
        /// removes this form from UnlicensedNoticeContainers.
        /// </summary>
        private void frmDisplayScreenWithoutStats_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Casting both sides to object forces a reference comparison. The slot is cleared only
            // if it still holds this form's mpVideo, so a player installed later by another screen
            // is left in place.
            if ((object)m_oScoreboard.VideoPlayerController.MediaPlayer == (object)mpVideo)
            {
                m_oScoreboard.VideoPlayerController.MediaPlayer = null;
            }
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        /// <summary>
        /// Lets the scoreboard model decide whether a close goes ahead. It passes the
        /// ConfirmCloseScoreboard option so the model can ask the user first.
        /// </summary>
        private void frmDisplayScreenWithoutStats_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When IsClosing is already set, the close is let through without asking again.
            if (!IsClosing)
            {
                // Application exit calls and owner closing also skip the prompt. Only other
                // reasons, such as a user close, reach m_oScoreboard.FormClosing.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                {
                    if (!(e.CloseReason == CloseReason.FormOwnerClosing))
                    {
                        // e.Cancel is a property, and C# cannot pass a property by ref. It goes
                        // through a local and is written back after the call.
                        bool bCancel = e.Cancel;
                        m_oScoreboard.FormClosing(ref bCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                        e.Cancel = bCancel;
                    }
                }
            }
        }

        /// <summary>
        /// Any options change reapplies the whole style set. ApplyOptions rewrites everything
        /// rather than just the option that changed.
        /// </summary>
        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
        {
            ApplyOptions();
        }

        /// <summary>
        /// Pushes every display option onto the controls: texts first, then background and
        /// foreground colors, indicator states, fonts, auto-sizing, shot clock visibility, digit
        /// type, clear keys, highlight and debounce settings. It finishes by fixing focus and
        /// uncovering.
        /// </summary>
        private void ApplyOptions()
        {
            Collection oControls = new Collection();
            // Cover comes first so the property writes below happen while the screen is covered.
            // The matching Uncover is the final step.
            m_oCover.Cover();
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            lblTeamNameLeft.Text = oOptions.Team1.Name.Value;
            lblTeamNameRight.Text = oOptions.Team2.Name.Value;
            // All four bonus labels show the same configured text. Their on or off state is shown
            // only by color, set later through the UpdateBonusIndicator calls.
            lblLeftSingleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblLeftDoubleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblRightSingleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblRightDoubleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblPeriod.Text = oOptions.TextPeriod.Value;
            lblShotClock.Text = oOptions.TextShotClock.Value;
            lblLeftFouls.Text = oOptions.TextFouls.Value;
            lblRightFouls.Text = oOptions.TextFouls.Value;
            // Both timeout headers take their text from UIHelper.GetTimeoutsText instead of a
            // single text option.
            lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblPlayerNumber.Text = oOptions.TextPlayerNumber.Value;
            lblPlayerFoul.Text = oOptions.TextPlayerFouls.Value;
            this.BackColor = oOptions.ColorBackground.Value;
            // SetProperty takes every argument by ref, so each argument is staged in a local. The
            // value that comes back is copied into the option, and null becomes default(Color).
            Control componentControl = this;
            Type typeForDesigner = typeof(MD.LED.LEDNumber);
            string propertyName = "BackColor";
            MD.OptionsModular.ColorOption colorOption = oOptions.ColorNumberBackground;
            object value = colorOption.Value;
            Collection collection = null;
            CommonFunctions.SetProperty(ref componentControl, ref typeForDesigner, ref propertyName, ref value, ref collection);
            colorOption.Value = value == null ? default(Color) : (Color)value;
            // The same step again for the LEDTime type, using the same number background color.
            componentControl = this;
            typeForDesigner = typeof(MD.LED.LEDTime);
            propertyName = "BackColor";
            colorOption = oOptions.ColorNumberBackground;
            value = colorOption.Value;
            collection = null;
            CommonFunctions.SetProperty(ref componentControl, ref typeForDesigner, ref propertyName, ref value, ref collection);
            colorOption.Value = value == null ? default(Color) : (Color)value;
            // The panels behind the possession and bonus indicators take the number background
            // color.
            pnlLeftIndicatorsPoss.BackColor = oOptions.ColorNumberBackground.Value;
            pnlLeftIndicatorsBonus.BackColor = oOptions.ColorNumberBackground.Value;
            pnlRightIndicatorsPoss.BackColor = oOptions.ColorNumberBackground.Value;
            pnlRightIndicatorsBonus.BackColor = oOptions.ColorNumberBackground.Value;
            lblTeamNameLeft.ForeColor = oOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = oOptions.ColorTeam2Name.Value;
            // oControls is cleared and filled with the content display, both team names and all
            // four bonus labels. It is passed as the last argument of the Label ForeColor call
            // below. The team name and bonus colors are set by their own lines.
            oControls.Clear();
            oControls.Add(cdTopDisplayContent, null, null, null);
            oControls.Add(lblTeamNameLeft, null, null, null);
            oControls.Add(lblTeamNameRight, null, null, null);
            oControls.Add(lblLeftSingleBonus, null, null, null);
            oControls.Add(lblLeftDoubleBonus, null, null, null);
            oControls.Add(lblRightSingleBonus, null, null, null);
            oControls.Add(lblRightDoubleBonus, null, null, null);
            // Unlike the two BackColor calls, this one passes oControls rather than null.
            componentControl = this;
            typeForDesigner = typeof(Label);
            propertyName = "ForeColor";
            colorOption = oOptions.ColorTextAndBorders;
            value = colorOption.Value;
            CommonFunctions.SetProperty(ref componentControl, ref typeForDesigner, ref propertyName, ref value, ref oControls);
            colorOption.Value = value == null ? default(Color) : (Color)value;
            // The content display and the main clock border take the same text and border color as
            // the labels.
            cdTopDisplayContent.ForeColor = oOptions.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = oOptions.ColorTextAndBorders.Value;
            // The clock separators take the digit color, so the colon matches the digits.
            ledtMainClock.ForeColor = oOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = oOptions.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = oOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = oOptions.ColorShotClock.Value;
            lednLeftScore.ForeColor = oOptions.ColorScores.Value;
            lednPlayerNumber.ForeColor = oOptions.ColorPlayerNumber.Value;
            // The player fouls color depends on foul-out state, so it goes through
            // UpdatePlayerFoulsColor rather than a fixed option.
            UpdatePlayerFoulsColor();
            lednRightScore.ForeColor = oOptions.ColorScores.Value;
            lednPeriod.ForeColor = oOptions.ColorPeriod.Value;
            lednLeftFouls.ForeColor = oOptions.ColorFouls.Value;
            lednRightFouls.ForeColor = oOptions.ColorFouls.Value;
            lednLeftTol.ForeColor = oOptions.ColorTimeouts.Value;
            lednRightTol.ForeColor = oOptions.ColorTimeouts.Value;
            // The bonus and possession indicators are repainted here because their on and off
            // colors also come from options.
            UpdateBonusIndicatorTeam1Single();
            UpdateBonusIndicatorTeam1Double();
            UpdateBonusIndicatorTeam2Single();
            UpdateBonusIndicatorTeam2Double();
            UpdatePossessionIndicators();
            // Each font is read from its control, adjusted by ref in UIHelper.AdjustFont against
            // its option, and assigned back. The control receives the resulting Font object.
            Font font = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontTeam1.Value);
            lblTeamNameLeft.Font = font;
            font = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontTeam2.Value);
            lblTeamNameRight.Font = font;
            font = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref font, oOptions.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = font;
            font = lblLeftSingleBonus.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontBonusIndicators.Value);
            lblLeftSingleBonus.Font = font;
            font = lblLeftDoubleBonus.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontBonusIndicators.Value);
            lblLeftDoubleBonus.Font = font;
            font = lblRightSingleBonus.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontBonusIndicators.Value);
            lblRightSingleBonus.Font = font;
            font = lblRightDoubleBonus.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontBonusIndicators.Value);
            lblRightDoubleBonus.Font = font;
            font = lblShotClock.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblShotClock.Font = font;
            font = lblPeriod.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblPeriod.Font = font;
            font = lblLeftFouls.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblLeftFouls.Font = font;
            font = lblLeftTimeoutsLeft.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblLeftTimeoutsLeft.Font = font;
            font = lblRightTimeoutsLeft.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblRightTimeoutsLeft.Font = font;
            font = lblRightFouls.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblRightFouls.Font = font;
            font = lblPlayerNumber.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblPlayerNumber.Font = font;
            font = lblPlayerFoul.Font;
            UIHelper.AdjustFont(ref font, oOptions.FontOtherFieldHeaders.Value);
            lblPlayerFoul.Font = font;
            // Auto-sizing runs only after all the texts and fonts above are in place.
            RefreshTextAutoSizes();
            cdTopDisplayContent.Options = oOptions.TopDisplayContent;
            // The shot clock shows only when UseShotClock is on and the display option chooses
            // ShotClock. Otherwise picScoreboardLogo, placed at the same spot as the shot clock
            // header, takes its place. For example, UseShotClock false hides the label and digits
            // and shows the logo.
            bool bShowShotClock = oOptions.UseShotClock.Value && oOptions.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
            lblShotClock.Visible = bShowShotClock;
            ledtShotClock.Visible = bShowShotClock;
            picScoreboardLogo.Visible = !bShowShotClock;
            // The staged local is passed by ref because SetDigitType takes its collection argument
            // that way.
            LEDTypeEnum digitType = oOptions.DigitType.Value;
            collection = null;
            CommonFunctions.SetDigitType(this, digitType, ref collection);
            // Every number and string handler gets the same configured clear key.
            m_oShotClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftTolHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightTolHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oPlayerNumberHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oPlayerFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            // The highlight's color and thickness come from options. Its visibility is then
            // recomputed, since the enabled option may have changed.
            ctlHighlight.BackColor = oOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = oOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();
            m_oKeyDebounce.Options = oOptions.KeyDebounce;
            oOptions = null;
            // This runs after the visibility changes above. If the focused control was just
            // hidden, focus moves to another control.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        /// <summary>
        /// Moves focus away from an active control that can no longer take it, for example the shot
        /// clock after it is hidden.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
            {
                // Searches forward over tab stops only, without nested children, wrapping around
                // the end.
                this.SelectNextControl(this.ActiveControl, true, true, false, true);
            }
        }

        /// <summary>
        /// The highlight is visible only when the option is enabled and this form is active.
        /// SelectedElement(null, false) is then called on it.
        /// </summary>
        private void UpdateHighlightVisible()
        {
            ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Each key goes first to the debouncer, which may later raise DebouncedKeyDown, and then
        /// to the scoreboard's key-down action dispatcher.
        /// </summary>
        private void frmDisplayScreenWithoutStats_KeyDown(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
            {
                return;
            }
        }

        /// <summary>
        /// Key release is reported to the debouncer first, then to the key-up action dispatcher.
        /// </summary>
        private void frmDisplayScreenWithoutStats_KeyUp(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
            {
                return;
            }
        }

        private KeyDebounce _m_oKeyDebounce;

        /// <summary>
        /// The setter moves the DebouncedKeyDown subscription, which feeds the debounced action
        /// dispatcher. Deactivate clears its key-up requirements.
        /// </summary>
        private KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyDebounce.DebouncedKeyDownEventHandler handler = new KeyDebounce.DebouncedKeyDownEventHandler(m_oKeyDebounce_DebouncedKeyDown);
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

        /// <summary>
        /// Debounced presses run a third class of scoreboard actions, separate from the plain
        /// key-down and key-up ones.
        /// </summary>
        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
            {
                return;
            }
        }

        /// <summary>
        /// Resizes made while CodeResizing is set are ignored here. The CodeResizingChanged handler
        /// stretches once when code resizing ends.
        /// </summary>
        private void pspMainScoreboard_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing)
            {
                return;
            }
            StretchContents();
        }

        /// <summary>
        /// The panel's client size captured when code resizing begins.
        /// </summary>
        private Size m_CodeResizingSize;

        /// <summary>
        /// Starting a code resize records the size. Ending it stretches only if the size changed.
        /// For example, 960x540 recorded and 1920x1080 at the end gives a single StretchContents
        /// call; an unchanged size gives none.
        /// </summary>
        private void frmDisplayScreenWithoutStats_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = pspMainScoreboard.ClientSize;
                return;
            }
            if (!(m_CodeResizingSize == pspMainScoreboard.ClientSize))
            {
                StretchContents();
            }
        }

        /// <summary>
        /// Rescales the scoreboard contents between Cover and Uncover. The border is rebuilt after
        /// the stretch because UpdateMainClockBorder measures the clock's new position and size.
        /// Fonts are re-fitted next, and the highlight gets SelectedElement(null, false).
        /// </summary>
        private void StretchContents()
        {
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                Collection collection = null;
                m_oStretch.StretchProps(ref collection);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Refreshes each auto-size group that has been assigned. Null ones are skipped, so this is
        /// safe to call from ApplyOptions and StretchContents at any time.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames != null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }
            if (m_oAutoSizeBonusIndicators != null)
            {
                m_oAutoSizeBonusIndicators.RefreshFont();
            }
            if (m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft != null)
            {
                m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft.RefreshFont();
            }
        }

        /// <summary>
        /// Team foul edits are not applied here. Each handler event calls PromptForPlayer with the
        /// team's fouls controller, the action kind and the amount.
        /// </summary>
        private void m_oLeftFoulsHandler_ValueChange(NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        /// <summary>
        /// A clear carries no amount, so 0 is passed.
        /// </summary>
        private void m_oLeftFoulsHandler_ValueCleared(NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oLeftFoulsHandler_ValueSet(NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        /// <summary>
        /// The team 2 handlers do the same as the three above, using Team2FoulsController.
        /// </summary>
        private void m_oRightFoulsHandler_ValueChange(NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oRightFoulsHandler_ValueCleared(NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oRightFoulsHandler_ValueSet(NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        /// <summary>
        /// A user change of possession is written to the scoreboard model.
        /// </summary>
        private void m_oGamePossessionHandler_ValueChanged(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        /// <summary>
        /// The model asks for a repaint, and both triangles are recolored from the handler's
        /// current value.
        /// </summary>
        private void m_oGamePossessionHandler_UpdateDisplay(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            UpdatePossessionIndicators();
        }

        private void UpdatePossessionIndicators()
        {
            UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// Colors one triangle. It is the on color when the possession value equals the team the
        /// triangle stands for, otherwise the off color. For example, Team1 makes the left triangle
        /// on and the right one off.
        /// </summary>
        private void UpdatePossessionIndicator(GALRARIX.Common.TriangleShape TheIndicator, MD.PossessionComponents.Possession.PossessionEnum NewValue, MD.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
                return;
            }
            TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
        }

        /// <summary>
        /// Clicking a triangle hands its own team to ToggleValue on the possession handler.
        /// </summary>
        private void tsPossessionLeft_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void tsPossessionRight_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void m_oTeam1SingleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam1Single();
        }

        private void m_oTeam1DoubleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam1Double();
        }

        private void m_oTeam2SingleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam2Single();
        }

        private void m_oTeam2DoubleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam2Double();
        }

        /// <summary>
        /// Each of these four wrappers pairs one label with its watcher, so ApplyOptions and the
        /// watcher events share a single painting path.
        /// </summary>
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

        /// <summary>
        /// Sets a label to the bonus on or off color from its watcher's source data. A null watcher
        /// or a null Source leaves the label's current color unchanged.
        /// </summary>
        private void UpdateBonusIndicator(Label TheIndicator, SourceGenericWatcher<bool> Watcher)
        {
            if (Watcher != null)
            {
                if (Watcher.Source == null)
                {
                    return;
                }
                if (Watcher.Source.Data)
                {
                    TheIndicator.ForeColor = m_oScoreboard.Options.ColorBonusOn.Value;
                    return;
                }
                TheIndicator.ForeColor = m_oScoreboard.Options.ColorBonusOff.Value;
            }
        }

        /// <summary>
        /// The main clock handler takes both the source and its controller from the chosen option.
        /// </summary>
        private void ApplyMainClockSourceOption(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        /// <summary>
        /// Any control wired to these handlers moves the highlight onto itself when it gains focus.
        /// The sender is cast to Control.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        /// <summary>
        /// Losing focus calls ElementNotSelected on the highlight for that control.
        /// </summary>
        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        /// <summary>
        /// The PowerPacks shapes in ShapeContainer1 are scaled by CommonFunctions.ScaleShapes
        /// before the base scaling runs. This step is skipped while ShapeContainer1 is null.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 != null)
            {
                Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapeContainer = ShapeContainer1;
                // BoundsSpecified.All is passed whatever the specified argument is. The container
                // goes through a local because a property cannot be passed by ref, and is assigned
                // back afterwards.
                CommonFunctions.ScaleShapes(ref oShapeContainer, factor, BoundsSpecified.All);
                ShapeContainer1 = oShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Installs mpVideo as the scoreboard's video player and registers this form for unlicensed
        /// notices. FormClosed reverses both steps.
        /// </summary>
        private void frmDisplayScreenWithoutStats_Shown(object sender, EventArgs e)
        {
            m_oScoreboard.VideoPlayerController.MediaPlayer = mpVideo;
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        /// <summary>
        /// Returns to the scoreboard panel only if the video panel is showing, so an ended playback
        /// never overrides another panel choice.
        /// </summary>
        private void m_oVideoPlayerController_PlaybackEnded(ExternalController sender)
        {
            if (psMain.CurrentPanel == pspMainVideo)
            {
                psMain.CurrentPanel = pspMainScoreboard;
            }
        }

        /// <summary>
        /// Switches to the video panel only when the controller is driving this form's mpVideo,
        /// compared by reference.
        /// </summary>
        private void m_oVideoPlayerController_PlaybackStarted(ExternalController sender)
        {
            if ((object)m_oVideoPlayerController.MediaPlayer == (object)mpVideo)
            {
                psMain.CurrentPanel = pspMainVideo;
            }
        }

        private void frmDisplayScreenWithoutStats_Activated(object sender, EventArgs e)
        {
            IsFormActive = true;
        }

        /// <summary>
        /// Clears the debouncer's key-up requirements along with the active flag, since key
        /// releases may happen while another window has focus.
        /// </summary>
        private void frmDisplayScreenWithoutStats_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private bool m_IsFormActive;

        /// <summary>
        /// Tracks whether the form is active. Any change of this flag recomputes highlight
        /// visibility.
        /// </summary>
        private bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }

            set
            {
                // Setting the same value returns early, so repeated Activated or Deactivate events
                // do not redo the highlight update.
                if (value == m_IsFormActive)
                {
                    return;
                }
                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        /// <summary>
        /// Resizes the border rectangle so it surrounds the main clock with the same margin on
        /// every side. Its left and top stay fixed.
        /// </summary>
        private void UpdateMainClockBorder()
        {
            // The margin is the clock's offset from the border, counted on both sides. With the
            // designer values, the clock at (338,91) sized 284x102 and the border at (330,83) give
            // 284+2*8=300 by 102+2*8=118. The checked context throws OverflowException if the sum
            // overflows.
            Size size = new Size(checked(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left)), checked(ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top)));
            shpMainClockBorder.Size = size;
        }

        /// <summary>
        /// Foul-out changes recolor the player fouls digits.
        /// </summary>
        private void m_oPlayerFouledOutWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdatePlayerFoulsColor();
        }

        /// <summary>
        /// Uses the fouled-out color while the scoreboard's PlayerFouledOut data is true, and the
        /// normal player fouls color otherwise.
        /// </summary>
        private void UpdatePlayerFoulsColor()
        {
            if (m_oScoreboard.PlayerFouledOut.Data)
            {
                lednPlayerFouls.ForeColor = m_oScoreboard.Options.ColorPlayerFoulsFouledOut.Value;
                return;
            }
            lednPlayerFouls.ForeColor = m_oScoreboard.Options.ColorPlayerFouls.Value;
        }
    }
}
