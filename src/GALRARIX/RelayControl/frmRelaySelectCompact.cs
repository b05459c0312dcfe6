/*
 * Builds the relay edit dialog in code: a RelaySelect at the top left, with OK and Cancel
 * right-aligned beneath it. The dialog is sized from the RelaySelect's bounds at construction
 * time. Both buttons close the dialog through their DialogResult. Options passes straight through
 * to the RelaySelect, and ProgramName only changes the title.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.RelayControl
{
    /// <summary>
    /// The dialog RelaySelectCompact opens to edit a relay: a RelaySelect on the options it is
    /// given, with OK and Cancel. The caller decides what OK keeps.
    /// </summary>
    internal class frmRelaySelectCompact : Form
    {
        private const string SCREEN_NAME = "Relay";

        private readonly RelaySelect rsRelay;
        private readonly Button btnOk;
        private readonly Button btnCancel;

        private string m_sProgramName;

        public frmRelaySelectCompact()
        {
            rsRelay = new RelaySelect();
            rsRelay.Location = new Point(12, 12);
            btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.UseVisualStyleBackColor = true;
            btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.UseVisualStyleBackColor = true;

            Controls.Add(rsRelay);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            // Enter presses OK and Escape presses Cancel, and each closes the dialog with its
            // button's DialogResult.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = SCREEN_NAME;

            // The width covers the RelaySelect or both 75-pixel buttons with a 6-pixel gap,
            // whichever is wider, plus a 12-pixel right margin. For example, a Right of 300 gives
            // 312, which puts Cancel at x 225 and OK at x 144. Layout reads the RelaySelect's size
            // once, here.
            int TheWidth = System.Math.Max(rsRelay.Right, 2 * 75 + 6) + 12;
            btnCancel.SetBounds(TheWidth - 12 - 75, rsRelay.Bottom + 12, 75, 23);
            btnOk.SetBounds(btnCancel.Left - 6 - 75, rsRelay.Bottom + 12, 75, 23);
            ClientSize = new Size(TheWidth, btnOk.Bottom + 12);
        }

        /// <summary>
        /// No copy is held by the dialog; reads and writes go straight to the RelaySelect.
        /// </summary>
        public RelayOption Options
        {
            get
            {
                return rsRelay.Options;
            }
            set
            {
                rsRelay.Options = value;
            }
        }

        public string ProgramName
        {
            get
            {
                return m_sProgramName;
            }
            set
            {
                m_sProgramName = value;
                // A null or empty name leaves the title as just the screen name; otherwise the
                // title becomes the screen name, " - " and the name.
                Text = string.IsNullOrEmpty(value) ? SCREEN_NAME : SCREEN_NAME + " - " + value;
            }
        }
    }
}
