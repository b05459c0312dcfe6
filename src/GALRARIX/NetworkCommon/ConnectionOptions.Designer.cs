using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.CompilerServices.Conversions;
using static Microsoft.VisualBasic.CompilerServices.ProjectData;

namespace GALRARIX.NetworkCommon;

	[Designer(typeof(ConnectionOptions.NonResizeableDesigner))]
	[DesignerGenerated()]
	internal partial class ConnectionOptions : UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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
		//Required by the Windows Form Designer
		private IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			lblIP = new Label();
			txtIP = new TextBox();
			lblPort = new Label();
			btnStart = new Button();
			btnStop = new Button();
			lblStatus = new Label();
			tlpSettings = new TableLayoutPanel();
			nsPort = new GALRARIX.Options.NumberSelect();
			tlpMain = new TableLayoutPanel();
			tlpControl = new TableLayoutPanel();
			tlpSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)nsPort).BeginInit();
			tlpMain.SuspendLayout();
			tlpControl.SuspendLayout();
			SuspendLayout();
			// 
			// lblIP
			// 
			lblIP.Anchor = AnchorStyles.Left;
			lblIP.AutoSize = true;
			lblIP.Location = new Point(3, 6);
			lblIP.Name = "lblIP";
			lblIP.Size = new Size(60, 13);
			lblIP.TabIndex = 0;
			lblIP.Text = "IP address:";
			// 
			// txtIP
			// 
			txtIP.Anchor = AnchorStyles.Left;
			txtIP.Location = new Point(69, 3);
			txtIP.Name = "txtIP";
			txtIP.Size = new Size(104, 20);
			txtIP.TabIndex = 1;
			// 
			// lblPort
			// 
			lblPort.Anchor = AnchorStyles.Left;
			lblPort.AutoSize = true;
			lblPort.Location = new Point(3, 32);
			lblPort.Name = "lblPort";
			lblPort.Size = new Size(29, 13);
			lblPort.TabIndex = 2;
			lblPort.Text = "Port:";
			// 
			// btnStart
			// 
			btnStart.Anchor = AnchorStyles.Left;
			btnStart.Location = new Point(3, 3);
			btnStart.Name = "btnStart";
			btnStart.Size = new Size(75, 23);
			btnStart.TabIndex = 4;
			btnStart.Text = "Start";
			btnStart.UseVisualStyleBackColor = true;
			// 
			// btnStop
			// 
			btnStop.Anchor = AnchorStyles.Left;
			btnStop.Location = new Point(84, 3);
			btnStop.Name = "btnStop";
			btnStop.Size = new Size(75, 23);
			btnStop.TabIndex = 5;
			btnStop.Text = "Stop";
			btnStop.UseVisualStyleBackColor = true;
			// 
			// lblStatus
			// 
			lblStatus.Anchor = AnchorStyles.Left;
			lblStatus.AutoSize = true;
			lblStatus.Location = new Point(165, 8);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new Size(53, 13);
			lblStatus.TabIndex = 6;
			lblStatus.Text = "Unknown";
			// 
			// tlpSettings
			// 
			tlpSettings.AutoSize = true;
			tlpSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpSettings.ColumnCount = 2;
			tlpSettings.ColumnStyles.Add(new ColumnStyle());
			tlpSettings.ColumnStyles.Add(new ColumnStyle());
			tlpSettings.Controls.Add(nsPort, 1, 1);
			tlpSettings.Controls.Add(lblIP, 0, 0);
			tlpSettings.Controls.Add(txtIP, 1, 0);
			tlpSettings.Controls.Add(lblPort, 0, 1);
			tlpSettings.Dock = DockStyle.Fill;
			tlpSettings.Location = new Point(0, 0);
			tlpSettings.Margin = new Padding(0);
			tlpSettings.Name = "tlpSettings";
			tlpSettings.RowCount = 2;
			tlpSettings.RowStyles.Add(new RowStyle());
			tlpSettings.RowStyles.Add(new RowStyle());
			tlpSettings.Size = new Size(221, 52);
			tlpSettings.TabIndex = 7;
			// 
			// nsPort
			// 
			nsPort.Anchor = AnchorStyles.Left;
			nsPort.AutoSize = true;
			nsPort.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			nsPort.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			nsPort.BoxWidth = 40;
			nsPort.CanClear = false;
			nsPort.DecimalPlaces = 0;
			nsPort.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			nsPort.InterceptArrowKeys = true;
			nsPort.IsEmpty = false;
			nsPort.Location = new Point(69, 29);
			nsPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			nsPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			nsPort.Name = "nsPort";
			nsPort.ShowClearButton = false;
			nsPort.Size = new Size(80, 20);
			nsPort.TabIndex = 10;
			nsPort.TextAlign = HorizontalAlignment.Left;
			nsPort.Value = new decimal(new int[] { 65535, 0, 0, 0 });
			nsPort.ValueString = "65535";
			// 
			// tlpMain
			// 
			tlpMain.AutoSize = true;
			tlpMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpMain.ColumnCount = 1;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlpMain.Controls.Add(tlpSettings, 0, 0);
			tlpMain.Controls.Add(tlpControl, 0, 1);
			tlpMain.Location = new Point(0, 0);
			tlpMain.Margin = new Padding(0);
			tlpMain.Name = "tlpMain";
			tlpMain.RowCount = 2;
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.Size = new Size(221, 81);
			tlpMain.TabIndex = 8;
			// 
			// tlpControl
			// 
			tlpControl.AutoSize = true;
			tlpControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpControl.ColumnCount = 3;
			tlpControl.ColumnStyles.Add(new ColumnStyle());
			tlpControl.ColumnStyles.Add(new ColumnStyle());
			tlpControl.ColumnStyles.Add(new ColumnStyle());
			tlpControl.Controls.Add(lblStatus, 2, 0);
			tlpControl.Controls.Add(btnStart, 0, 0);
			tlpControl.Controls.Add(btnStop, 1, 0);
			tlpControl.Dock = DockStyle.Fill;
			tlpControl.Location = new Point(0, 52);
			tlpControl.Margin = new Padding(0);
			tlpControl.Name = "tlpControl";
			tlpControl.RowCount = 1;
			tlpControl.RowStyles.Add(new RowStyle());
			tlpControl.Size = new Size(221, 29);
			tlpControl.TabIndex = 8;
			// 
			// ConnectionOptions
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(tlpMain);
			Name = "ConnectionOptions";
			Size = new Size(245, 99);
			tlpSettings.ResumeLayout(false);
			tlpSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)nsPort).EndInit();
			tlpMain.ResumeLayout(false);
			tlpMain.PerformLayout();
			tlpControl.ResumeLayout(false);
			tlpControl.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual Label lblIP { get; set; }

		private TextBox _txtIP;
		internal virtual TextBox txtIP
		{
			get
			{
				return _txtIP;
			}
			set
			{
				if (_txtIP != null)
					_txtIP.TextChanged -= txtIP_TextChanged;
				_txtIP = value;
				if (_txtIP != null)
					_txtIP.TextChanged += txtIP_TextChanged;
			}
		}

		internal virtual Label lblPort { get; set; }

		private Button _btnStart;
		internal virtual Button btnStart
		{
			get
			{
				return _btnStart;
			}
			set
			{
				if (_btnStart != null)
					_btnStart.Click -= btnStart_Click;
				_btnStart = value;
				if (_btnStart != null)
					_btnStart.Click += btnStart_Click;
			}
		}

		private Button _btnStop;
		internal virtual Button btnStop
		{
			get
			{
				return _btnStop;
			}
			set
			{
				if (_btnStop != null)
					_btnStop.Click -= btnStop_Click;
				_btnStop = value;
				if (_btnStop != null)
					_btnStop.Click += btnStop_Click;
			}
		}

		internal virtual Label lblStatus { get; set; }

		internal virtual TableLayoutPanel tlpSettings { get; set; }

		private TableLayoutPanel _tlpMain;
		internal virtual TableLayoutPanel tlpMain
		{
			get
			{
				return _tlpMain;
			}
			set
			{
				if (_tlpMain != null)
					_tlpMain.SizeChanged -= tlpMain_SizeChanged;
				_tlpMain = value;
				if (_tlpMain != null)
					_tlpMain.SizeChanged += tlpMain_SizeChanged;
			}
		}

		internal virtual TableLayoutPanel tlpControl { get; set; }

		private GALRARIX.Options.NumberSelect _nsPort;
		internal virtual GALRARIX.Options.NumberSelect nsPort
		{
			get
			{
				return _nsPort;
			}
			set
			{
				if (_nsPort != null)
					_nsPort.ValueChanged -= nsPort_ValueChanged;
				_nsPort = value;
				if (_nsPort != null)
					_nsPort.ValueChanged += nsPort_ValueChanged;
			}
		}
	}
