/*
 * A two-step wizard that edits one roster and then marks which of its players are on court. A
 * PanelStack switches between a roster page and a game-data page. SetWizardState changes the shown
 * page, the Next/Finish caption, whether Previous is enabled, and the recorded state. The button
 * handlers move between the pages according to that recorded state. Finish checks the on-court
 * count against MaxPlayersOnCourt and only closes with OK when the count is within the limit.
 * Property setters pass their values to the child editors as soon as they are set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Basketball_Scoreboard_Pro
{
    internal class frmRosterEdit : Form
    {
        #region Enums

        /// <summary>
        /// The wizard's pages, in the order Next moves through them.
        /// </summary>
        private enum WizardStateEnum
        {
            Roster,
            GameData
        }

        #endregion

        #region Constants

        /// <summary>
        /// Initial caption; setting ProgramName replaces it with the literal text "Edit Roster - "
        /// followed by the program name.
        /// </summary>
        private const string SCREEN_NAME = "Edit Roster";

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        internal RosterEdit reRoster;
        internal Button btnNext;
        internal Button btnCancel;
        internal GALRARIX.Common.PanelStack psMain;
        internal GALRARIX.Common.PanelStackPanel pspMainRoster;
        internal GALRARIX.Common.PanelStackPanel pspMainGameData;
        internal PlayerOnCourtEdit pseStatistics;
        internal Button btnPrevious;
        internal Label lblRosterHeader;
        internal Label lblGameStatisticsHeader;

        /// <summary>
        /// The finally block makes base.Dispose run even if disposing the component container
        /// throws.
        /// </summary>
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

        /// <summary>
        /// The PanelStack starts on the roster page, and the roster editor allows 20 players. The
        /// on-court editor's limit is 0 until MaxPlayersOnCourt is set; with a limit of 0, choosing
        /// even one player would block Finish.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.psMain = new GALRARIX.Common.PanelStack();
            this.pspMainRoster = new GALRARIX.Common.PanelStackPanel();
            this.lblRosterHeader = new Label();
            this.reRoster = new RosterEdit();
            this.pspMainGameData = new GALRARIX.Common.PanelStackPanel();
            this.lblGameStatisticsHeader = new Label();
            this.pseStatistics = new PlayerOnCourtEdit();
            this.btnPrevious = new Button();
            this.psMain.SuspendLayout();
            this.pspMainRoster.SuspendLayout();
            this.pspMainGameData.SuspendLayout();
            this.SuspendLayout();
            //
            // btnNext
            //
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNext.Location = new Point(402, 429);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(12, 429);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // psMain
            //
            this.psMain.BackColor = Color.Transparent;
            this.psMain.Controls.Add(this.pspMainRoster);
            this.psMain.Controls.Add(this.pspMainGameData);
            this.psMain.CurrentPanel = this.pspMainRoster;
            this.psMain.Location = new Point(12, 12);
            this.psMain.Name = "psMain";
            this.psMain.Panels = new GALRARIX.Common.PanelStackPanel[] { this.pspMainRoster, this.pspMainGameData };
            this.psMain.Size = new Size(465, 411);
            this.psMain.TabIndex = 0;
            //
            // pspMainRoster
            //
            this.pspMainRoster.BackColor = Color.Transparent;
            this.pspMainRoster.Controls.Add(this.lblRosterHeader);
            this.pspMainRoster.Controls.Add(this.reRoster);
            this.pspMainRoster.Dock = DockStyle.Fill;
            this.pspMainRoster.DoubleBuffered = false;
            this.pspMainRoster.Location = new Point(0, 0);
            this.pspMainRoster.Name = "pspMainRoster";
            this.pspMainRoster.Size = new Size(465, 411);
            this.pspMainRoster.TabIndex = 0;
            //
            // lblRosterHeader
            //
            this.lblRosterHeader.AutoSize = true;
            this.lblRosterHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblRosterHeader.Location = new Point(0, 0);
            this.lblRosterHeader.Name = "lblRosterHeader";
            this.lblRosterHeader.Size = new Size(186, 13);
            this.lblRosterHeader.TabIndex = 0;
            this.lblRosterHeader.Text = "Enter the players for this roster.";
            //
            // reRoster
            //
            this.reRoster.Location = new Point(0, 25);
            this.reRoster.MaxPlayers = 20L;
            this.reRoster.Name = "reRoster";
            this.reRoster.ProgramName = null;
            this.reRoster.Roster = null;
            this.reRoster.Size = new Size(465, 365);
            this.reRoster.TabIndex = 1;
            //
            // pspMainGameData
            //
            this.pspMainGameData.BackColor = Color.Transparent;
            this.pspMainGameData.Controls.Add(this.lblGameStatisticsHeader);
            this.pspMainGameData.Controls.Add(this.pseStatistics);
            this.pspMainGameData.Dock = DockStyle.Fill;
            this.pspMainGameData.DoubleBuffered = false;
            this.pspMainGameData.Location = new Point(0, 0);
            this.pspMainGameData.Name = "pspMainGameData";
            this.pspMainGameData.Size = new Size(465, 411);
            this.pspMainGameData.TabIndex = 1;
            //
            // lblGameStatisticsHeader
            //
            this.lblGameStatisticsHeader.AutoSize = true;
            this.lblGameStatisticsHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblGameStatisticsHeader.Location = new Point(0, 0);
            this.lblGameStatisticsHeader.Name = "lblGameStatisticsHeader";
            this.lblGameStatisticsHeader.Size = new Size(211, 13);
            this.lblGameStatisticsHeader.TabIndex = 1;
            this.lblGameStatisticsHeader.Text = "Indicate which players are on court.";
            //
            // pseStatistics
            //
            this.pseStatistics.Location = new Point(0, 25);
            this.pseStatistics.MaxPlayersOnCourt = 0;
            this.pseStatistics.Name = "pseStatistics";
            this.pseStatistics.ProgramName = null;
            this.pseStatistics.Roster = null;
            this.pseStatistics.Size = new Size(465, 372);
            this.pseStatistics.TabIndex = 0;
            this.pseStatistics.TeamPlayerStatistics = null;
            //
            // btnPrevious
            //
            this.btnPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrevious.Location = new Point(321, 429);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(75, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            //
            // frmRosterEdit
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(489, 464);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.psMain);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRosterEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SCREEN_NAME;
            this.psMain.ResumeLayout(false);
            this.pspMainRoster.ResumeLayout(false);
            this.pspMainRoster.PerformLayout();
            this.pspMainGameData.ResumeLayout(false);
            this.pspMainGameData.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields

        private Roster m_oRoster;
        private NonSavedTeamPlayerStatistics m_oTeamPlayerStatistics;
        private string m_sProgramName;
        private int m_iMaxPlayersOnCourt;
        /// <summary>
        /// The Next and Previous handlers dispatch on this value, and only SetWizardState writes
        /// it.
        /// </summary>
        private WizardStateEnum m_lWizardState;

        #endregion

        #region Properties

        /// <summary>
        /// Passes the same reference to the roster editor; the field is also what the on-court
        /// editor receives on entering the game-data page.
        /// </summary>
        public Roster Roster
        {
            get { return m_oRoster; }
            set
            {
                m_oRoster = value;
                this.reRoster.Roster = value;
            }
        }

        public NonSavedTeamPlayerStatistics TeamPlayerStatistics
        {
            get { return m_oTeamPlayerStatistics; }
            set
            {
                m_oTeamPlayerStatistics = value;
                this.pseStatistics.TeamPlayerStatistics = value;
            }
        }

        /// <summary>
        /// For a program name of "Pro", the caption becomes "Edit Roster - Pro"; the name is also
        /// the title of the limit message box.
        /// </summary>
        public string ProgramName
        {
            get { return m_sProgramName; }
            set
            {
                m_sProgramName = value;
                this.reRoster.ProgramName = value;
                this.pseStatistics.ProgramName = value;
                this.Text = "Edit Roster" + " - " + m_sProgramName;
            }
        }

        public int MaxPlayersOnCourt
        {
            get { return m_iMaxPlayersOnCourt; }
            set
            {
                m_iMaxPlayersOnCourt = value;
                this.pseStatistics.MaxPlayersOnCourt = m_iMaxPlayersOnCourt;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keeps the page, the buttons and m_lWizardState in step. The state is recorded last,
        /// after the controls have changed.
        /// </summary>
        private void SetWizardState(WizardStateEnum TheWizardState)
        {
            switch (TheWizardState)
            {
                case WizardStateEnum.Roster:
                    this.psMain.CurrentPanel = this.pspMainRoster;
                    this.btnNext.Text = "Next";
                    this.btnPrevious.Enabled = false;
                    break;

                case WizardStateEnum.GameData:
                    // The roster is handed over again on each entry to this page, so the on-court
                    // editor works with the roster the form currently holds.
                    pseStatistics.Roster = this.m_oRoster;

                    this.psMain.CurrentPanel = this.pspMainGameData;
                    this.btnNext.Text = "Finish";
                    this.btnPrevious.Enabled = true;
                    break;
            }

            m_lWizardState = TheWizardState;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// From the game-data page, a limit of 5 with 6 players chosen shows the message and
        /// returns, which leaves the dialog open on the same page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            switch (m_lWizardState)
            {
                case WizardStateEnum.Roster:
                    SetWizardState(WizardStateEnum.GameData);
                    break;

                case WizardStateEnum.GameData:
                    if (this.pseStatistics.PlayersOnCourtCount > m_iMaxPlayersOnCourt)
                    {
                        Interaction.MsgBox("The team has more players selected to be on court than allowed.\r\n\r\nChoose at most " + m_iMaxPlayersOnCourt.ToString() + " players to be on court.", MsgBoxStyle.OkOnly, m_sProgramName);
                        return;
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Only acts on the game-data page; on the roster page the button is disabled and the
        /// switch ignores it.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            switch (m_lWizardState)
            {
                case WizardStateEnum.GameData:
                    SetWizardState(WizardStateEnum.Roster);
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region "Loaders"

        /// <summary>
        /// SetWizardState has to run after InitializeComponent because it uses psMain and the
        /// buttons; it disables Previous and records the Roster state.
        /// </summary>
        public frmRosterEdit()
        {
            InitializeComponent();

            SetWizardState(WizardStateEnum.Roster);
        }

        #endregion
    }
}
