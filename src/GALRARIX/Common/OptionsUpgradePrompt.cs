using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Offers to bring in the settings of an earlier version of the program, through the
    /// upgraders it was given, in their order.
    /// </summary>
    internal class OptionsUpgradePrompt
    {
        /// <summary>
        /// UserChoseToUpgrade: the user asked, so finding nothing is said. FirstRun: offered on
        /// the program's first run; finding nothing says nothing.
        /// </summary>
        public enum UpgradeModeEnum
        {
            UserChoseToUpgrade,
            FirstRun
        }

        private readonly string m_sProgramName;
        private readonly IOptionsUpgraderBase[] m_oUpgraders;

        public OptionsUpgradePrompt(string ProgramName, params IOptionsUpgraderBase[] Upgraders)
        {
            m_sProgramName = ProgramName;
            m_oUpgraders = Upgraders;
        }

        public bool CanUpgradeFromPreviousVersion()
        {
            foreach (IOptionsUpgraderBase TheUpgrader in m_oUpgraders)
            {
                if (TheUpgrader.CanUpgradeFromPreviousVersion())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks about each earlier version whose settings are found; returns the upgrader of the
        /// first the user accepts, or null.
        /// </summary>
        public IOptionsUpgraderBase PromptToUpgrade(UpgradeModeEnum UpgradeMode, IWin32Window owner)
        {
            bool FoundAny = false;

            foreach (IOptionsUpgraderBase TheUpgrader in m_oUpgraders)
            {
                if (!TheUpgrader.CanUpgradeFromPreviousVersion())
                {
                    continue;
                }
                FoundAny = true;
                if (MessageBox.Show(owner, "Settings of " + TheUpgrader.PreviousVersionProgramName + " were found on this computer." + "\r\n\r\n" + "Do you want to import them into " + m_sProgramName + "?", m_sProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return TheUpgrader;
                }
            }
            if (!FoundAny && UpgradeMode == UpgradeModeEnum.UserChoseToUpgrade)
            {
                MessageBox.Show(owner, "No settings of an earlier version were found on this computer.", m_sProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return null;
        }
    }
}
