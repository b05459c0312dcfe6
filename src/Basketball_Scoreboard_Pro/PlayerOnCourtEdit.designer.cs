using Basketball_Scoreboard_Pro.My;

namespace Basketball_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class PlayerOnCourtEdit : global::System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && (components != null)) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private global::System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblPlayersOnCourt = new System.Windows.Forms.Label();
			this.dgvRoster = new System.Windows.Forms.DataGridView();
			this.PlayerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PlayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OnCourt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bsRoster = new System.Windows.Forms.BindingSource(this.components);
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.dgvRoster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsRoster)).BeginInit();
			this.tlpMain.SuspendLayout();
			this.SuspendLayout();
			//
			//lblPlayersOnCourt
			//
			this.lblPlayersOnCourt.AutoSize = true;
			this.lblPlayersOnCourt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlayersOnCourt.Location = new System.Drawing.Point(3, 370);
			this.lblPlayersOnCourt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblPlayersOnCourt.Name = "lblPlayersOnCourt";
			this.lblPlayersOnCourt.Size = new System.Drawing.Size(114, 13);
			this.lblPlayersOnCourt.TabIndex = 1;
			this.lblPlayersOnCourt.Text = "# of # players on court";
			//
			//dgvRoster
			//
			this.dgvRoster.AllowUserToAddRows = false;
			this.dgvRoster.AllowUserToDeleteRows = false;
			this.dgvRoster.AllowUserToResizeColumns = false;
			this.dgvRoster.AllowUserToResizeRows = false;
			this.dgvRoster.AutoGenerateColumns = false;
			this.dgvRoster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvRoster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRoster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.PlayerNumber,
				this.PlayerName,
				this.OnCourt
			});
			this.dgvRoster.DataSource = this.bsRoster;
			this.dgvRoster.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRoster.Location = new System.Drawing.Point(0, 0);
			this.dgvRoster.Margin = new System.Windows.Forms.Padding(0);
			this.dgvRoster.MultiSelect = false;
			this.dgvRoster.Name = "dgvRoster";
			this.dgvRoster.RowHeadersVisible = false;
			this.dgvRoster.RowHeadersWidth = 25;
			this.dgvRoster.Size = new System.Drawing.Size(429, 367);
			this.dgvRoster.TabIndex = 0;
			//
			//PlayerNumber
			//
			this.PlayerNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.PlayerNumber.DataPropertyName = "PlayerNumber";
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PlayerNumber.DefaultCellStyle = dataGridViewCellStyle1;
			this.PlayerNumber.FillWeight = 106.599F;
			this.PlayerNumber.HeaderText = "Player #";
			this.PlayerNumber.Name = "PlayerNumber";
			this.PlayerNumber.ReadOnly = true;
			this.PlayerNumber.Width = 71;
			//
			//PlayerName
			//
			this.PlayerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.PlayerName.DataPropertyName = "PlayerName";
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PlayerName.DefaultCellStyle = dataGridViewCellStyle2;
			this.PlayerName.FillWeight = 103.401F;
			this.PlayerName.HeaderText = "Player Name";
			this.PlayerName.Name = "PlayerName";
			this.PlayerName.ReadOnly = true;
			//
			//OnCourt
			//
			this.OnCourt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.OnCourt.DataPropertyName = "OnCourt";
			this.OnCourt.HeaderText = "On Court";
			this.OnCourt.Name = "OnCourt";
			this.OnCourt.TrueValue = "";
			this.OnCourt.Width = 55;
			//
			//tlpMain
			//
			this.tlpMain.ColumnCount = 1;
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMain.Controls.Add(this.lblPlayersOnCourt, 0, 1);
			this.tlpMain.Controls.Add(this.dgvRoster, 0, 0);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.RowCount = 2;
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.Size = new System.Drawing.Size(429, 383);
			this.tlpMain.TabIndex = 2;
			//
			//PlayerOnCourtEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpMain);
			this.Name = "PlayerOnCourtEdit";
			this.Size = new System.Drawing.Size(429, 383);
			((System.ComponentModel.ISupportInitialize)(this.dgvRoster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsRoster)).EndInit();
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.ResumeLayout(false);
		}
		internal virtual System.Windows.Forms.Label lblPlayersOnCourt {
			get { return _lblPlayersOnCourt; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblPlayersOnCourt = value; }
		}
		private System.Windows.Forms.Label _lblPlayersOnCourt;
		internal virtual System.Windows.Forms.DataGridView dgvRoster {
			get { return _dgvRoster; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.Windows.Forms.DataGridViewCellEventHandler value_CellValueChanged = default(System.Windows.Forms.DataGridViewCellEventHandler);
				value_CellValueChanged = dgvRoster_CellValueChanged;
				System.Windows.Forms.DataGridViewCellEventHandler value_CellContentClick = default(System.Windows.Forms.DataGridViewCellEventHandler);
				value_CellContentClick = dgvRoster_CellContentClick;
				System.EventHandler value_CurrentCellDirtyStateChanged = default(System.EventHandler);
				value_CurrentCellDirtyStateChanged = dgvRoster_CurrentCellDirtyStateChanged;
				if (_dgvRoster != null) {
					_dgvRoster.CellValueChanged -= value_CellValueChanged;
					_dgvRoster.CellContentClick -= value_CellContentClick;
					_dgvRoster.CurrentCellDirtyStateChanged -= value_CurrentCellDirtyStateChanged;
				}
				_dgvRoster = value;
				if (_dgvRoster != null) {
					_dgvRoster.CellValueChanged += value_CellValueChanged;
					_dgvRoster.CellContentClick += value_CellContentClick;
					_dgvRoster.CurrentCellDirtyStateChanged += value_CurrentCellDirtyStateChanged;
				}
			}
		}
		private System.Windows.Forms.DataGridView _dgvRoster;
		internal virtual System.Windows.Forms.BindingSource bsRoster {
			get { return _bsRoster; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _bsRoster = value; }
		}
		private System.Windows.Forms.BindingSource _bsRoster;
		internal virtual System.Windows.Forms.TableLayoutPanel tlpMain {
			get { return _tlpMain; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _tlpMain = value; }
		}
		private System.Windows.Forms.TableLayoutPanel _tlpMain;
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn PlayerNumber {
			get { return _PlayerNumber; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PlayerNumber = value; }
		}
		private System.Windows.Forms.DataGridViewTextBoxColumn _PlayerNumber;
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn PlayerName {
			get { return _PlayerName; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PlayerName = value; }
		}
		private System.Windows.Forms.DataGridViewTextBoxColumn _PlayerName;
		internal virtual System.Windows.Forms.DataGridViewCheckBoxColumn OnCourt {
			get { return _OnCourt; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _OnCourt = value; }
		}
		private System.Windows.Forms.DataGridViewCheckBoxColumn _OnCourt;
		
	}
	
}
