using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GALRARIX.RelayControl
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class RelaySelect : UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode]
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
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.nsPort = new GALRARIX.Options.NumberSelect();
            this.txtPassword = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nsPort)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(0, 0);
            this.lblIpAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(60, 13);
            this.lblIpAddress.TabIndex = 0;
            this.lblIpAddress.Text = "IP address:";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(0, 30);
            this.lblPort.Margin = new System.Windows.Forms.Padding(0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 13);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Port:";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(0, 55);
            this.lblUsername.Margin = new System.Windows.Forms.Padding(0);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(58, 13);
            this.lblUsername.TabIndex = 4;
            this.lblUsername.Text = "Username:";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(0, 81);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password:";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Location = new System.Drawing.Point(66, 0);
            this.txtIpAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(100, 20);
            this.txtIpAddress.TabIndex = 1;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(66, 52);
            this.txtUsername.Margin = new System.Windows.Forms.Padding(0);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(100, 20);
            this.txtUsername.TabIndex = 5;
            // 
            // nsPort
            // 
            this.nsPort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsPort.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsPort.BoxWidth = 60;
            this.nsPort.ButtonWidth = 20;
            this.nsPort.ButtonWidthAutoSize = false;
            this.nsPort.CanClear = false;
            this.nsPort.DecimalPlaces = 0;
            this.nsPort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsPort.InterceptArrowKeys = true;
            this.nsPort.IsEmpty = false;
            this.nsPort.Location = new System.Drawing.Point(66, 26);
            this.nsPort.Margin = new System.Windows.Forms.Padding(0);
            this.nsPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nsPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsPort.Name = "nsPort";
            this.nsPort.ReadOnly = false;
            this.nsPort.ShowClearButton = false;
            this.nsPort.Size = new System.Drawing.Size(100, 20);
            this.nsPort.TabIndex = 3;
            this.nsPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsPort.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nsPort.ValueString = "65535";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(66, 78);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // RelaySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.nsPort);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtIpAddress);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.lblIpAddress);
            this.Name = "RelaySelect";
            this.Size = new System.Drawing.Size(166, 98);
            ((System.ComponentModel.ISupportInitialize)(this.nsPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		internal virtual Label lblIpAddress
		{
			get
			{
				return _lblIpAddress;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblIpAddress = value;
			}
		}
		private Label _lblIpAddress;
		internal virtual Label lblPort
		{
			get
			{
				return _lblPort;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPort = value;
			}
		}
		private Label _lblPort;
		internal virtual Label lblUsername
		{
			get
			{
				return _lblUsername;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblUsername = value;
			}
		}
		private Label _lblUsername;
		internal virtual Label lblPassword
		{
			get
			{
				return _lblPassword;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPassword = value;
			}
		}
		private Label _lblPassword;
		internal virtual TextBox txtIpAddress
		{
			get
			{
				return _txtIpAddress;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtIpAddress = value;
			}
		}
		private TextBox _txtIpAddress;
		internal virtual TextBox txtUsername
		{
			get
			{
				return _txtUsername;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtUsername = value;
			}
		}
		private TextBox _txtUsername;
		internal virtual GALRARIX.Options.NumberSelect nsPort
		{
			get
			{
				return _nsPort;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsPort = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsPort;
		internal virtual TextBox txtPassword
		{
			get
			{
				return _txtPassword;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPassword = value;
			}
		}
		private TextBox _txtPassword;
	}
}
