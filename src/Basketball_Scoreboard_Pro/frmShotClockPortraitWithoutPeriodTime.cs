/*
 * Runs a portrait shot-clock screen: an LED time display that swaps with a logo picture when the
 * shot clock is off, a border that can be shown around it, a text label and a focus highlight. The
 * scoreboard object's OptionsChanged event drives ApplyOptions, which restyles every control.
 * Watchers push new label text and border visibility, and key presses go through a debounce helper
 * and UIHelper to run scoreboard actions. Resizes stretch the contents, but a resize made by code
 * is handled once, when it ends. Assigning any component property detaches handlers from the old
 * object and attaches them to the new one.
 */
namespace Basketball_Scoreboard_Pro
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.VisualBasic.PowerPacks;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using GALRARIX.Common;
	using GALRARIX.LED;
	using GALRARIX.OptionsModular;
	using GALRARIX.OptionsModularUI;
	using GALRARIX.Registration;
	using GALRARIX.Scoreboard;
	using GALRARIX.ScoreboardComponentsGeneric;
	using GALRARIX.Stretch;
	using GALRARIX.SystemInfo;
	using GALRARIX.TimeComponents;


	[DesignerGenerated()]
	internal partial class frmShotClockPortraitWithoutPeriodTime : BaseScoreboardForm
	{
		#region Windows Form Designer generated code
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the component container
			// throws.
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

		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.ledtShotClock = new GALRARIX.LED.LEDTime();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.shpShotClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.ctlHighlight = new GALRARIX.Common.Highlight();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
			this.SuspendLayout();
			//
			//ledtShotClock
			//
			this.ledtShotClock.BackColor = System.Drawing.Color.Black;
			this.ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.ledtShotClock.FontSize = 233;
			this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
			this.ledtShotClock.Location = new System.Drawing.Point(26, 23);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 27;
			this.ledtShotClock.PaddingSeparator = 23;
			this.ledtShotClock.PaddingVertical = 26;
			this.ledtShotClock.Parts = new long[] {9, 9};
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(384, 285);
			this.ledtShotClock.Spacing = 38;
			this.ledtShotClock.TabIndex = 3;
			this.ledtShotClock.Text = "3 5";
			this.ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(26, 321);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(384, 19);
			this.lblCreatedBy.TabIndex = 1;
			this.lblCreatedBy.Text = "www.vendor-site.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			//
			//shpShotClockBorder
			//
			this.shpShotClockBorder.BorderColor = System.Drawing.Color.Red;
			this.shpShotClockBorder.BorderWidth = 12;
			this.shpShotClockBorder.FillColor = System.Drawing.Color.Transparent;
			this.shpShotClockBorder.Location = new System.Drawing.Point(13, 10);
			this.shpShotClockBorder.Name = "shpShotClockBorder";
			this.shpShotClockBorder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpShotClockBorder.Size = new System.Drawing.Size(410, 348);
			this.shpShotClockBorder.Visible = false;
			//
			//ShapeContainer1
			//
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {shpShotClockBorder});
			this.ShapeContainer1.Size = new System.Drawing.Size(436, 370);
			this.ShapeContainer1.TabIndex = 737;
			this.ShapeContainer1.TabStop = false;
			//
			//ctlHighlight
			//
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb((Int32)(255), (Int32)(128), (Int32)(0));
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(335, 322);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 2;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1f;
			//
			//picScoreboardLogo
			//
			this.picScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
			this.picScoreboardLogo.Location = new System.Drawing.Point(26, 23);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(384, 285);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 740;
			this.picScoreboardLogo.TabStop = false;
			//
			//frmShotClockPortraitWithoutPeriodTime
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb((Int32)(224), (Int32)(224), (Int32)(224));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(436, 370);
			this.Controls.Add(this.ledtShotClock);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.ShapeContainer1);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "frmShotClockPortraitWithoutPeriodTime";
			this.Text = "Control Screen - Basketball Scoreboard Premier";
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		#region Instance Declarations

		private const string SCREEN_NAME = "Shot Clock Screen";

		/// <summary>
		/// StretchContents does nothing while this is null.
		/// </summary>
		private GALRARIX.Stretch.Stretch m_oStretch;
		/// <summary>
		/// Cover and Uncover are called in pairs around batches of visual changes in ApplyOptions
		/// and StretchContents.
		/// </summary>
		private GALRARIX.Common.RedrawCover m_oCover;

		/// <summary>
		/// Holds the client size recorded when a code-driven resize starts, so its end can tell
		/// whether the size really changed.
		/// </summary>
		private System.Drawing.Size m_CodeResizingSize;
		/// <summary>
		/// Backing field for IsFormActive. Change it only through the property so the highlight
		/// visibility is recomputed.
		/// </summary>
		private bool m_IsFormActive;

		#endregion

		#region Control Getters/Setters

		internal virtual GALRARIX.LED.LEDTime ledtShotClock
		{
			get
			{
				return this._ledtShotClock;
			}

			// The handlers are removed from the old control before the swap, so a replaced control
			// no longer drives the highlight. They are then added to the new one, and null is
			// allowed on either side.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler leaveHandler = HighlightElement_Leave;
				System.EventHandler enterHandler = HighlightElement_Enter;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave -= leaveHandler;
					_ledtShotClock.Enter -= enterHandler;
				}
				this._ledtShotClock = value;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave += leaveHandler;
					_ledtShotClock.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDTime _ledtShotClock;

		internal virtual System.Windows.Forms.Label lblCreatedBy
		{
			get
			{
				return this._lblCreatedBy;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblCreatedBy = value;
			}
		}
		private System.Windows.Forms.Label _lblCreatedBy;

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpShotClockBorder
		{
			get
			{
				return this._shpShotClockBorder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._shpShotClockBorder = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpShotClockBorder;

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return this._ShapeContainer1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ShapeContainer1 = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

		internal virtual GALRARIX.Common.Highlight ctlHighlight
		{
			get
			{
				return this._ctlHighlight;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ctlHighlight = value;
			}
		}
		private GALRARIX.Common.Highlight _ctlHighlight;

		internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
		{
			get
			{
				return this._picScoreboardLogo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._picScoreboardLogo = value;
			}
		}
		private System.Windows.Forms.PictureBox _picScoreboardLogo;
		#endregion

		#region Component Getters/Setters

		/// <summary>
		/// Setting this moves the OptionsChanged subscription. Setting it to null, as the Disposed
		/// handler does, just unsubscribes.
		/// </summary>
		protected virtual BasketballScoreboardPro m_oScoreboard
		{
			get
			{
				return this._m_oScoreboard;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				BasketballScoreboardPro.OptionsChangedEventHandler eventHandler = m_oScoreboard_OptionsChanged;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged -= eventHandler;
				}
				this._m_oScoreboard = value;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged += eventHandler;
				}
			}
		}
		private BasketballScoreboardPro _m_oScoreboard;

		private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler
		{
			get
			{
				return this._m_oShotClockTimeHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._m_oShotClockTimeHandler = value;
			}
		}
		private GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get
			{
				return this._m_oCreatedByWatcher;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same detach-then-attach pattern: only the current watcher can update
				// lblCreatedBy.
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler eventHandler = m_oCreatedByWatcher_DataChanged;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged -= eventHandler;
				}
				this._m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged += eventHandler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oShotClockExpirationBorderShownWatcher
		{
			get
			{
				return this._m_oShotClockExpirationBorderShownWatcher;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Only the current watcher controls whether shpShotClockBorder is visible.
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oShotClockExpirationBorderShownWatcher_DataChanged;
				if (_m_oShotClockExpirationBorderShownWatcher != null)
				{
					_m_oShotClockExpirationBorderShownWatcher.DataChanged -= eventHandler;
				}
				this._m_oShotClockExpirationBorderShownWatcher = value;
				if (_m_oShotClockExpirationBorderShownWatcher != null)
				{
					_m_oShotClockExpirationBorderShownWatcher.DataChanged += eventHandler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oShotClockExpirationBorderShownWatcher;

		/// <summary>
		/// Plain field with no event wiring, released in the Disposed handler.
		/// </summary>
		private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;

		private GALRARIX.Common.KeyDebounce m_oKeyDebounce
		{
			get
			{
				return this._m_oKeyDebounce;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// DebouncedKeyDown from the current debouncer feeds
				// m_oKeyDebounce_DebouncedKeyDown.
				GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler eventHandler = m_oKeyDebounce_DebouncedKeyDown;
				if (_m_oKeyDebounce != null)
				{
					_m_oKeyDebounce.DebouncedKeyDown -= eventHandler;
				}
				this._m_oKeyDebounce = value;
				if (_m_oKeyDebounce != null)
				{
					_m_oKeyDebounce.DebouncedKeyDown += eventHandler;
				}
			}
		}
		private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
		#endregion

		#region Form Events + Misc/Overridables

		/// <summary>
		/// Disposes each owned component without null checks, so all of them must be set by then.
		/// Clearing m_oScoreboard last also unsubscribes from OptionsChanged through its setter.
		/// </summary>
		private void frmShotClockPortraitWithoutPeriodTime_Disposed(object sender, System.EventArgs e)
		{
			m_oShotClockTimeHandler.Dispose();
			m_oCreatedByWatcher.Dispose();
			m_oShotClockExpirationBorderShownWatcher.Dispose();
			m_oFileOptionAppliers.Dispose();
			m_oKeyDebounce.Dispose();
			m_oScoreboard = null;
		}

		private void frmShotClockPortraitWithoutPeriodTime_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// IsClosing comes from BaseScoreboardForm.
			if (IsClosing)
			{
				// Do not prompt for confirmation since form closing already being processed
				return;
			}
			// Only closes not caused by an application exit call or by the owner form closing
			// reach the scoreboard's save check.
			if (e.CloseReason == CloseReason.ApplicationExitCall)
			{
				// Do not intercept this, required for Windows shutdown
			}
			else if (e.CloseReason == CloseReason.FormOwnerClosing)
			{
				// Is not safe to access the scoreboard 
				// if the form owner is being closed since 
				// this form may be destroyed when the owner
				// is destroyed clearing the reference to 
				// the first scoreboard referenced below
			}
			else
			{
				// Intercept this to check if the scoreboard file has been saved
				bool Cancel = e.Cancel;
				// e.Cancel is copied to a local because it is passed by ref. The scoreboard may
				// set it to keep the form open, and whether it asks the user is governed by
				// ConfirmCloseScoreboard.
				m_oScoreboard.FormClosing(ref Cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
				e.Cancel = Cancel;
			}
		}

		private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
		{
			ApplyOptions();
		}

		/// <summary>
		/// Applies every display, key and highlight option to the form. Callers depend on m_oCover,
		/// m_oShotClockTimeHandler and m_oKeyDebounce being set.
		/// </summary>
		private void ApplyOptions()
		{
			m_oCover.Cover();
			var Options = m_oScoreboard.Options;

			// DISPLAY OPTIONS

			this.BackColor = Options.ColorBackground.Value;

			System.Windows.Forms.Control TargetForm = this;
			System.Type TargetType = typeof(GALRARIX.LED.LEDTime);
			string PropertyName = "BackColor";
			object PropertyValue = Options.ColorNumberBackground.Value;
			Collection ExcludedControls = null;
			// SetProperty sets BackColor on the form's LEDTime controls. The value passed by ref
			// is then written back into the option, and a null result becomes default(Color).
			CommonFunctions.SetProperty(ref TargetForm, ref TargetType, ref PropertyName, ref PropertyValue, ref ExcludedControls);
			Options.ColorNumberBackground.Value = PropertyValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)PropertyValue;

			TargetForm = this;
			TargetType = typeof(System.Windows.Forms.Label);
			PropertyName = "ForeColor";
			PropertyValue = Options.ColorTextAndBorders.Value;
			ExcludedControls = null;
			// Same round trip as above, applied to ForeColor on every Label.
			CommonFunctions.SetProperty(ref TargetForm, ref TargetType, ref PropertyName, ref PropertyValue, ref ExcludedControls);
			Options.ColorTextAndBorders.Value = PropertyValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)PropertyValue;

			ledtShotClock.ForeColor = Options.ColorShotClock.Value;
			ledtShotClock.SeparatorColor = Options.ColorShotClock.Value;
			shpShotClockBorder.BorderColor = Options.ColorShotClockExpirationBorder.Value;
			bool UseShotClock = Options.UseShotClock.Value;
			// The LED display and the logo share the same bounds (26,23, 384x285), so exactly one
			// of them is visible.
			ledtShotClock.Visible = UseShotClock;
			picScoreboardLogo.Visible = !UseShotClock;

			ExcludedControls = null;
			// Passing null exclusions applies the digit type to every matching control on the
			// form.
			CommonFunctions.SetDigitType(this, Options.DigitType.Value, ref ExcludedControls);

			// TIME COMPONENTS

			this.m_oShotClockTimeHandler.ClearKey = Options.KeyClearValue.Value;

			// SELECTED ELEMENT DISPLAY SCREEN OPTIONS

			ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;

			// Runs after the highlight colour and thickness are set, since it also repaints the
			// highlight state.
			UpdateHighlightVisible();

			// KEY DEBOUNCE OPTIONS

			m_oKeyDebounce.Options = Options.KeyDebounce;


			// Runs after the visibility changes: if the shot clock was just hidden while focused,
			// focus moves to the next control that can take it.
			UpdateActiveControl();

			m_oCover.Uncover();
		}

		private void UpdateActiveControl()
		{
			// The arguments mean forward order, tab stops only, nested controls included, and wrap
			// around.
			if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
			{
				this.SelectNextControl(this.ActiveControl, true, true, false, true);
			}
		}

		private void UpdateHighlightVisible()
		{
			// The highlight shows only when the option is enabled, the form is active and the
			// focused control can take focus. For example, deactivating the form hides it.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive && this.ActiveControl != null && this.ActiveControl.CanFocus);
			ctlHighlight.SelectedElement(null, false);
		}


		private void frmShotClockPortraitWithoutPeriodTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The key goes to the debouncer first, so a debounced key-down can fire separately
			// from the immediate action below.
			m_oKeyDebounce.KeyDown(e.KeyCode);

			if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
			{
				return;
			}
		}

		private void frmShotClockPortraitWithoutPeriodTime_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			m_oKeyDebounce.KeyUp(e.KeyCode);

			// Execute scoreboard action (if any)
			if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
			{
				return;
			}

		}

		private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
		{
			if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
			{
				return;
			}
		}

		private void frmShotClockPortraitWithoutPeriodTime_SizeChanged(object sender, System.EventArgs e)
		{
			// During a code-driven resize every SizeChanged is skipped, and the
			// CodeResizingChanged handler stretches once at the end.
			if (CodeResizing)
			{
				return;
			}
			StretchContents();
		}

		private void frmShotClockPortraitWithoutPeriodTime_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
		{
			if (IsCodeResizing)
			{
				m_CodeResizingSize = this.ClientSize;
			}
			else
			{
				// For example, 436x370 recorded at the start and 500x420 at the end triggers one
				// stretch, while an unchanged size does nothing.
				if (m_CodeResizingSize != this.ClientSize)
				{
					StretchContents();
				}
			}
		}

		private void StretchContents()
		{
			if (m_oStretch != null)
			{
				m_oCover.Cover();
				Collection ExcludedControlNames = null;
				// Null exclusions stretch every control tracked by m_oStretch. The highlight is
				// then re-placed because its target may have moved.
				m_oStretch.StretchProps(ref ExcludedControlNames);
				ctlHighlight.SelectedElement(null, false);
				m_oCover.Uncover();
			}
		}

		private void HighlightElement_Enter(object sender, System.EventArgs e)
		{
			// Hooked to ledtShotClock's Enter event by its setter, so sender is always that
			// control.
			ctlHighlight.SelectedElement((System.Windows.Forms.Control)sender, false);
		}

		private void HighlightElement_Leave(object sender, System.EventArgs e)
		{
			ctlHighlight.ElementNotSelected((System.Windows.Forms.Control)sender);
		}

		/// <summary>
		/// The shapes in ShapeContainer1 are scaled with BoundsSpecified.All whatever was
		/// requested, before the base scaling runs.
		/// </summary>
		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			if (ShapeContainer1 != null)
			{
				//Do scaleing code you'd normally find in the Scalecontrol interface method
				Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1_Checked = ShapeContainer1;
				CommonFunctions.ScaleShapes(ref ShapeContainer1_Checked, factor, System.Windows.Forms.BoundsSpecified.All);
				// ScaleShapes takes the container by ref, so the result is written back through
				// the property.
				ShapeContainer1 = ShapeContainer1_Checked;
			}
			base.ScaleControl(factor, specified);
		}

		private void m_oShotClockExpirationBorderShownWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			// The border rectangle starts hidden and follows the watched value from then on.
			shpShotClockBorder.Visible = NewData;
		}

		private void frmShotClockPortraitWithoutPeriodTime_Activated(object sender, System.EventArgs e)
		{
			IsFormActive = true;
		}

		private void frmShotClockPortraitWithoutPeriodTime_Deactivate(object sender, System.EventArgs e)
		{
			IsFormActive = false;

			// Clear requirements to permit the form to 
			// use keypress of a required key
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
				// Unchanged values are ignored, so UpdateHighlightVisible runs only on real
				// transitions between active and inactive.
				if (value == m_IsFormActive)
					return;
				m_IsFormActive = value;
				UpdateHighlightVisible();
			}
		}

		private void frmShotClockPortraitWithoutPeriodTime_Shown(object sender, System.EventArgs e)
		{
			// Added when shown and removed in FormClosed, so the form stays in the
			// unlicensed-notice containers list only while it is open.
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
		}

		private void frmShotClockPortraitWithoutPeriodTime_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
		}

		private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			// Whatever text the watcher reports replaces the label text directly.
			lblCreatedBy.Text = NewData;
		}

		#endregion
	}
}
