/*
 * Runs a modal dialog that picks which roster player a score or foul change applies to, and
 * whether the change counts as a team foul, a personal foul or both. The caller sets the input
 * properties (controller, players with statistics, change amount, prompt reason, whether to
 * prompt, preset player id, scoreboard) before showing it, and reads IsTeam, IsPersonal,
 * SelectedPlayer, PushedChangeAmount and OnCloseShowTeamOptions after it closes. Players are
 * wrapped in GridPlayer objects and bound to the grid through bsPlayers. A PanelStack shows either
 * the grid or a link message when the list is empty. OK, Enter in the number box and a grid
 * double-click all lead to AcceptSelections, which runs UIHelper.ChoosePlayerChecks and may ask
 * for confirmation or refuse before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModularUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Basketball_Scoreboard_Pro
{

    [DesignerGenerated]
    internal partial class frmChoosePlayer : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // components is only created by InitializeComponent, and managed parts are left
                // alone on the finalizer path, where disposing is false.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each AccessedThroughProperty attribute ties a backing field to the property of the same
        /// name. The designer code assigns through those properties, and that assignment is where
        /// the event-wiring setters attach their handlers.
        /// </summary>
        [AccessedThroughProperty("bsPlayers")]
        private BindingSource _bsPlayers;

        [AccessedThroughProperty("tlpMain")]
        private TableLayoutPanel _tlpMain;

        [AccessedThroughProperty("tlpContent")]
        private TableLayoutPanel _tlpContent;

        [AccessedThroughProperty("lblMainMessage")]
        private Label _lblMainMessage;

        [AccessedThroughProperty("btnOK")]
        private Button _btnOK;

        [AccessedThroughProperty("chkShowOnlyOnCourtPlayers")]
        private CheckBox _chkShowOnlyOnCourtPlayers;

        [AccessedThroughProperty("chkTeam")]
        private CheckBox _chkTeam;

        [AccessedThroughProperty("dgvPlayers")]
        private DataGridView _dgvPlayers;

        [AccessedThroughProperty("chkPersonal")]
        private CheckBox _chkPersonal;

        [AccessedThroughProperty("lblPersonalMessage")]
        private Label _lblPersonalMessage;

        [AccessedThroughProperty("pnlSpacerTeamPersonal")]
        private Panel _pnlSpacerTeamPersonal;

        [AccessedThroughProperty("txtPlayerNumber")]
        private TextBox _txtPlayerNumber;

        [AccessedThroughProperty("lblPlayerNumber")]
        private Label _lblPlayerNumber;

        [AccessedThroughProperty("pnlSpacerMain")]
        private Panel _pnlSpacerMain;

        [AccessedThroughProperty("pnlSpacerPersonal")]
        private Panel _pnlSpacerPersonal;

        [AccessedThroughProperty("pnlButtons")]
        private Panel _pnlButtons;

        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;

        [AccessedThroughProperty("psPlayer")]
        private PanelStack _psPlayer;

        [AccessedThroughProperty("pspPlayerPlayerSelect")]
        private PanelStackPanel _pspPlayerPlayerSelect;

        [AccessedThroughProperty("pspPlayerNoPlayers")]
        private PanelStackPanel _pspPlayerNoPlayers;

        [AccessedThroughProperty("lblNoPlayers")]
        private LinkLabel _lblNoPlayers;

        [AccessedThroughProperty("PlayerName")]
        private DataGridViewTextBoxColumn _PlayerName;

        [AccessedThroughProperty("PlayerNumber")]
        private DataGridViewTextBoxColumn _PlayerNumber;

        [AccessedThroughProperty("Fouls")]
        private DataGridViewTextBoxColumn _Fouls;

        [AccessedThroughProperty("Points")]
        private DataGridViewTextBoxColumn _Points;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bsPlayers = new BindingSource(components);
            tlpMain = new TableLayoutPanel();
            tlpContent = new TableLayoutPanel();
            pnlSpacerPersonal = new Panel();
            pnlSpacerMain = new Panel();
            chkShowOnlyOnCourtPlayers = new CheckBox();
            chkTeam = new CheckBox();
            chkPersonal = new CheckBox();
            pnlSpacerTeamPersonal = new Panel();
            psPlayer = new PanelStack();
            pspPlayerPlayerSelect = new PanelStackPanel();
            lblPlayerNumber = new Label();
            txtPlayerNumber = new TextBox();
            dgvPlayers = new DataGridView();
            pspPlayerNoPlayers = new PanelStackPanel();
            lblNoPlayers = new LinkLabel();
            lblPersonalMessage = new Label();
            lblMainMessage = new Label();
            pnlButtons = new Panel();
            btnCancel = new Button();
            btnOK = new Button();
            PlayerName = new DataGridViewTextBoxColumn();
            PlayerNumber = new DataGridViewTextBoxColumn();
            Fouls = new DataGridViewTextBoxColumn();
            Points = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)bsPlayers).BeginInit();
            tlpMain.SuspendLayout();
            tlpContent.SuspendLayout();
            psPlayer.SuspendLayout();
            pspPlayerPlayerSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPlayers).BeginInit();
            pspPlayerNoPlayers.SuspendLayout();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // tlpMain
            // 
            tlpMain.AutoSize = true;
            tlpMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpMain.ColumnCount = 1;
            tlpMain.ColumnStyles.Add(new ColumnStyle());
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpMain.Controls.Add(tlpContent, 0, 0);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 1;
            tlpMain.RowStyles.Add(new RowStyle());
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 578f));
            tlpMain.Size = new Size(405, 564);
            tlpMain.TabIndex = 0;
            // 
            // tlpContent
            // 
            tlpContent.Anchor = AnchorStyles.None;
            tlpContent.AutoSize = true;
            tlpContent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpContent.ColumnCount = 4;
            tlpContent.ColumnStyles.Add(new ColumnStyle());
            tlpContent.ColumnStyles.Add(new ColumnStyle());
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpContent.ColumnStyles.Add(new ColumnStyle());
            tlpContent.Controls.Add(pnlSpacerPersonal, 2, 7);
            tlpContent.Controls.Add(pnlSpacerMain, 0, 7);
            tlpContent.Controls.Add(chkShowOnlyOnCourtPlayers, 3, 6);
            tlpContent.Controls.Add(chkTeam, 1, 1);
            tlpContent.Controls.Add(chkPersonal, 1, 2);
            tlpContent.Controls.Add(pnlSpacerTeamPersonal, 1, 7);
            tlpContent.Controls.Add(psPlayer, 3, 4);
            tlpContent.Controls.Add(lblPersonalMessage, 2, 3);
            tlpContent.Controls.Add(lblMainMessage, 0, 0);
            tlpContent.Controls.Add(pnlButtons, 3, 7);
            tlpContent.Location = new Point(21, 21);
            tlpContent.Margin = new Padding(21);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 8;
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.Size = new Size(364, 536);
            tlpContent.TabIndex = 0;
            // 
            // pnlSpacerPersonal
            // 
            pnlSpacerPersonal.Location = new Point(40, 487);
            pnlSpacerPersonal.Margin = new Padding(0);
            pnlSpacerPersonal.Name = "pnlSpacerPersonal";
            pnlSpacerPersonal.Size = new Size(20, 20);
            pnlSpacerPersonal.TabIndex = 4;
            // 
            // pnlSpacerMain
            // 
            pnlSpacerMain.Location = new Point(0, 487);
            pnlSpacerMain.Margin = new Padding(0);
            pnlSpacerMain.Name = "pnlSpacerMain";
            pnlSpacerMain.Size = new Size(20, 20);
            pnlSpacerMain.TabIndex = 2;
            // 
            // chkShowOnlyOnCourtPlayers
            // 
            chkShowOnlyOnCourtPlayers.AutoSize = true;
            chkShowOnlyOnCourtPlayers.Location = new Point(63, 467);
            chkShowOnlyOnCourtPlayers.Name = "chkShowOnlyOnCourtPlayers";
            chkShowOnlyOnCourtPlayers.Size = new Size(153, 17);
            chkShowOnlyOnCourtPlayers.TabIndex = 1;
            chkShowOnlyOnCourtPlayers.Text = "Show only on court players";
            chkShowOnlyOnCourtPlayers.UseVisualStyleBackColor = true;
            // 
            // chkTeam
            // 
            chkTeam.AutoSize = true;
            chkTeam.Checked = true;
            chkTeam.CheckState = CheckState.Checked;
            tlpContent.SetColumnSpan(chkTeam, 3);
            chkTeam.Location = new Point(23, 29);
            chkTeam.Margin = new Padding(3, 3, 3, 13);
            chkTeam.Name = "chkTeam";
            chkTeam.Size = new Size(76, 17);
            chkTeam.TabIndex = 7;
            chkTeam.Text = "Team Foul";
            chkTeam.UseMnemonic = false;
            chkTeam.UseVisualStyleBackColor = true;
            // 
            // chkPersonal
            // 
            chkPersonal.AutoSize = true;
            chkPersonal.Checked = true;
            chkPersonal.CheckState = CheckState.Checked;
            tlpContent.SetColumnSpan(chkPersonal, 3);
            chkPersonal.Location = new Point(23, 62);
            chkPersonal.Margin = new Padding(3, 3, 3, 8);
            chkPersonal.Name = "chkPersonal";
            chkPersonal.Size = new Size(90, 17);
            chkPersonal.TabIndex = 8;
            chkPersonal.Text = "Personal Foul";
            chkPersonal.UseMnemonic = false;
            chkPersonal.UseVisualStyleBackColor = true;
            // 
            // pnlSpacerTeamPersonal
            // 
            pnlSpacerTeamPersonal.Location = new Point(20, 487);
            pnlSpacerTeamPersonal.Margin = new Padding(0);
            pnlSpacerTeamPersonal.Name = "pnlSpacerTeamPersonal";
            pnlSpacerTeamPersonal.Size = new Size(20, 20);
            pnlSpacerTeamPersonal.TabIndex = 3;
            // 
            // psPlayer
            // 
            psPlayer.Controls.Add(pspPlayerPlayerSelect);
            psPlayer.Controls.Add(pspPlayerNoPlayers);
            psPlayer.CurrentPanel = pspPlayerPlayerSelect;
            psPlayer.Location = new Point(63, 114);
            psPlayer.Name = "psPlayer";
            psPlayer.Panels = new PanelStackPanel[] { pspPlayerPlayerSelect, pspPlayerNoPlayers };
            psPlayer.Size = new Size(298, 347);
            psPlayer.TabIndex = 0;
            // 
            // pspPlayerPlayerSelect
            // 
            pspPlayerPlayerSelect.Controls.Add(lblPlayerNumber);
            pspPlayerPlayerSelect.Controls.Add(txtPlayerNumber);
            pspPlayerPlayerSelect.Controls.Add(dgvPlayers);
            pspPlayerPlayerSelect.Dock = DockStyle.Fill;
            pspPlayerPlayerSelect.DoubleBuffered = false;
            pspPlayerPlayerSelect.Location = new Point(0, 0);
            pspPlayerPlayerSelect.Name = "pspPlayerPlayerSelect";
            pspPlayerPlayerSelect.Size = new Size(298, 347);
            pspPlayerPlayerSelect.TabIndex = 0;
            // 
            // lblPlayerNumber
            // 
            lblPlayerNumber.AutoSize = true;
            lblPlayerNumber.Location = new Point(0, 3);
            lblPlayerNumber.Name = "lblPlayerNumber";
            lblPlayerNumber.Size = new Size(77, 13);
            lblPlayerNumber.TabIndex = 0;
            lblPlayerNumber.Text = "Player number:";
            // 
            // txtPlayerNumber
            // 
            txtPlayerNumber.Location = new Point(83, 0);
            txtPlayerNumber.MaxLength = 2;
            txtPlayerNumber.Name = "txtPlayerNumber";
            txtPlayerNumber.Size = new Size(25, 20);
            txtPlayerNumber.TabIndex = 1;
            // 
            // dgvPlayers
            // 
            dgvPlayers.AllowUserToAddRows = false;
            dgvPlayers.AllowUserToDeleteRows = false;
            dgvPlayers.AllowUserToResizeColumns = false;
            dgvPlayers.AllowUserToResizeRows = false;
            dgvPlayers.AutoGenerateColumns = false;
            dgvPlayers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPlayers.Columns.AddRange(new DataGridViewColumn[] { PlayerName, PlayerNumber, Fouls, Points });
            dgvPlayers.DataSource = bsPlayers;
            dgvPlayers.Location = new Point(0, 29);
            dgvPlayers.MultiSelect = false;
            dgvPlayers.Name = "dgvPlayers";
            dgvPlayers.RowHeadersVisible = false;
            dgvPlayers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPlayers.Size = new Size(295, 315);
            dgvPlayers.TabIndex = 2;
            // 
            // pspPlayerNoPlayers
            // 
            pspPlayerNoPlayers.Controls.Add(lblNoPlayers);
            pspPlayerNoPlayers.Dock = DockStyle.Fill;
            pspPlayerNoPlayers.DoubleBuffered = false;
            pspPlayerNoPlayers.Location = new Point(0, 0);
            pspPlayerNoPlayers.Name = "pspPlayerNoPlayers";
            pspPlayerNoPlayers.Size = new Size(298, 347);
            pspPlayerNoPlayers.TabIndex = 1;
            // 
            // lblNoPlayers
            // 
            lblNoPlayers.Dock = DockStyle.Fill;
            lblNoPlayers.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblNoPlayers.Location = new Point(0, 0);
            lblNoPlayers.Name = "lblNoPlayers";
            lblNoPlayers.Size = new Size(298, 347);
            lblNoPlayers.TabIndex = 0;
            lblNoPlayers.TabStop = true;
            lblNoPlayers.Text = "No Players";
            lblNoPlayers.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPersonalMessage
            // 
            lblPersonalMessage.AutoSize = true;
            tlpContent.SetColumnSpan(lblPersonalMessage, 2);
            lblPersonalMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblPersonalMessage.Location = new Point(43, 90);
            lblPersonalMessage.Margin = new Padding(3, 3, 3, 8);
            lblPersonalMessage.Name = "lblPersonalMessage";
            lblPersonalMessage.Size = new Size(78, 13);
            lblPersonalMessage.TabIndex = 9;
            lblPersonalMessage.Text = "Change by 1";
            lblPersonalMessage.UseMnemonic = false;
            // 
            // lblMainMessage
            // 
            lblMainMessage.AutoSize = true;
            tlpContent.SetColumnSpan(lblMainMessage, 4);
            lblMainMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblMainMessage.Location = new Point(3, 0);
            lblMainMessage.Margin = new Padding(3, 0, 3, 13);
            lblMainMessage.Name = "lblMainMessage";
            lblMainMessage.Size = new Size(78, 13);
            lblMainMessage.TabIndex = 6;
            lblMainMessage.Text = "Change by 1";
            lblMainMessage.UseMnemonic = false;
            // 
            // pnlButtons
            // 
            pnlButtons.Anchor = AnchorStyles.Right;
            pnlButtons.AutoSize = true;
            pnlButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Location = new Point(205, 510);
            pnlButtons.Margin = new Padding(3, 23, 3, 3);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(156, 23);
            pnlButtons.TabIndex = 5;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(81, 0);
            btnCancel.Margin = new Padding(0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(0, 0);
            btnOK.Margin = new Padding(0);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // PlayerName
            // 
            PlayerName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            PlayerName.DataPropertyName = "PlayerName";
            PlayerName.HeaderText = "Name";
            PlayerName.Name = "PlayerName";
            // 
            // PlayerNumber
            // 
            PlayerNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            PlayerNumber.DataPropertyName = "PlayerNumber";
            PlayerNumber.HeaderText = "Pl #";
            PlayerNumber.Name = "PlayerNumber";
            PlayerNumber.Width = 80;
            // 
            // Fouls
            // 
            Fouls.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Fouls.DataPropertyName = "Fouls";
            Fouls.HeaderText = "Fls";
            Fouls.Name = "Fouls";
            Fouls.Width = 60;
            // 
            // Points
            // 
            Points.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Points.DataPropertyName = "Points";
            Points.HeaderText = "Pts";
            Points.Name = "Points";
            Points.Visible = false;
            Points.Width = 50;
            // 
            // frmChoosePlayer
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(405, 564);
            Controls.Add(tlpMain);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmChoosePlayer";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Choose Player";
            ((System.ComponentModel.ISupportInitialize)bsPlayers).EndInit();
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            tlpContent.ResumeLayout(false);
            tlpContent.PerformLayout();
            psPlayer.ResumeLayout(false);
            pspPlayerPlayerSelect.ResumeLayout(false);
            pspPlayerPlayerSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPlayers).EndInit();
            pspPlayerNoPlayers.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sits between m_oGridPlayers and dgvPlayers. UpdatePlayerGrid swaps its DataSource
        /// whenever the list is rebuilt.
        /// </summary>
        internal virtual BindingSource bsPlayers
        {
            get
            {
                return _bsPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _bsPlayers = value;
            }
        }

        internal virtual TableLayoutPanel tlpMain
        {
            get
            {
                return _tlpMain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpMain = value;
            }
        }

        internal virtual TableLayoutPanel tlpContent
        {
            get
            {
                return _tlpContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpContent = value;
            }
        }

        internal virtual Label lblMainMessage
        {
            get
            {
                return _lblMainMessage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMainMessage = value;
            }
        }

        internal virtual Button btnOK
        {
            get
            {
                return _btnOK;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old control is unhooked before the new one is hooked, so replacing the
                // button leaves exactly one Click subscription. Removal works with a new delegate
                // because delegate equality compares target and method.
                var eventHandlerValue = new EventHandler(btnOK_Click);
                if (_btnOK != null)
                {
                    _btnOK.Click -= eventHandlerValue;
                }

                _btnOK = value;
                if (_btnOK != null)
                {
                    _btnOK.Click += eventHandlerValue;
                }
            }
        }

        /// <summary>
        /// Rewires CheckedChanged to the grid rebuild in the same detach-then-attach way as btnOK.
        /// </summary>
        internal virtual CheckBox chkShowOnlyOnCourtPlayers
        {
            get
            {
                return _chkShowOnlyOnCourtPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandlerValue = new EventHandler(chkShowOnlyOnCourtPlayers_CheckedChanged);
                if (_chkShowOnlyOnCourtPlayers != null)
                {
                    _chkShowOnlyOnCourtPlayers.CheckedChanged -= eventHandlerValue;
                }

                _chkShowOnlyOnCourtPlayers = value;
                if (_chkShowOnlyOnCourtPlayers != null)
                {
                    _chkShowOnlyOnCourtPlayers.CheckedChanged += eventHandlerValue;
                }
            }
        }

        internal virtual CheckBox chkTeam
        {
            get
            {
                return _chkTeam;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkTeam = value;
            }
        }

        /// <summary>
        /// A double-click on any cell, including a header cell, accepts whatever row is currently
        /// selected.
        /// </summary>
        internal virtual DataGridView dgvPlayers
        {
            get
            {
                return _dgvPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandlerValue = new DataGridViewCellEventHandler(dgvPlayers_CellDoubleClick);
                if (_dgvPlayers != null)
                {
                    _dgvPlayers.CellDoubleClick -= eventHandlerValue;
                }

                _dgvPlayers = value;
                if (_dgvPlayers != null)
                {
                    _dgvPlayers.CellDoubleClick += eventHandlerValue;
                }
            }
        }

        /// <summary>
        /// Wires Click rather than CheckedChanged. Setting Checked in code, as the designer does,
        /// therefore does not run UpdateForPersonalCheckState.
        /// </summary>
        internal virtual CheckBox chkPersonal
        {
            get
            {
                return _chkPersonal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandlerValue = new EventHandler(chkPersonal_Click);
                if (_chkPersonal != null)
                {
                    _chkPersonal.Click -= eventHandlerValue;
                }

                _chkPersonal = value;
                if (_chkPersonal != null)
                {
                    _chkPersonal.Click += eventHandlerValue;
                }
            }
        }

        internal virtual Label lblPersonalMessage
        {
            get
            {
                return _lblPersonalMessage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPersonalMessage = value;
            }
        }

        internal virtual Panel pnlSpacerTeamPersonal
        {
            get
            {
                return _pnlSpacerTeamPersonal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlSpacerTeamPersonal = value;
            }
        }

        /// <summary>
        /// Two handlers ride on the number box: TextChanged selects the matching row, and KeyDown
        /// accepts on Enter.
        /// </summary>
        internal virtual TextBox txtPlayerNumber
        {
            get
            {
                return _txtPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var textChangedHandler = new EventHandler(txtPlayerNumber_TextChanged);
                var keyDownHandler = new KeyEventHandler(txtPlayerNumber_KeyDown);
                if (_txtPlayerNumber != null)
                {
                    _txtPlayerNumber.TextChanged -= textChangedHandler;
                    _txtPlayerNumber.KeyDown -= keyDownHandler;
                }

                _txtPlayerNumber = value;
                if (_txtPlayerNumber != null)
                {
                    _txtPlayerNumber.TextChanged += textChangedHandler;
                    _txtPlayerNumber.KeyDown += keyDownHandler;
                }
            }
        }

        internal virtual Label lblPlayerNumber
        {
            get
            {
                return _lblPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayerNumber = value;
            }
        }

        internal virtual Panel pnlSpacerMain
        {
            get
            {
                return _pnlSpacerMain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlSpacerMain = value;
            }
        }

        internal virtual Panel pnlSpacerPersonal
        {
            get
            {
                return _pnlSpacerPersonal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlSpacerPersonal = value;
            }
        }

        internal virtual Panel pnlButtons
        {
            get
            {
                return _pnlButtons;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlButtons = value;
            }
        }

        /// <summary>
        /// Cancel closes with DialogResult.Cancel through CancelScreen.
        /// </summary>
        internal virtual Button btnCancel
        {
            get
            {
                return _btnCancel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandlerValue = new EventHandler(btnCancel_Click);
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= eventHandlerValue;
                }

                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += eventHandlerValue;
                }
            }
        }

        internal virtual PanelStack psPlayer
        {
            get
            {
                return _psPlayer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPlayer = value;
            }
        }

        internal virtual PanelStackPanel pspPlayerPlayerSelect
        {
            get
            {
                return _pspPlayerPlayerSelect;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pspPlayerPlayerSelect = value;
            }
        }

        internal virtual PanelStackPanel pspPlayerNoPlayers
        {
            get
            {
                return _pspPlayerNoPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pspPlayerNoPlayers = value;
            }
        }

        /// <summary>
        /// The LinkClicked handler reads the NoPlayersReasonEnum stored in each link by
        /// UpdatePlayerGrid.
        /// </summary>
        internal virtual LinkLabel lblNoPlayers
        {
            get
            {
                return _lblNoPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandlerValue = new LinkLabelLinkClickedEventHandler(lblNoPlayers_LinkClicked);
                if (_lblNoPlayers != null)
                {
                    _lblNoPlayers.LinkClicked -= eventHandlerValue;
                }

                _lblNoPlayers = value;
                if (_lblNoPlayers != null)
                {
                    _lblNoPlayers.LinkClicked += eventHandlerValue;
                }
            }
        }

        internal virtual DataGridViewTextBoxColumn PlayerName
        {
            get
            {
                return _PlayerName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PlayerName = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PlayerNumber
        {
            get
            {
                return _PlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PlayerNumber = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Fouls
        {
            get
            {
                return _Fouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Fouls = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Points
        {
            get
            {
                return _Points;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Points = value;
            }
        }

        /// <summary>
        /// Handlers and defaults are set before InitializeComponent, because the designer's
        /// property assignments hook up the other handlers. PromptForPlayer starts true, so by
        /// default the player comes from the grid, not from PlayerId.
        /// </summary>
        public frmChoosePlayer()
        {
            FormClosed += new FormClosedEventHandler(frmChoosePlayer_FormClosed);
            m_sProgramName = "";
            m_PromptForPlayer = true;
            m_OnCloseShowTeamOptions = false;
            m_oGridPlayers = new List<GridPlayer>();
            m_oShowOnlyOnCourtPlayersBinding = new CheckboxBinding();

            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// These fields are inputs set by the caller before ShowDialog, or outputs filled by
        /// AcceptSelections and the link handler.
        /// </summary>
        private TeamAndPlayerExternalController m_oTeamAndPlayerController;
        private TeamPlayerStatistics.PlayerWithStatistics[] m_oPlayersWithStatistics;
        private string m_sProgramName;
        /// <summary>
        /// The change the caller requested. m_lPushedChangeAmount is what the checks finally allow.
        /// </summary>
        private long m_lChangeAmount;
        private UIHelper.ChoosePlayerChecksSubjectEnum m_lPromptReason;
        private bool m_PromptForPlayer;
        /// <summary>
        /// Read only when m_PromptForPlayer is false; otherwise the grid selection supplies the id.
        /// </summary>
        private string m_sPlayerId;
        private InteractiveOptions m_oInteractiveOptions;
        private BasketballScoreboardPro m_oScoreboard;
        private bool m_IsTeam;
        private bool m_IsPersonal;
        private RosterPlayer m_oSelectedPlayer;
        private long m_lPushedChangeAmount;
        private bool m_OnCloseShowTeamOptions;

        public TeamAndPlayerExternalController TeamAndPlayerController
        {
            get
            {
                return m_oTeamAndPlayerController;
            }
            set
            {
                m_oTeamAndPlayerController = value;
            }
        }

        public TeamPlayerStatistics.PlayerWithStatistics[] PlayersWithStatistics
        {
            get
            {
                return m_oPlayersWithStatistics;
            }
            set
            {
                m_oPlayersWithStatistics = value;
            }
        }

        public long ChangeAmount
        {
            get
            {
                return m_lChangeAmount;
            }
            set
            {
                m_lChangeAmount = value;
            }
        }

        public UIHelper.ChoosePlayerChecksSubjectEnum PromptReason
        {
            get
            {
                return m_lPromptReason;
            }
            set
            {
                m_lPromptReason = value;
            }
        }

        public bool PromptForPlayer
        {
            get
            {
                return m_PromptForPlayer;
            }
            set
            {
                m_PromptForPlayer = value;
            }
        }

        public string PlayerId
        {
            get
            {
                return m_sPlayerId;
            }
            set
            {
                m_sPlayerId = value;
            }
        }


        /// <summary>
        /// Besides holding the scoreboard for the save on close, the setter copies its icon onto
        /// this dialog when both exist.
        /// </summary>
        public BasketballScoreboardPro Scoreboard
        {
            get
            {
                return m_oScoreboard;
            }
            set
            {
                m_oScoreboard = value;
                if (m_oScoreboard is object && m_oScoreboard.Icon is object)
                {
                    this.Icon = m_oScoreboard.Icon;
                }
            }
        }

        /// <summary>
        /// Set at the start of AcceptSelections, even when the checks then refuse. After a refused
        /// OK followed by Cancel, this can still hold the refused attempt's value.
        /// </summary>
        public bool IsTeam
        {
            get
            {
                return m_IsTeam;
            }
        }

        public bool IsPersonal
        {
            get
            {
                return m_IsPersonal;
            }
        }

        /// <summary>
        /// Stays null unless prompting is on, Personal is checked and exactly one bound row is
        /// selected.
        /// </summary>
        public RosterPlayer SelectedPlayer
        {
            get
            {
                return m_oSelectedPlayer;
            }
        }

        public long PushedChangeAmount
        {
            get
            {
                return m_lPushedChangeAmount;
            }
        }

        public bool OnCloseShowTeamOptions
        {
            get
            {
                return m_OnCloseShowTeamOptions;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AcceptSelections();
        }

        /// <summary>
        /// Gathers the checkbox states and the chosen player, lets UIHelper.ChoosePlayerChecks rule
        /// on them, and closes with OK only when the outcome is allowed or confirmed.
        /// </summary>
        private void AcceptSelections()
        {
            // Stays empty when no player applies, as with a team-only foul or no selected row.
            // ChoosePlayerChecks decides whether an empty id is acceptable.
            string sPlayerId = "";
            m_IsTeam = chkTeam.Checked;
            m_IsPersonal = chkPersonal.Checked;
            // Defaults the applied amount to the requested one; only the WithChanges branch
            // replaces it.
            m_lPushedChangeAmount = m_lChangeAmount;
            if (m_PromptForPlayer)
            {
                if (m_IsPersonal)
                {
                    // Exactly one row is required. SelectEnteredPlayer clears the selection when
                    // no number matches, so typing an unknown number leaves zero rows and an empty
                    // id.
                    if (dgvPlayers.SelectedRows.Count == 1)
                    {
                        DataGridViewRow oSelectedRow = dgvPlayers.SelectedRows[0];
                        if (oSelectedRow is object)
                        {
                            GridPlayer oGridPlayer = (GridPlayer)oSelectedRow.DataBoundItem;
                            if (oGridPlayer is object)
                            {
                                m_oSelectedPlayer = oGridPlayer.PlayerWithStatistics.Player;
                                if (m_oSelectedPlayer is object)
                                {
                                    sPlayerId = m_oSelectedPlayer.Id.Value;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without prompting, the preset PlayerId is used whatever the Personal checkbox
                // says.
                sPlayerId = m_sPlayerId;
            }

            // The result carries a ContinueMethod, a message for the user and, for WithChanges,
            // the amount that should actually be pushed.
            UIHelper.ChoosePlayerChecksResult oResult = UIHelper.ChoosePlayerChecks(m_lPromptReason, m_oTeamAndPlayerController, m_lChangeAmount, m_IsTeam, m_IsPersonal, sPlayerId, m_PromptForPlayer);
            switch (oResult.ContinueMethod)
            {
                // The request stands unchanged, and m_lPushedChangeAmount keeps the requested
                // amount.
                case UIHelper.ChoosePlayerChecksResultContinueMethodEnum.AsGiven:

                    {
                        break;
                    }

                // The user must confirm the altered change. Cancelling the message box returns
                // without closing, so the user can change their choices and try again. For
                // example, a requested 3 with a reported PushedChangeAmount of 2 leaves
                // PushedChangeAmount at 2 for the caller.
                case UIHelper.ChoosePlayerChecksResultContinueMethodEnum.WithChanges:
                    {
                        if (Interaction.MsgBox(oResult.Message, MsgBoxStyle.OkCancel, m_sProgramName) != MsgBoxResult.Ok)
                        {
                            return;
                        }

                        m_lPushedChangeAmount = oResult.PushedChangeAmount;
                        break;
                    }

                // The refusal is shown and the dialog stays open.
                case UIHelper.ChoosePlayerChecksResultContinueMethodEnum.NotAllowed:
                    {
                        Interaction.MsgBox(oResult.Message, MsgBoxStyle.OkOnly, m_sProgramName);
                        return;
                    }
            }

            // Reached for AsGiven, for a confirmed WithChanges, and for any ContinueMethod value
            // no case matches.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns the magnitude of the amount, so -2 gives 2. Math.Abs throws OverflowException
        /// for long.MinValue.
        /// </summary>
        private long MessageChangeAmountAbsolute(long ChangeAmount)
        {
            return System.Math.Abs(ChangeAmount);
        }

        /// <summary>
        /// Double-clicking a row has already selected it, so accepting here acts on that row.
        /// </summary>
        private void dgvPlayers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AcceptSelections();
        }

        /// <summary>
        /// A team-only foul needs no player, so the player area is disabled whenever Personal is
        /// unchecked. A disabled DataGridView does not grey itself out, so the colours are set by
        /// hand.
        /// </summary>
        private void UpdateForPersonalCheckState()
        {
            bool personalChecked = chkPersonal.Checked;
            lblPersonalMessage.Enabled = personalChecked;
            psPlayer.Enabled = personalChecked;
            dgvPlayers.Enabled = personalChecked;
            // A local alias for the grid; setting it to null at the end only clears the alias.
            var loopTo = dgvPlayers;
            if (personalChecked)
            {
                loopTo.DefaultCellStyle.BackColor = SystemColors.Window;
                loopTo.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                loopTo.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
                // Header visual styles must be off for the header ForeColor to take effect. They
                // are turned back on only in the enabled state.
                loopTo.EnableHeadersVisualStyles = true;
            }
            else
            {
                loopTo.DefaultCellStyle.BackColor = SystemColors.Control;
                loopTo.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                loopTo.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
                loopTo.EnableHeadersVisualStyles = false;
                // Removes the highlight from the greyed grid. AcceptSelections ignores rows anyway
                // while Personal is unchecked.
                loopTo.ClearSelection();
            }
            loopTo = null;
            chkShowOnlyOnCourtPlayers.Enabled = personalChecked;
        }

        private void chkPersonal_Click(object sender, EventArgs e)
        {
            UpdateForPersonalCheckState();
        }

        /// <summary>
        /// Switching the on-court filter rebuilds the bound list and may swap to the no-players
        /// panel.
        /// </summary>
        private void chkShowOnlyOnCourtPlayers_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePlayerGrid();
        }

        /// <summary>
        /// Rebuilds m_oGridPlayers from m_oPlayersWithStatistics, applying the on-court filter,
        /// then rebinds it. The DataSource is nulled first and reassigned last because a
        /// List&lt;T&gt; raises no change notifications, and rebinding makes the grid reread it.
        /// bAnyPlayers records whether the roster has anyone at all, so an empty roster can be told
        /// apart from an empty filtered list.
        /// </summary>
        private void UpdatePlayerGrid()
        {
            var bAnyPlayers = default(bool);
            LinkLabelBuilder oLinkLabelBuilder = new LinkLabelBuilder();
            bsPlayers.DataSource = null;
            m_oGridPlayers.Clear();
            if (m_oPlayersWithStatistics is object)
            {
                // For an empty array this gives -1, so the loop does not run and bAnyPlayers stays
                // false.
                var loopTo = Conversions.ToInteger(m_oPlayersWithStatistics.Length - 1);
                for (int i = 0; i <= loopTo; i++)
                {
                    TeamPlayerStatistics.PlayerWithStatistics oPlayerWithStatistics = m_oPlayersWithStatistics[i];
                    bAnyPlayers = true;
                    // Example: with five players, none on court, and the filter checked,
                    // bAnyPlayers becomes true but nothing is added, so the "none on court"
                    // message is shown.
                    if (!chkShowOnlyOnCourtPlayers.Checked || oPlayerWithStatistics.OnCourt)
                    {
                        m_oGridPlayers.Add(new GridPlayer(oPlayerWithStatistics));
                    }
                }
            }
            // Kept false so the grid shows only the four designed columns, not every public
            // GridPlayer property.
            dgvPlayers.AutoGenerateColumns = false;
            bsPlayers.DataSource = m_oGridPlayers;
            if (bAnyPlayers == false)
            {
                oLinkLabelBuilder.AddSegment(new LinkLabelBuilder.Segment("There are no players in this team's roster." + ControlChars.CrLf + ControlChars.CrLf));
                // The enum value is stored as the link's data, which lblNoPlayers_LinkClicked uses
                // to decide what the link does.
                oLinkLabelBuilder.AddSegment(new LinkLabelBuilder.Segment("Cancel and Enter Players Now", NoPlayersReasonEnum.NoPlayersInRoster));
                oLinkLabelBuilder.ApplyToLinkLabel(lblNoPlayers);
                psPlayer.CurrentPanel = pspPlayerNoPlayers;
            }
            else if (m_oGridPlayers.Count == 0)
            {
                oLinkLabelBuilder.AddSegment(new LinkLabelBuilder.Segment("None of this team's players are on court." + ControlChars.CrLf + ControlChars.CrLf));
                oLinkLabelBuilder.AddSegment(new LinkLabelBuilder.Segment("Show All Players", NoPlayersReasonEnum.NoPlayersOnCourt));
                oLinkLabelBuilder.ApplyToLinkLabel(lblNoPlayers);
                psPlayer.CurrentPanel = pspPlayerNoPlayers;
            }
            else
            {
                // Only a non-empty filtered list shows the grid panel.
                psPlayer.CurrentPanel = pspPlayerPlayerSelect;
            }
        }

        /// <summary>
        /// Together with the TextChanged selection, typing a number and pressing Enter chooses a
        /// player without the mouse.
        /// </summary>
        private void txtPlayerNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AcceptSelections();
            }
        }

        private void txtPlayerNumber_TextChanged(object sender, EventArgs e)
        {
            SelectEnteredPlayer();
        }

        /// <summary>
        /// Selects the first row whose player number equals the typed text exactly, as a
        /// case-sensitive binary comparison. Typing "12" first matches a player numbered "1", if
        /// one exists, then "12". Empty text matches a row whose number is "", which GridPlayer
        /// returns when no player is attached.
        /// </summary>
        private void SelectEnteredPlayer()
        {
            string sPlayerNumberEntered = txtPlayerNumber.Text;
            foreach (DataGridViewRow oGridRow in dgvPlayers.Rows)
            {
                // The cast holds because the grid is bound only to m_oGridPlayers and the user
                // cannot add rows.
                GridPlayer oGridPlayer = (GridPlayer)oGridRow.DataBoundItem;
                if (Operators.CompareString(oGridPlayer.PlayerNumber, sPlayerNumberEntered, false) == 0)
                {
                    // Mono keeps the rows selected before even with MultiSelect off, and OK needs
                    // exactly one.
                    dgvPlayers.ClearSelection();
                    oGridRow.Selected = true;
                    return;
                }
            }

            // Leaves zero rows selected, so a following OK passes an empty player id to the
            // checks.
            dgvPlayers.ClearSelection();
        }

        /// <summary>
        /// Runs on every close path (OK, Cancel, the title-bar close and the roster link) and saves
        /// the scoreboard's interactive options when a scoreboard was given.
        /// </summary>
        private void frmChoosePlayer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_oScoreboard is object)
            {
                m_oScoreboard.InteractiveOptionsSave();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelScreen();
        }

        /// <summary>
        /// Shared by the Cancel button and the empty-roster link, so both close with
        /// DialogResult.Cancel.
        /// </summary>
        private void CancelScreen()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Columns with AutoSizeMode None keep fixed pixel widths through form auto-scaling, so
        /// they are multiplied by AutoScaleFactor.Width here; PlayerName fills the rest by itself.
        /// At a factor of 1.25, widths go 80 to 100, 60 to 75, and 50 to 62, because Math.Round
        /// rounds 62.5 to the even 62.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Width) != BoundsSpecified.None)
            {
                dgvPlayers.Columns["PlayerNumber"].Width = Conversions.ToInteger(Math.Round(dgvPlayers.Columns["PlayerNumber"].Width * AutoScaleFactor.Width));
                dgvPlayers.Columns["Fouls"].Width = Conversions.ToInteger(Math.Round(dgvPlayers.Columns["Fouls"].Width * AutoScaleFactor.Width));
                dgvPlayers.Columns["Points"].Width = Conversions.ToInteger(Math.Round(dgvPlayers.Columns["Points"].Width * AutoScaleFactor.Width));
            }

            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// A row wrapper whose property names match the columns' DataPropertyName values, so the
        /// grid can bind to it. The null guards make rows without statistics or a player show
        /// blanks and zeros instead of throwing.
        /// </summary>
        private class GridPlayer
        {

            private TeamPlayerStatistics.PlayerWithStatistics _PlayerWithStatistics;

            public TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics
            {
                get
                {
                    return _PlayerWithStatistics;
                }

                set
                {
                    _PlayerWithStatistics = value;
                }
            }

            public GridPlayer(TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics)
            {
                this.PlayerWithStatistics = PlayerWithStatistics;
            }

            public string PlayerName
            {
                get
                {
                    if (PlayerWithStatistics is null || PlayerWithStatistics.Player is null)
                    {
                        return "";
                    }

                    // PlayerName and PlayerNumber on the player are wrappers, so their Value holds
                    // the displayed text.
                    return PlayerWithStatistics.Player.PlayerName.Value;
                }
            }

            public string PlayerNumber
            {
                get
                {
                    if (PlayerWithStatistics is null || PlayerWithStatistics.Player is null)
                    {
                        return "";
                    }

                    return PlayerWithStatistics.Player.PlayerNumber.Value;
                }
            }

            /// <summary>
            /// Bound to the Points column, which the designer hides; the value is still available
            /// to the grid.
            /// </summary>
            public long Points
            {
                get
                {
                    if (PlayerWithStatistics is null)
                    {
                        return 0L;
                    }

                    return PlayerWithStatistics.Points;
                }
            }

            public long Fouls
            {
                get
                {
                    if (PlayerWithStatistics is null)
                    {
                        return 0L;
                    }

                    return PlayerWithStatistics.Fouls;
                }
            }
        }

        /// <summary>
        /// The filtered list currently bound to the grid. It is cleared and refilled in place on
        /// each rebuild.
        /// </summary>
        private List<GridPlayer> m_oGridPlayers;
        private CheckboxBinding m_oShowOnlyOnCourtPlayersBinding;

        /// <summary>
        /// Stored as LinkData on the no-players link, so the click handler knows which situation
        /// produced the message.
        /// </summary>
        public enum NoPlayersReasonEnum
        {
            NoPlayersInRoster,
            NoPlayersOnCourt
        }

        /// <summary>
        /// Handles the link on the no-players panel, either sending the user to enter players or
        /// dropping the on-court filter.
        /// </summary>
        private void lblNoPlayers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Links carrying no NoPlayersReasonEnum are ignored.
            if (!(e.Link.LinkData is NoPlayersReasonEnum))
            {
                return;
            }

            var noPlayersReason = (NoPlayersReasonEnum)Conversions.ToInteger(e.Link.LinkData);
            switch (noPlayersReason)
            {
                case NoPlayersReasonEnum.NoPlayersInRoster:
                    {
                        // Tells the caller, through OnCloseShowTeamOptions, to open team options
                        // after this dialog closes with Cancel.
                        m_OnCloseShowTeamOptions = true;
                        CancelScreen();
                        break;
                    }

                case NoPlayersReasonEnum.NoPlayersOnCourt:
                    {
                        // Only the stored option is changed here, and nothing in this handler
                        // rebuilds the grid. The list refreshes only once this value reaches
                        // chkShowOnlyOnCourtPlayers, whose CheckedChanged calls UpdatePlayerGrid.
                        m_oInteractiveOptions.ShowOnlyOnCourtPlayers.Value = false;
                        break;
                    }
            }
        }
    }
}
