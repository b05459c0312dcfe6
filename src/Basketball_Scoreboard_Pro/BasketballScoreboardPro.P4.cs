using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    public partial class BasketballScoreboardPro
    {
        private Icon m_oIcon;

        /// <summary>
        /// The program's icon, which its dialogs show in their title bars: the icon of the program
        /// file, read once.
        /// </summary>
        public Icon Icon
        {
            get
            {
                if (m_oIcon == null)
                {
                    m_oIcon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
                }
                return m_oIcon;
            }
        }
    }
}
