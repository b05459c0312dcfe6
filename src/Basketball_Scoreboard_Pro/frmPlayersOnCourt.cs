/*
 * A two-team dialog where each side has a PlayerOnCourtEdit for choosing which players are on
 * court, with the team's name in a label above it. Most properties (roster, statistics, team name
 * for each side) only store values in fields, and the Load handler copies them into the editors
 * and labels, so the caller must set them before the form is shown. MaxPlayersOnCourt is the
 * exception: it pushes its value into both editors as soon as it is set. Cancel closes the form
 * with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    internal partial class frmPlayersOnCourt : Form
    {
        #region Constants

        /// <summary>
        /// Caption assigned to the form at the end of InitializeComponent.
        /// </summary>
        private const string SCREEN_NAME = "Choose Players On Court";

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        internal PlayerOnCourtEdit pseLeftStatistics;
        internal Label lblLeftTeamName;
        internal Label lblRightTeamName;
        internal PlayerOnCourtEdit pseRightStatistics;
        internal Button btnOk;
        internal Button btnCancel;
        internal Button btnResetOnCourt;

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
        /// The editors start with null Roster and TeamPlayerStatistics and a limit of 0; the real
        /// values arrive later through the properties and the Load handler. KeyPreview lets the
        /// form see key events before the focused child control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLeftTeamName = new Label();
            this.lblRightTeamName = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnResetOnCourt = new Button();
            this.pseRightStatistics = new PlayerOnCourtEdit();
            this.pseLeftStatistics = new PlayerOnCourtEdit();
            this.SuspendLayout();
            //
            // lblLeftTeamName
            //
            this.lblLeftTeamName.Font = new Font("Microsoft Sans Serif", 22F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblLeftTeamName.Location = new Point(12, 9);
            this.lblLeftTeamName.Name = "lblLeftTeamName";
            this.lblLeftTeamName.Size = new Size(381, 33);
            this.lblLeftTeamName.TabIndex = 0;
            this.lblLeftTeamName.Text = "Home";
            this.lblLeftTeamName.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLeftTeamName.UseMnemonic = false;
            //
            // lblRightTeamName
            //
            this.lblRightTeamName.Font = new Font("Microsoft Sans Serif", 22F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblRightTeamName.Location = new Point(441, 9);
            this.lblRightTeamName.Name = "lblRightTeamName";
            this.lblRightTeamName.Size = new Size(381, 33);
            this.lblRightTeamName.TabIndex = 1;
            this.lblRightTeamName.Text = "Guest";
            this.lblRightTeamName.TextAlign = ContentAlignment.MiddleCenter;
            this.lblRightTeamName.UseMnemonic = false;
            //
            // btnOk
            //
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(666, 455);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(747, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // btnResetOnCourt
            //
            this.btnResetOnCourt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnResetOnCourt.Location = new Point(12, 455);
            this.btnResetOnCourt.Name = "btnResetOnCourt";
            this.btnResetOnCourt.Size = new Size(105, 23);
            this.btnResetOnCourt.TabIndex = 4;
            this.btnResetOnCourt.Text = "Reset On Court";
            this.btnResetOnCourt.UseVisualStyleBackColor = true;
            this.btnResetOnCourt.Click += new EventHandler(this.btnResetOnCourt_Click);
            //
            // pseRightStatistics
            //
            this.pseRightStatistics.Location = new Point(441, 50);
            this.pseRightStatistics.MaxPlayersOnCourt = 0;
            this.pseRightStatistics.Name = "pseRightStatistics";
            this.pseRightStatistics.ProgramName = null;
            this.pseRightStatistics.Roster = null;
            this.pseRightStatistics.Size = new Size(381, 383);
            this.pseRightStatistics.TabIndex = 3;
            this.pseRightStatistics.TeamPlayerStatistics = null;
            //
            // pseLeftStatistics
            //
            this.pseLeftStatistics.Location = new Point(12, 50);
            this.pseLeftStatistics.MaxPlayersOnCourt = 0;
            this.pseLeftStatistics.Name = "pseLeftStatistics";
            this.pseLeftStatistics.ProgramName = null;
            this.pseLeftStatistics.Roster = null;
            this.pseLeftStatistics.Size = new Size(381, 383);
            this.pseLeftStatistics.TabIndex = 2;
            this.pseLeftStatistics.TeamPlayerStatistics = null;
            //
            // frmPlayersOnCourt
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(834, 490);
            this.Controls.Add(this.btnResetOnCourt);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pseRightStatistics);
            this.Controls.Add(this.lblRightTeamName);
            this.Controls.Add(this.lblLeftTeamName);
            this.Controls.Add(this.pseLeftStatistics);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlayersOnCourt";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SCREEN_NAME;
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Sizes the text of both team-name labels; it is built in the constructor after
        /// InitializeComponent.
        /// </summary>
        private GALRARIX.Common.TextAutoSize m_oTeamNameAutoSize;

        /// <summary>
        /// Left-side inputs are kept here until Load copies them into pseLeftStatistics and
        /// lblLeftTeamName.
        /// </summary>
        private Roster m_oLeftRoster;
        private NonSavedTeamPlayerStatistics m_oLeftTeamPlayerStatistics;
        private string m_sLeftTeamName;

        private Roster m_oRightRoster;
        private NonSavedTeamPlayerStatistics m_oRightTeamPlayerStatistics;
        private string m_sRightTeamName;

        private int m_iMaxPlayersOnCourt;
        private BasketballScoreboardPro m_oScoreboard;

        #endregion

        #region Properties

        /// <summary>
        /// Setting this after the form has loaded does not update the editor, because only Load
        /// reads the field.
        /// </summary>
        public Roster LeftRoster
        {
            get { return m_oLeftRoster; }
            set
            {
                m_oLeftRoster = value;
            }
        }

        public NonSavedTeamPlayerStatistics LeftTeamPlayerStatistics
        {
            get { return m_oLeftTeamPlayerStatistics; }
            set
            {
                m_oLeftTeamPlayerStatistics = value;
            }
        }

        public string LeftTeamName
        {
            get { return m_sLeftTeamName; }
            set
            {
                m_sLeftTeamName = value;
            }
        }

        public Roster RightRoster
        {
            get { return m_oRightRoster; }
            set
            {
                m_oRightRoster = value;
            }
        }

        public NonSavedTeamPlayerStatistics RightTeamPlayerStatistics
        {
            get { return m_oRightTeamPlayerStatistics; }
            set
            {
                m_oRightTeamPlayerStatistics = value;
            }
        }

        public string RightTeamName
        {
            get { return m_sRightTeamName; }
            set
            {
                m_sRightTeamName = value;
            }
        }

        /// <summary>
        /// The value goes straight to both editors, so it takes effect even after Load has run.
        /// </summary>
        public int MaxPlayersOnCourt
        {
            get { return m_iMaxPlayersOnCourt; }
            set
            {
                m_iMaxPlayersOnCourt = value;

                pseLeftStatistics.MaxPlayersOnCourt = m_iMaxPlayersOnCourt;
                pseRightStatistics.MaxPlayersOnCourt = m_iMaxPlayersOnCourt;
            }
        }

        public BasketballScoreboardPro Scoreboard
        {
            get { return m_oScoreboard; }
            set { m_oScoreboard = value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sets the result before closing so the caller of ShowDialog gets Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region Loaders

        /// <summary>
        /// The Load handler is attached before the controls are created. TextAutoSize comes after
        /// InitializeComponent because the labels it receives would still be null before it.
        /// </summary>
        public frmPlayersOnCourt()
        {
            this.Load += new EventHandler(frmPlayersOnCourt_Load);

            InitializeComponent();

            m_oTeamNameAutoSize = new GALRARIX.Common.TextAutoSize(false, new Control[] { this.lblLeftTeamName, this.lblRightTeamName });
        }

        /// <summary>
        /// Moves the stored left and right values into their controls when the form is first shown.
        /// </summary>
        private void frmPlayersOnCourt_Load(object sender, EventArgs e)
        {
            pseLeftStatistics.Roster = m_oLeftRoster;
            pseLeftStatistics.TeamPlayerStatistics = m_oLeftTeamPlayerStatistics;
            lblLeftTeamName.Text = m_sLeftTeamName;

            pseRightStatistics.Roster = m_oRightRoster;
            pseRightStatistics.TeamPlayerStatistics = m_oRightTeamPlayerStatistics;
            lblRightTeamName.Text = m_sRightTeamName;
        }

        #endregion
    }
}
