/*
 * Shows three buttons and keeps the one that was pressed in UserResponse. Yes and Later also set
 * DialogResult to OK, while No and closing the window leave the response at its starting value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// Asked after a new game while player fouls are tracked: enter the team rosters now (Yes),
    /// keep them and choose the players on court (Later), or neither (No, also when the window is
    /// closed).
    /// </summary>
    internal class frmEnterRosterPrompt : Form
    {
        internal enum UserResponseEnum
        {
            No,
            Yes,
            Later
        }

        private Label lblQuestion;
        private Button btnYes;
        private Button btnLater;
        private Button btnNo;
        private BasketballScoreboardPro m_oScoreboard;
        /// <summary>
        /// Starts as No, and No is also the answer for the No button and for closing the window,
        /// because neither of them changes it.
        /// </summary>
        private UserResponseEnum m_lUserResponse = UserResponseEnum.No;

        public frmEnterRosterPrompt()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblQuestion = new Label();
            btnYes = new Button();
            btnLater = new Button();
            btnNo = new Button();
            SuspendLayout();
            lblQuestion.Location = new Point(12, 12);
            lblQuestion.Size = new Size(376, 64);
            lblQuestion.Text = "Do you want to enter the team rosters for this game now?" + "\r\n\r\n" + "Choose Later to keep the current rosters and choose the players on court.";
            btnYes.Location = new Point(151, 88);
            btnYes.Size = new Size(75, 25);
            btnYes.Text = "&Yes";
            btnYes.Click += btnYes_Click;
            btnLater.Location = new Point(232, 88);
            btnLater.Size = new Size(75, 25);
            btnLater.Text = "&Later";
            btnLater.Click += btnLater_Click;
            btnNo.Location = new Point(313, 88);
            btnNo.Size = new Size(75, 25);
            btnNo.Text = "&No";
            btnNo.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(400, 125);
            Controls.Add(lblQuestion);
            Controls.Add(btnYes);
            Controls.Add(btnLater);
            Controls.Add(btnNo);
            AcceptButton = btnYes;
            CancelButton = btnNo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Text = "Team Rosters";
            ResumeLayout(false);
        }

        /// <summary>
        /// Takes the scoreboard's icon and name; when both teams already have players, Later
        /// becomes the default answer.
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
                // A null scoreboard is still stored, but the icon, title and default button stay
                // as they were.
                if (m_oScoreboard == null)
                {
                    return;
                }
                if (m_oScoreboard.Icon != null)
                {
                    Icon = m_oScoreboard.Icon;
                }
                Text = "Team Rosters - " + m_oScoreboard.ProgramName;
                // AcceptButton is the button that Enter presses, so once both rosters are filled,
                // Enter answers Later instead of Yes.
                if (m_oScoreboard.BothTeamsHavePlayers())
                {
                    AcceptButton = btnLater;
                }
            }
        }

        public UserResponseEnum UserResponse
        {
            get
            {
                return m_lUserResponse;
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            m_lUserResponse = UserResponseEnum.Yes;
            // Setting DialogResult on a dialog shown modally also closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            m_lUserResponse = UserResponseEnum.Later;
            DialogResult = DialogResult.OK;
        }
    }
}
