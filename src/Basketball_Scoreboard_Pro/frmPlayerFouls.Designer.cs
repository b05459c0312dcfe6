using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Basketball_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmPlayerFouls : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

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

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			btnSet = new System.Windows.Forms.Button();
			lblPlayerNumber = new System.Windows.Forms.Label();
			lblPlayerFouls = new System.Windows.Forms.Label();
			nsPlayerFouls = new GALRARIX.Options.NumberSelect();
			btnCancel = new System.Windows.Forms.Button();
			txtPlayerNumber = new System.Windows.Forms.TextBox();
			btnClearPlayerNumber = new System.Windows.Forms.Button();
			ttToolTip = new System.Windows.Forms.ToolTip(components);
			((System.ComponentModel.ISupportInitialize)nsPlayerFouls).BeginInit();
			this.SuspendLayout();
			// 
			// btnSet
			// 
			this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnSet.BackColor = System.Drawing.Color.Transparent;
			btnSet.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
			btnSet.Location = new System.Drawing.Point(47, 126);
			btnSet.Name = "btnSet";
			btnSet.Size = new System.Drawing.Size(105, 32);
			btnSet.TabIndex = 3;
			btnSet.Text = "Display";
			btnSet.UseVisualStyleBackColor = false;
			// 
			// lblPlayerNumber
			// 
			lblPlayerNumber.AutoEllipsis = true;
			lblPlayerNumber.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblPlayerNumber.Location = new System.Drawing.Point(47, 32);
			lblPlayerNumber.Name = "lblPlayerNumber";
			lblPlayerNumber.Size = new System.Drawing.Size(103, 18);
			lblPlayerNumber.TabIndex = 7;
			lblPlayerNumber.Text = "PLAYER";
			lblPlayerNumber.UseMnemonic = false;
			// 
			// lblPlayerFouls
			// 
			lblPlayerFouls.AutoEllipsis = true;
			lblPlayerFouls.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblPlayerFouls.Location = new System.Drawing.Point(208, 32);
			lblPlayerFouls.Name = "lblPlayerFouls";
			lblPlayerFouls.Size = new System.Drawing.Size(107, 18);
			lblPlayerFouls.TabIndex = 4;
			lblPlayerFouls.Text = "FOULS";
			lblPlayerFouls.UseMnemonic = false;
			// 
			// nsPlayerFouls
			// 
			nsPlayerFouls.AutoSize = true;
			nsPlayerFouls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			nsPlayerFouls.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			nsPlayerFouls.BoxWidth = 32;
			nsPlayerFouls.ButtonWidth = 20;
			nsPlayerFouls.ButtonWidthAutoSize = true;
			nsPlayerFouls.CanClear = true;
			nsPlayerFouls.DecimalPlaces = 0;
			nsPlayerFouls.Increment = new decimal(new int[] {1, 0, 0, 0});
			nsPlayerFouls.InterceptArrowKeys = true;
			nsPlayerFouls.IsEmpty = false;
			nsPlayerFouls.Location = new System.Drawing.Point(208, 54);
			nsPlayerFouls.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			nsPlayerFouls.Maximum = new decimal(new int[] {9, 0, 0, 0});
			nsPlayerFouls.Minimum = new decimal(new int[] {0, 0, 0, 0});
			nsPlayerFouls.Name = "nsPlayerFouls";
			nsPlayerFouls.ReadOnly = false;
			nsPlayerFouls.ShowClearButton = true;
			nsPlayerFouls.Size = new System.Drawing.Size(107, 25);
			nsPlayerFouls.TabIndex = 2;
			nsPlayerFouls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			nsPlayerFouls.Value = new decimal(new int[] {0, 0, 0, 0});
			nsPlayerFouls.ValueString = "0";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			btnCancel.BackColor = System.Drawing.Color.Transparent;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
			btnCancel.Location = new System.Drawing.Point(210, 126);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(105, 32);
			btnCancel.TabIndex = 4;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			// 
			// txtPlayerNumber
			// 
			txtPlayerNumber.Font = new System.Drawing.Font("Arial", 11.25f);
			txtPlayerNumber.Location = new System.Drawing.Point(47, 54);
			txtPlayerNumber.MaxLength = 2;
			txtPlayerNumber.Name = "txtPlayerNumber";
			txtPlayerNumber.Size = new System.Drawing.Size(60, 25);
			txtPlayerNumber.TabIndex = 0;
			// 
			// btnClearPlayerNumber
			// 
			btnClearPlayerNumber.BackgroundImageLayout = ImageLayout.Zoom;
			btnClearPlayerNumber.Location = new System.Drawing.Point(108, 54);
			btnClearPlayerNumber.Name = "btnClearPlayerNumber";
			btnClearPlayerNumber.Size = new System.Drawing.Size(25, 25);
			btnClearPlayerNumber.TabIndex = 1;
			ttToolTip.SetToolTip(this.btnClearPlayerNumber, "Clear");
			btnClearPlayerNumber.UseVisualStyleBackColor = true;
			// 
			// frmPlayerFouls
			// 
			AcceptButton = this.btnSet;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = this.btnCancel;
			ClientSize = new System.Drawing.Size(347, 178);
			this.Controls.Add(btnClearPlayerNumber);
			this.Controls.Add(txtPlayerNumber);
			this.Controls.Add(btnCancel);
			this.Controls.Add(nsPlayerFouls);
			this.Controls.Add(lblPlayerNumber);
			this.Controls.Add(lblPlayerFouls);
			this.Controls.Add(btnSet);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "frmPlayerFouls";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)nsPlayerFouls).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual System.Windows.Forms.Button btnSet
		{
			get { return _btnSet; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler oHandler = this.btnSet_Click;
				if (_btnSet != null)
				{
					_btnSet.Click -= oHandler;
				}
				_btnSet = value;
				if (_btnSet != null)
				{
					_btnSet.Click += oHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnSet;

		internal virtual System.Windows.Forms.Label lblPlayerNumber
		{
			get { return _lblPlayerNumber; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPlayerNumber = value;
			}
		}
		private System.Windows.Forms.Label _lblPlayerNumber;

		internal virtual System.Windows.Forms.Label lblPlayerFouls
		{
			get { return _lblPlayerFouls; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPlayerFouls = value;
			}
		}
		private System.Windows.Forms.Label _lblPlayerFouls;

		internal virtual GALRARIX.Options.NumberSelect nsPlayerFouls
		{
			get { return _nsPlayerFouls; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsPlayerFouls = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsPlayerFouls;

		internal virtual System.Windows.Forms.Button btnCancel
		{
			get { return _btnCancel; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler oHandler = this.btnCancel_Click;
				if (_btnCancel != null)
				{
					_btnCancel.Click -= oHandler;
				}
				_btnCancel = value;
				if (_btnCancel != null)
				{
					_btnCancel.Click += oHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnCancel;

		internal virtual System.Windows.Forms.TextBox txtPlayerNumber
		{
			get { return _txtPlayerNumber; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtPlayerNumber = value;
			}
		}
		private System.Windows.Forms.TextBox _txtPlayerNumber;

		internal virtual System.Windows.Forms.Button btnClearPlayerNumber
		{
			get { return _btnClearPlayerNumber; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler oHandler = this.btnClearPlayerNumber_Click;
				if (_btnClearPlayerNumber != null)
				{
					_btnClearPlayerNumber.Click -= oHandler;
				}
				_btnClearPlayerNumber = value;
				if (_btnClearPlayerNumber != null)
				{
					_btnClearPlayerNumber.Click += oHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnClearPlayerNumber;

		internal virtual System.Windows.Forms.ToolTip ttToolTip
		{
			get { return _ttToolTip; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ttToolTip = value;
			}
		}
		private System.Windows.Forms.ToolTip _ttToolTip;


		private const string SCREEN_NAME = "Enter Player Fouls";

		private BasketballScoreboardPro m_oScoreboard
		{
			get { return _m_oScoreboard; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				BasketballScoreboardPro.OptionsChangedEventHandler oHandler = this.m_oScoreboard_OptionsChanged;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged -= oHandler;
				}
				_m_oScoreboard = value;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged += oHandler;
				}
			}
		}
		private BasketballScoreboardPro _m_oScoreboard;

		public BasketballScoreboardPro Scoreboard
		{
			get { return m_oScoreboard; }
			set { m_oScoreboard = value; }
		}

		private void btnSet_Click(object sender, EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.PlayerFoulsController, nsPlayerFouls);
			m_oScoreboard.PlayerNumberController.SetValue(txtPlayerNumber.Text);
			Close();
		}

		private void frmCorrection_Disposed(object sender, EventArgs e)
		{
			m_oScoreboard = null;
		}

		private void frmCorrection_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				m_oScoreboard.InteractiveOptionsSave();
			}
		}

		private void NumberContainerControllerToNumberSelect(GALRARIX.NumberComponents.NumberContainer.ExternalController TheNumberContainerController, GALRARIX.Options.NumberSelect TheNumberSelect)
		{
			TheNumberSelect.Value = TheNumberContainerController.Value;
			TheNumberSelect.IsEmpty = TheNumberContainerController.IsEmpty;
		}

		private void SetForNumberSelect(GALRARIX.NumberComponents.NumberContainer.ExternalController TheNumberContainerController, GALRARIX.Options.NumberSelect TheNumberSelect)
		{
			if (TheNumberSelect.IsEmpty)
			{
				TheNumberContainerController.ClearValue();
			}
			else
			{
				TheNumberContainerController.SetValue(System.Convert.ToInt64(TheNumberSelect.Value));
			}
		}

		private void ApplyOptions()
		{
			ScoreboardOptions oScoreboardOptions;

			oScoreboardOptions = m_oScoreboard.Options;

			lblPlayerNumber.Text = oScoreboardOptions.TextPlayerNumber.Value;
			lblPlayerFouls.Text = oScoreboardOptions.TextPlayerFouls.Value;
		}

		private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
		{
			ApplyOptions();
		}

		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);
		}

		private void btnClearPlayerNumber_Click(object sender, EventArgs e)
		{
			txtPlayerNumber.Text = "";
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private GALRARIX.Common.ButtonImageResizer m_oClearPlayerNumberButtonImageResizer;
		private GALRARIX.Common.TextAutoSize m_oTextAutoSizeTeamNames;

		public frmPlayerFouls() 
		{
			this.Disposed += new System.EventHandler(frmCorrection_Disposed);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmCorrection_FormClosed);
			this.Load += new System.EventHandler(frmCorrection_Load);

			m_oClearPlayerNumberButtonImageResizer = new GALRARIX.Common.ButtonImageResizer((Image)Basketball_Scoreboard_Pro.My.Resources.Resources.Clear_HighRes);

			InitializeComponent();

			m_oClearPlayerNumberButtonImageResizer.Button = this.btnClearPlayerNumber;
		}
	}
}
