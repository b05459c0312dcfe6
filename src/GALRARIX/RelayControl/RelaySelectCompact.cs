using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.CommonInterfaces;
using GALRARIX.OptionsModular;
using GALRARIX.RelayControl.My;

namespace GALRARIX.RelayControl
{
	/// <summary>
	/// Represents a user control that allows the user to input relay parameters.
	/// This version takes up a smaller amount of space and so is ideal to only have one
	/// description on the selected relay at a time.
	/// </summary>
	internal partial class RelaySelectCompact : ISkipChildControls, ISupportInitialize
	{
		/// <summary>
		/// m_Constructed stays false until the end of construction, so a ScaleControl call made
		/// while the designer code runs only lays out and does not scale the stored widths.
		/// </summary>
		public RelaySelectCompact()
		{
			SizeChanged += RelaySelectCompact_SizeChanged;
			
			//Default to the standard relay label
			m_sRelayLabel = "Relay:";
			
			//Optimal widths
			m_lLabelWidth = 50;
			// These widths are in unscaled pixels and are multiplied by the width factor the first
			// time the control is scaled.
			m_lPreviewWidth = 130;
			m_iButtonWidth = 23;
			m_ButtonWidthAutoSize = true;
			
			//Get resized button images
			m_oEditButtonImageResizer = new ButtonImageResizer(My.Resources.Resources.PencilAngled_HighRes);
			
			//Init and construction
			m_lInit = 0L;
			m_Constructed = false;
			m_Scaled = false;

			// This call is required by the Windows Form Designer. 
			InitializeComponent();
			
			//Initialise relay info
			UpdateRelayInfo();
			
			//Resize the controls appropriately
			UpdateSize();
			
			//Set the button we'll resize the image of
			m_oEditButtonImageResizer.Button = btnEdit;
			
			m_Constructed = true;
		}
		
		private RelayOption m_oOptions;
		private string m_sRelayLabel;
		private long m_lLabelWidth;
		private long m_lPreviewWidth;
		private int m_iButtonWidth;
		private bool m_ButtonWidthAutoSize;
		private string m_sProgramName;
		private Icon m_oIcon;
		private ButtonImageResizer m_oEditButtonImageResizer;
		private GALRARIX.OptionsModular.StringOption _m_oIpAddress; private GALRARIX.OptionsModular.StringOption m_oIpAddress
		{
			get
			{
				return _m_oIpAddress;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler moves from the old option to the new one, so only the current relay
				// refreshes the preview, and assigning null leaves nothing subscribed.
				GALRARIX.OptionsModular.BaseOptionValue<string>.ValueChangedEventHandler handler = m_oIpAddress_ValueChanged;
				
				if (_m_oIpAddress != null)
				{
					_m_oIpAddress.ValueChanged -= handler;
				}
				
				_m_oIpAddress = value;
				
				if (_m_oIpAddress != null)
				{
					_m_oIpAddress.ValueChanged += handler;
				}
			}
		}
		
		private GALRARIX.OptionsModular.IntegerOption _m_oPort; private GALRARIX.OptionsModular.IntegerOption m_oPort
		{
			get
			{
				return _m_oPort;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.OptionsModular.BaseOptionValue<int>.ValueChangedEventHandler handler = m_oPort_ValueChanged;
				
				if (_m_oPort != null)
				{
					_m_oPort.ValueChanged -= handler;
				}
				
				_m_oPort = value;
				
				if (_m_oPort != null)
				{
					_m_oPort.ValueChanged += handler;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the options to manage.
		/// </summary>
		public RelayOption Options
		{
			get
			{
				return m_oOptions;
			}
		
			set
			{
				m_oOptions = value;
				
				if (m_oOptions == null)
				{
					m_oIpAddress = null;
					m_oPort = null;
				}
				else
				{
					m_oIpAddress = m_oOptions.IpAddress;
					m_oPort = m_oOptions.Port;
				}
				
				// The preview is refreshed only after both the address and port options are
				// replaced, so it never mixes two relays.
				UpdateRelayInfo();
			}
		}
		
		/// <summary>
		/// Gets or sets the font of the relay heading label.
		/// </summary>
		public Font LabelFont
		{
			get
			{
				return lblHeading.Font;
			}
		
			set
			{
				lblHeading.Font = value;
				
				// Between BeginInit and EndInit the layout is deferred; the outermost EndInit
				// performs it once.
				if (!IsInitializing)
				{
					UpdateSize();
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the font of the preview text box.
		/// </summary>
		public Font PreviewFont
		{
			get
			{
				return lblRelayInfo.Font;
			}
		
			set
			{
				lblRelayInfo.Font = value;
				
				if (!IsInitializing)
				{
					UpdateSize();
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the relay label. By default, this is <c>"Relay:"</c>.
		/// </summary>
		public string RelayLabel
		{
			get
			{
				return m_sRelayLabel;
			}
		
			set
			{
				// This does not trigger a resize, because the preview always starts at LabelWidth
				// whatever the heading text is.
				m_sRelayLabel = value;
				lblHeading.Text = m_sRelayLabel;
			}
		
		}
		
		/// <summary>
		/// Gets or sets the width of the relay label fixed control.
		/// </summary>
		public long LabelWidth
		{
			get
			{
				return m_lLabelWidth;
			}
		
			set
			{
				m_lLabelWidth = value;
				
				if (!IsInitializing)
				{
					UpdateSize();
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the width of the preview text box.
		/// </summary>
		public long PreviewWidth
		{
			get
			{
				return m_lPreviewWidth;
			}
		
			set
			{
				m_lPreviewWidth = value;
				
				if (!IsInitializing)
				{
					UpdateSize();
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the width of the edit button.
		/// </summary>
		public int ButtonWidth
		{
			get
			{
				return m_iButtonWidth;
			}
		
			set
			{
				m_iButtonWidth = value;
				
				if (!IsInitializing)
				{
					UpdateSize();
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets whether to automatically size the button's width to match its height.
		/// If so, the value assigned to <see cref="ButtonWidth"/> is ignored.
		/// </summary>
		public bool ButtonWidthAutoSize
		{
			get
			{
				return m_ButtonWidthAutoSize;
			}
		
			set
			{
				m_ButtonWidthAutoSize = value;
				
				if (!IsInitializing)
				{
					UpdateSize();
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the name of the program to display in the relay edit form that
		/// appears when editing a relay.
		/// </summary>
		public string ProgramName
		{
			get
			{
				return m_sProgramName;
			}
		
			set
			{
				m_sProgramName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the icon to show in the relay edit form that
		/// appears when editing a relay.
		/// </summary>
		public Icon Icon
		{
			get
			{
				return m_oIcon;
			}
		
			set
			{
				m_oIcon = value;
			}
		}
		
		/// <summary>
		/// Shows "(none)" when there are no options or the address is empty; otherwise the address,
		/// a colon and the port, so port 5000 ends the text with ":5000".
		/// </summary>
		private void UpdateRelayInfo()
		{
			string RelayInfoText = "(none)";
			
			if (m_oOptions != null)
			{
				if (!string.IsNullOrEmpty(m_oOptions.IpAddress.Value))
				{
					RelayInfoText = m_oOptions.IpAddress.Value + ":" + m_oOptions.Port.Value;
				}
			}
			
			lblRelayInfo.Text = RelayInfoText;
		}
		
		/// <summary>
		/// The dialog edits a copy, and the options are overwritten only when the user confirms
		/// with OK, so cancelling leaves them unchanged.
		/// </summary>
		private void btnEdit_Click(Object sender, EventArgs e)
		{
			//Make a copy of options so that the user can cancel without any changes
			//being made.
			RelayOption TempOptions;
			TempOptions = new RelayOption();
			
			TempOptions.Copy(this.m_oOptions);
			
			GALRARIX.RelayControl.frmRelaySelectCompact Form;
			Form = new GALRARIX.RelayControl.frmRelaySelectCompact();
			
			Form.Options = TempOptions;
			Form.ProgramName = this.m_sProgramName;
			
			// Without an icon set here, the dialog keeps its own icon.
			if (this.m_oIcon != null)
			{
				Form.Icon = this.m_oIcon;
			}
			
			if (Form.ShowDialog(this) == DialogResult.OK)
			{
				//Update the relay options.
				this.m_oOptions.Copy(Form.Options);
			}
		}
		
		/// <summary>
		/// Set while this control assigns its own Size, so the SizeChanged event this raises does
		/// not recalculate the size again.
		/// </summary>
		private bool m_ChangingSize;
		
		/// <summary>
		/// Any outside size change is replaced by the computed size, so the control cannot be
		/// stretched.
		/// </summary>
		private void RelaySelectCompact_SizeChanged(System.Object sender, EventArgs e)
		{
			if (!m_ChangingSize)
			{
				UpdateControlSize();
			}
		}
		
		
		/// <summary>
		/// Resize the the components appropriately based on the set label widths and other
		/// values.
		/// </summary>
		private void UpdateSize()
		{
			Label RelayInfoLabel = lblRelayInfo;
			
			// The checked casts throw OverflowException if a width does not fit in an int.
			RelayInfoLabel.Left = checked((int)m_lLabelWidth);
			
			RelayInfoLabel.Padding = new Padding(0);
			// The text height is measured with AutoSize on, then 25% of it is added as padding
			// above and below. For example, a height of 13 gives padding of 3 on each side, so the
			// measured height grows by 6.
			RelayInfoLabel.AutoSize = true;
			int TextHeight = RelayInfoLabel.Height;
			RelayInfoLabel.Padding = new Padding(0, (int)Math.Round(TextHeight * 0.25), 0, (int)Math.Round(TextHeight * 0.25));
			TextHeight = RelayInfoLabel.Height;
			// AutoSize is turned off again so the fixed preview width applies; longer text is cut
			// off with an ellipsis.
			RelayInfoLabel.AutoSize = false;
			RelayInfoLabel.Size = new Size(checked((int)m_lPreviewWidth), TextHeight);
			
			RelayInfoLabel = null;
			
			btnEdit.Left = checked((int)(m_lLabelWidth + m_lPreviewWidth));
			
			int ButtonWidth;
			
			if (m_ButtonWidthAutoSize)
			{
				// When auto-sized, the button is square and matches the preview height.
				ButtonWidth = TextHeight;
			}
			else
			{
				ButtonWidth = checked(m_iButtonWidth);
			}
			
			btnEdit.Size = new Size(ButtonWidth, TextHeight);
			
			//Center the label and button vertically based on the height of the preview
			//text box
			int HeadingTop = checked((int)(Math.Round(Math.Max((lblRelayInfo.Height - lblHeading.Height) / 2d, 0d))));
			int RelayInfoTop = checked((int)(Math.Round(Math.Max((lblHeading.Height - lblRelayInfo.Height) / 2d, 0d))));
			lblHeading.Top = HeadingTop;
			lblRelayInfo.Location = new Point(checked((int)m_lLabelWidth), RelayInfoTop);
			btnEdit.Location = new Point(checked((int)(m_lLabelWidth + m_lPreviewWidth)), RelayInfoTop);
			
			UpdateControlSize();
		}
		
		
		/// <summary>
		/// UpdateSize only updates the sizes but not UserControl.Size because it
		/// causes unwanted issues with scaling if UpdateSize is called in ScaleControl.
		/// </summary>
		private void UpdateControlSize()
		{
			m_ChangingSize = true;
			
			// The width is the label, preview and button widths added together. The height is the
			// taller of the heading and the button, and the button is as tall as the preview.
			int Width = checked((int)(m_lLabelWidth + m_lPreviewWidth + btnEdit.Width));
			this.Size = new Size(Width, Math.Max(lblHeading.Height, btnEdit.Height));
			
			m_ChangingSize = false;
		}
		
		private void m_oIpAddress_ValueChanged(BaseOptionValue<string> sender, string NewValue)
		{
			UpdateRelayInfo();
		}
		
		private void m_oPort_ValueChanged(BaseOptionValue<int> sender, int NewValue)
		{
			UpdateRelayInfo();
		}
		
		private long m_lInit;
		private bool m_Constructed;
		private bool m_Scaled;
		
		/// <summary>
		/// Called when the control is scaled.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			//Unfortunately DesignOnly cannot be set at the time we set the properties as ControlDesigner detection is not
			//ready when the component is constructed. Therefore, it is possibly scaled within the constructor.
			if (m_Constructed && !m_Scaled)
			{
				//Scale fonts.
				lblHeading.Scale(factor);
				lblRelayInfo.Scale(factor);
				btnEdit.Scale(factor);
				
				//Scale options
				m_lLabelWidth = checked((long)Math.Round(m_lLabelWidth * factor.Width));
				// For example, a width factor of 1.5 turns a label width of 50 into 75 and a
				// preview width of 130 into 195.
				m_lPreviewWidth = checked((long)Math.Round(m_lPreviewWidth * factor.Width));
				m_iButtonWidth = checked((int)Math.Round(m_iButtonWidth * factor.Width));
				
				//Remove corner bounds specified as we do not want this control to scale the size based on the new font size, just the position of controls
				base.ScaleControl(factor, specified & BoundsSpecified.Location);
				
				// Scaling is done only once, and later calls only redo the layout.
				m_Scaled = true;
			}
			
			// The layout is recomputed on every call from the widths as they now stand.
			UpdateSize();
		}
		
		/// <summary>
		/// Controls within this control should never be scaled. Override that.
		/// </summary>
		protected override bool ScaleChildren
		{
			get
			{
				// The children are scaled by hand in ScaleControl, so letting the base class scale
				// them too would scale them twice.
				return false;
			}
		}
		
		void ISupportInitialize.BeginInit()
		{
			checked
			{
				// A counter rather than a flag, so nested BeginInit and EndInit pairs are
				// supported.
				m_lInit += 1L;
			}
		}
		
		void ISupportInitialize.EndInit()
		{
			checked
			{
				m_lInit -= 1L;
			}
			
			if (m_lInit == 0L)
			{
				UpdateDependentProperties();
			}
		}
		
		private void UpdateDependentProperties()
		{
			UpdateSize();
		}
		
		private bool IsInitializing
		{
			get
			{
				return m_lInit > 0L;
			}
		}
	}
}
