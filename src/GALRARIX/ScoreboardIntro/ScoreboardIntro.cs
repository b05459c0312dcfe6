using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.ScoreboardIntro
{
    /// <summary>
    /// The window shown at start: the program's name with Start and Exit. When it closes it
    /// tells its caller how: Continue to run the scoreboard, Exit to leave (also when the window
    /// is closed without a choice).
    /// </summary>
    internal class ScoreboardIntro
    {
        public enum IntroCloseReasonEnum
        {
            Exit,
            Continue
        }

        public delegate void IntroClosedCallback(IntroCloseReasonEnum CloseReason);

        private readonly string m_sProgramName;

        public ScoreboardIntro(string ProgramName)
        {
            m_sProgramName = ProgramName;
        }

        /// <summary>
        /// Shows the intro without waiting; Closed is called once the window has closed.
        /// </summary>
        public void Show(IntroClosedCallback Closed)
        {
            IntroCloseReasonEnum TheCloseReason = IntroCloseReasonEnum.Exit;
            Form TheForm = new Form();
            Label lblProgramName = new Label();
            Button btnStart = new Button();
            Button btnExit = new Button();

            TheForm.Text = m_sProgramName;
            TheForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            TheForm.MaximizeBox = false;
            TheForm.MinimizeBox = false;
            TheForm.StartPosition = FormStartPosition.CenterScreen;
            TheForm.ClientSize = new Size(360, 130);
            lblProgramName.Text = m_sProgramName;
            lblProgramName.Font = new Font(TheForm.Font.FontFamily, 14f, FontStyle.Bold);
            lblProgramName.AutoSize = true;
            lblProgramName.Location = new Point(12, 20);
            btnStart.Text = "Start";
            btnStart.Location = new Point(192, 90);
            btnStart.Click += delegate
            {
                TheCloseReason = IntroCloseReasonEnum.Continue;
                TheForm.Close();
            };
            btnExit.Text = "Exit";
            btnExit.Location = new Point(273, 90);
            btnExit.Click += delegate { TheForm.Close(); };
            TheForm.Controls.Add(lblProgramName);
            TheForm.Controls.Add(btnStart);
            TheForm.Controls.Add(btnExit);
            TheForm.AcceptButton = btnStart;
            TheForm.CancelButton = btnExit;
            TheForm.FormClosed += delegate
            {
                lblProgramName.Font.Dispose();
                Closed(TheCloseReason);
            };
            TheForm.Show();
        }
    }
}
