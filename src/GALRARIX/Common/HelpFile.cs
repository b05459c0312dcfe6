using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// The program's help. No help content comes with the program, so the help window shows the
    /// program's name and, when asked, a "Purchase information" link that raises
    /// PurchaseInformationClicked.
    /// </summary>
    internal class HelpFile
    {
        public delegate void PurchaseInformationClickedEventHandler(HelpFile sender, IWin32Window SourceForm);
        public event PurchaseInformationClickedEventHandler PurchaseInformationClicked;

        private readonly string m_sProgramName;
        private Form m_oHelpForm;

        public HelpFile(string ProgramName)
        {
            m_sProgramName = ProgramName;
        }

        /// <summary>
        /// Shows the help window beside owner; an open help window is brought forward instead.
        /// </summary>
        public void Show(FormWrapper owner, bool ShowPurchaseInformation)
        {
            if (m_oHelpForm != null)
            {
                m_oHelpForm.Activate();
                return;
            }
            Form TheForm = new Form();
            Label lblProgramName = new Label();
            LinkLabel lnkPurchaseInformation = new LinkLabel();

            TheForm.Text = m_sProgramName + " Help";
            TheForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            TheForm.MaximizeBox = false;
            TheForm.MinimizeBox = false;
            TheForm.StartPosition = FormStartPosition.CenterScreen;
            TheForm.ClientSize = new Size(320, 90);
            lblProgramName.Text = m_sProgramName;
            lblProgramName.AutoSize = true;
            lblProgramName.Location = new Point(12, 12);
            lnkPurchaseInformation.Text = "Purchase information";
            lnkPurchaseInformation.AutoSize = true;
            lnkPurchaseInformation.Location = new Point(12, 48);
            lnkPurchaseInformation.Visible = ShowPurchaseInformation;
            lnkPurchaseInformation.LinkClicked += delegate { PurchaseInformationClicked?.Invoke(this, TheForm); };
            TheForm.Controls.Add(lblProgramName);
            TheForm.Controls.Add(lnkPurchaseInformation);
            TheForm.FormClosed += delegate { m_oHelpForm = null; };
            m_oHelpForm = TheForm;
            TheForm.Show(owner == null ? null : owner.Form);
        }
    }
}
