/*
 * Drives a portrait shot clock screen that shows the main clock above the shot clock or a logo.
 * Private properties wrap the scoreboard, the watchers and the key debouncer. Each setter detaches
 * its handler from the old object and attaches it to the new one, so assigning a property is what
 * wires its events. Option changes flow through ApplyOptions, resizes through StretchContents, and
 * keys through the debouncer and UIHelper. Watchers push label text and border visibility into the
 * controls. On disposal every helper is disposed without a null check, so all of them must be
 * assigned before the form is disposed.
 */
namespace Basketball_Scoreboard_Pro
{
    internal partial class frmShotClockPortrait
    {
        #region Constants
        private const string SCREEN_NAME = "Shot Clock Screen";
        #endregion
        //==========================================================
        #region Field
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oScoreboard")]
        private BasketballScoreboardPro _m_oScoreboard;
        /// <summary>
        /// When this is null, StretchContents does nothing, so resizing leaves control bounds
        /// unchanged.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Wraps bulk updates in ApplyOptions and StretchContents; each Cover call there is
        /// followed by Uncover at the end of the method.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;
        /// <summary>
        /// Maps each main clock source enum value to a MainClockSourceOption.
        /// selectorMainClockSourceChanged copies the chosen option's Source and Controller into
        /// m_oMainClockHandler.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oMainClockHandler")]
        private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oShotClockTimeHandler")]
        private GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oCreatedByWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oShotClockExpirationBorderShownWatcher")]
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oShotClockExpirationBorderShownWatcher;
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Client size recorded when code resizing starts. It is compared with the size when code
        /// resizing ends, to decide whether to stretch.
        /// </summary>
        private System.Drawing.Size m_CodeResizingSize = new System.Drawing.Size();
        /// <summary>
        /// Backing field for IsFormActive; change it through the property so the highlight is
        /// updated.
        /// </summary>
        private bool m_IsFormActive;
        [System.Runtime.CompilerServices.AccessedThroughProperty("m_oKeyDebounce")]
        private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
        #endregion
        //==========================================================
        #region Properties
        protected virtual BasketballScoreboardPro m_oScoreboard
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _m_oScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on each set. Removal still works because delegates
                // compare equal when they share target and method.
                BasketballScoreboardPro.OptionsChangedEventHandler OptionsChangedEventHandler = new BasketballScoreboardPro.OptionsChangedEventHandler(m_oScoreboard_OptionsChanged);
                if (_m_oScoreboard is not null)
                {
                    _m_oScoreboard.OptionsChanged -= OptionsChangedEventHandler;
                }

                // Assigning between detach and attach means an old scoreboard no longer triggers
                // ApplyOptions. Assigning null, as on disposal, only detaches.
                _m_oScoreboard = value;
                if (_m_oScoreboard is not null)
                {
                    _m_oScoreboard.OptionsChanged += OptionsChangedEventHandler;
                }
            }
        }

        /// <summary>
        /// Unlike the watcher, debounce and scoreboard properties, neither time handler property
        /// attaches any event on assignment.
        /// </summary>
        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _m_oMainClockHandler;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _m_oShotClockTimeHandler;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockTimeHandler = value;
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _m_oCreatedByWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach pattern: after assignment, only the current watcher's
                // DataChanged updates lblCreatedBy.
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler DataChangedEventHandler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler(m_oCreatedByWatcher_DataChanged);
                if (_m_oCreatedByWatcher is not null)
                {
                    _m_oCreatedByWatcher.DataChanged -= DataChangedEventHandler;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher is not null)
                {
                    _m_oCreatedByWatcher.DataChanged += DataChangedEventHandler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oShotClockExpirationBorderShownWatcher
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _m_oShotClockExpirationBorderShownWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern for the border watcher; only the current instance drives
                // shpShotClockBorder.Visible.
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler DataChangedEventHandler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oShotClockExpirationBorderShownWatcher_DataChanged);
                if (_m_oShotClockExpirationBorderShownWatcher is not null)
                {
                    _m_oShotClockExpirationBorderShownWatcher.DataChanged -= DataChangedEventHandler;
                }

                _m_oShotClockExpirationBorderShownWatcher = value;
                if (_m_oShotClockExpirationBorderShownWatcher is not null)
                {
                    _m_oShotClockExpirationBorderShownWatcher.DataChanged += DataChangedEventHandler;
                }
            }
        }

        private GALRARIX.Common.KeyDebounce m_oKeyDebounce
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _m_oKeyDebounce;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern for the debouncer; only the current instance raises debounced keys
                // into UIHelper.
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler DebouncedKeyDownEventHandler = new GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler(m_oKeyDebounce_DebouncedKeyDown);
                if (_m_oKeyDebounce is not null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= DebouncedKeyDownEventHandler;
                }

                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce is not null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown += DebouncedKeyDownEventHandler;
                }
            }
        }
        #endregion
        //==========================================================
        #region Events
        private void frmShotClockPortrait_Disposed(object sender, System.EventArgs e)
        {
            // Each helper is disposed in turn with no null check, so an unassigned one throws here
            // and stops the steps after it.
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oShotClockExpirationBorderShownWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            // Goes through the property setter, which unsubscribes OptionsChanged so a disposed
            // form is not asked to apply options.
            m_oScoreboard = null;
        }

        private void frmShotClockPortrait_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Once the base form reports it is already closing, no confirmation is requested
            // again.
            if (IsClosing)
            {
                return;
            }
            // Application exit and owner closing pass straight through without asking. Any other
            // reason, such as the user closing the window, goes to the scoreboard.
            if (e.CloseReason == System.Windows.Forms.CloseReason.ApplicationExitCall)
            {
            }
            else if (e.CloseReason == System.Windows.Forms.CloseReason.FormOwnerClosing)
            {
            }
            else
            {
                // e.Cancel is a property and cannot be passed by ref, so it is copied into a
                // local, handed to the scoreboard and written back.
                bool Cancel = e.Cancel;
                // The second argument is the ConfirmCloseScoreboard option, which the scoreboard
                // uses to decide on the close.
                m_oScoreboard.FormClosing(ref Cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                e.Cancel = Cancel;
            }
        }

        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
        {
            // Any scoreboard option change repaints this screen in full rather than changing only
            // the affected setting.
            ApplyOptions();
        }
        #endregion
        //==========================================================
        #region Actions
        private void ApplyOptions()
        {
            // Hides redraws while many properties change; Uncover at the end of the method reveals
            // the finished state.
            m_oCover.Cover();

            var TheOptions = m_oScoreboard.Options;

            this.BackColor = TheOptions.ColorBackground.Value;
            System.Windows.Forms.Control TargetControl = this;
            System.Type TargetType = typeof(MD.LED.LEDTime);
            string PropertyName = "BackColor";
            object PropertyValue = TheOptions.ColorNumberBackground.Value;
            Microsoft.VisualBasic.Collection SkipControls = null;
            // Sets BackColor on every LEDTime control within this form. All arguments are by ref,
            // so the locals must be variables.
            GALRARIX.Common.CommonFunctions.SetProperty(ref TargetControl, ref TargetType, ref PropertyName, ref PropertyValue, ref SkipControls);
            // The value may come back changed through the ref argument and is stored into the
            // option. A null result becomes default(Color), an empty color.
            TheOptions.ColorNumberBackground.Value = (PropertyValue is null) ? default(System.Drawing.Color) : (System.Drawing.Color)PropertyValue;

            // The same locals are reset before reuse, because the previous call may have changed
            // any of them, SkipControls included.
            TargetControl = this;
            TargetType = typeof(System.Windows.Forms.Label);
            PropertyName = "ForeColor";
            PropertyValue = TheOptions.ColorTextAndBorders.Value;
            SkipControls = null;
            // Second bulk pass: every Label on the form gets the text-and-borders color as
            // ForeColor.
            GALRARIX.Common.CommonFunctions.SetProperty(ref TargetControl, ref TargetType, ref PropertyName, ref PropertyValue, ref SkipControls);
            TheOptions.ColorTextAndBorders.Value = (PropertyValue is null) ? default(System.Drawing.Color) : (System.Drawing.Color)PropertyValue;

            // Each clock's separators use the digit color, so the colon matches the numbers.
            ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;

            ledtShotClock.ForeColor = TheOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = TheOptions.ColorShotClock.Value;

            // Only the color is set here; the border's visibility comes from the expiration
            // watcher.
            shpShotClockBorder.BorderColor = TheOptions.ColorShotClockExpirationBorder.Value;

            // The designer gives ledtShotClock and picScoreboardLogo the same location and size,
            // so exactly one of the two is shown in that slot.
            bool UseShotClock = TheOptions.UseShotClock.Value;
            ledtShotClock.Visible = UseShotClock;
            picScoreboardLogo.Visible = !UseShotClock;

            SkipControls = null;
            // Applies the chosen digit type to the form's digit controls in one pass.
            GALRARIX.Common.CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref SkipControls);

            // Key that clears the shot clock time handler, taken from options on every apply.
            m_oShotClockTimeHandler.ClearKey = TheOptions.KeyClearValue.Value;

            //Hightlight
            ctlHighlight.BackColor = TheOptions.SelectedElementDisplayScreenColor.Value;
            // Highlight color and thickness come from options; whether it shows also depends on
            // form activity.
            ctlHighlight.Thickness = TheOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();

            //Debounce keys
            m_oKeyDebounce.Options = TheOptions.KeyDebounce;
            TheOptions = null;

            // Runs after visibility changes, because hiding the shot clock can leave focus on a
            // control that can no longer take it.
            UpdateActiveControl();

            m_oCover.Uncover();
        }

        private void UpdateActiveControl()
        {
            if ((this.ActiveControl is not null) && !this.ActiveControl.CanFocus)
            {
                // Moves focus forward to the next tab-stop control, not descending into nested
                // controls and wrapping past the last.
                this.SelectNextControl(this.ActiveControl, true, true, false, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // Shown only when the option is enabled and the form is active. For example, enabled
            // but inactive gives HideHighlight true.
            ctlHighlight.HideHighlight = (m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive) ? false : true;
            ctlHighlight.SelectedElement(null, false);
        }

        private void frmShotClockPortrait_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The debouncer sees the key first, then UIHelper runs any immediate key-down action;
            // its result is not used.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
            {
            }
        }

        private void frmShotClockPortrait_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key-up goes to the debouncer and then to UIHelper, mirroring the key-down path.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
            {
            }
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, System.Windows.Forms.Keys TheKey)
        {
            // Actions bound to debounced keys run here, only when the debouncer raises
            // DebouncedKeyDown.
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
            {
            }
        }

        private void frmShotClockPortrait_SizeChanged(object eventSender, System.EventArgs eventArgs)
        {
            // During code-driven resizing, stretching waits; CodeResizingChanged stretches once at
            // the end if the size moved.
            if (CodeResizing)
                return;
            StretchContents();
        }

        private void frmShotClockPortrait_CodeResizingChanged(MD.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                // Snapshot of the size before code resizing starts.
                m_CodeResizingSize = ClientSize;
            }
            else
            {
                // Stretches only if code resizing actually changed the size. For example, 436x540
                // before and after means no stretch.
                if (m_CodeResizingSize != ClientSize)
                {
                    StretchContents();
                }
            }
        }

        private void StretchContents()
        {
            if (m_oStretch is not null)
            {
                m_oCover.Cover();
                Microsoft.VisualBasic.Collection SkipControls = null;
                // Rescales the form's controls; SkipControls is null, passed by ref.
                m_oStretch.StretchProps(ref SkipControls);
                // Repositions the highlight after controls have moved.
                ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        private void HighlightElement_Enter(object sender, System.EventArgs e)
        {
            // Wired through the ledtShotClock and ledtMainClock properties, so entering either
            // clock moves the highlight to it.
            ctlHighlight.SelectedElement((System.Windows.Forms.Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, System.EventArgs e)
        {
            // Leaving a clock tells the highlight that this control is no longer selected.
            ctlHighlight.ElementNotSelected((System.Windows.Forms.Control)sender);
        }
        #endregion

        //==========================================================
        #region Overridable
        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            // Shapes in the container are scaled with all bounds before the base scaling. The
            // property goes through a local because it cannot be passed by ref, and it is then
            // assigned back.
            if (ShapeContainer1 is not null)
            {
                Microsoft.VisualBasic.PowerPacks.ShapeContainer TheShapeContainer = ShapeContainer1;
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref TheShapeContainer, factor, System.Windows.Forms.BoundsSpecified.All);
                ShapeContainer1 = TheShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }
        #endregion
        //==========================================================
        #region Events-Watcher
        private void m_oShotClockExpirationBorderShownWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The expiration border is visible exactly while the watched value is true.
            shpShotClockBorder.Visible = NewData;
        }

        private void frmShotClockPortrait_Activated(object sender, System.EventArgs e)
        {
            // Setting the property, not the field, refreshes the highlight.
            IsFormActive = true;
        }

        private void frmShotClockPortrait_Deactivate(object sender, System.EventArgs e)
        {
            IsFormActive = false;
            // Also clears the debouncer's pending key-up requirements. Keys released while another
            // window has focus send no KeyUp to this form.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }
        #endregion
        //==========================================================
        #region Additional Properties
        private bool IsFormActive
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return m_IsFormActive;
            }

            set
            {
                // Repeated Activated or Deactivate with no real change skips the highlight
                // refresh.
                if (value == m_IsFormActive)
                {
                    return;
                }
                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }
        #endregion

        private void frmShotClockPortrait_Shown(object sender, System.EventArgs e)
        {
            // Registers this form for unlicensed notices once it is shown; the matching Remove
            // runs in FormClosed.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmShotClockPortrait_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            // Whatever text the watcher reports replaces the label text as is.
            lblCreatedBy.Text = NewData;
        }

        private void selectorMainClockSourceChanged(MainClockSourceOption SourceOption)
        {
            // Source and Controller are taken together. Controller is null for an option built
            // with the one-argument MainClockSourceOption constructor.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }
    }
}
