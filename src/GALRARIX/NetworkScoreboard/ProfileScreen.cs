using System;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// One screen of the profile: its type, whether it is shown, where its window goes and, while
    /// shown, its open form. A disabled screen stays in the profile so its window state is kept.
    /// </summary>
    internal class ProfileScreen
    {
        private BaseScoreboardForm m_oForm;

        public ProfileScreen(ProfileScreenType TheProfileScreenType)
        {
            ProfileScreenType = TheProfileScreenType;
            FormState = new FormState();
        }

        public ProfileScreenType ProfileScreenType { get; }

        public bool Enabled { get; set; }

        public FormState FormState { get; }

        /// <summary>
        /// The open form; it clears itself when the form closes.
        /// </summary>
        public BaseScoreboardForm Form
        {
            get
            {
                return m_oForm;
            }
            set
            {
                if (m_oForm != null)
                {
                    m_oForm.FormClosed -= Form_FormClosed;
                }
                m_oForm = value;
                if (m_oForm != null)
                {
                    m_oForm.FormClosed += Form_FormClosed;
                }
            }
        }

        private void Form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Form = null;
        }
    }
}
