using System.Threading;
using System.Windows.Forms;

namespace GALRARIX.Scoreboard
{
    /// <summary>
    /// The scoreboard program: MainCore creates it, lets it build its parts and runs the message
    /// loop, with no main form, until DoCloseScoreboardProcess ends it.
    /// </summary>
    public abstract class BaseScoreboard
    {
        private ApplicationContext m_oApplicationContext;
        private bool m_Closing;

        /// <summary>
        /// Runs the whole program and returns when the scoreboard has closed.
        /// </summary>
        public static void MainCore<T>() where T : BaseScoreboard, new()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            T TheScoreboard = new T();
            TheScoreboard.m_oApplicationContext = new ApplicationContext();
            TheScoreboard.InitializeScoreboard();
            // The scoreboard may already have closed during its initialisation (the user left at
            // the intro, or no screen could be shown); then there is no loop to run.
            if (!TheScoreboard.m_Closing)
            {
                Application.Run(TheScoreboard.m_oApplicationContext);
            }
        }

        public abstract string ProgramName { get; }

        /// <summary>
        /// The derived scoreboard builds its own parts here (options, components, intro); it runs
        /// before the message loop starts.
        /// </summary>
        protected abstract void InitializeScoreboard();

        /// <summary>
        /// Closes the scoreboard's parts; called once by DoCloseScoreboardProcess.
        /// </summary>
        protected virtual void CloseScoreboard()
        {
        }

        /// <summary>
        /// Closes the scoreboard once and ends the message loop; later calls do nothing.
        /// </summary>
        protected void DoCloseScoreboardProcess()
        {
            if (m_Closing)
            {
                return;
            }
            m_Closing = true;
            CloseScoreboard();
            if (m_oApplicationContext != null)
            {
                m_oApplicationContext.ExitThread();
            }
        }

        /// <summary>
        /// A screen the user is closing asks here. Closing one screen closes the scoreboard: when
        /// ConfirmClose is set the user is asked first, and No sets Cancel. The close of the
        /// scoreboard runs after the asking screen has closed.
        /// </summary>
        public void FormClosing(ref bool Cancel, bool ConfirmClose)
        {
            if (Cancel || m_Closing)
            {
                return;
            }
            if (ConfirmClose && !AskToCloseScoreboard())
            {
                Cancel = true;
                return;
            }
            SynchronizationContext TheContext = SynchronizationContext.Current;
            if (TheContext is WindowsFormsSynchronizationContext)
            {
                TheContext.Post(delegate { DoCloseScoreboardProcess(); }, null);
            }
            else
            {
                DoCloseScoreboardProcess();
            }
        }

        /// <summary>
        /// True when the user answers Yes to closing the scoreboard.
        /// </summary>
        protected virtual bool AskToCloseScoreboard()
        {
            return MessageBox.Show("Are you sure you want to close the scoreboard?", ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
