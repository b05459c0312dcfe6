/*
 * The dialog builds its controls in code and starts from the open window's bounds when there is
 * one, else from the saved FormState. Ticking coordinates asks the owner through
 * PositionUsingCoordinatesSelecting, and a cancelled request switches back to the interactive
 * choice. OK records the open window's state, writes the mode and bounds into the screen's
 * FormState, applies them to the window and closes with DialogResult.OK. The owning row reads that
 * result when the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// Sets where one profile screen's window goes: an ordinary window the user moves and sizes,
    /// or a borderless window at given coordinates. Choosing coordinates may be refused through
    /// PositionUsingCoordinatesSelecting. OK applies the choice to the open window.
    /// </summary>
    internal class frmProfileScreenWizard : Form
    {
        /// <summary>
        /// The part of the screen's settings the wizard opens at.
        /// </summary>
        public enum StepEnum
        {
            SizePosition
        }

        /// <summary>
        /// The args start with Cancel false; a handler sets it to refuse coordinates.
        /// </summary>
        public delegate void PositionUsingCoordinatesSelectingEventHandler(frmProfileScreenWizard sender, ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e);
        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;

        /// <summary>
        /// The screen whose FormState OK writes and whose open window it moves.
        /// </summary>
        private readonly ProfileScreen m_oProfileScreen;
        private readonly RadioButton rbInteractive;
        private readonly RadioButton rbCoordinates;
        private readonly NumericUpDown nudLeft;
        private readonly NumericUpDown nudTop;
        private readonly NumericUpDown nudWidth;
        private readonly NumericUpDown nudHeight;
        /// <summary>
        /// True while the radio buttons are set in code, so the coordinates event is not raised.
        /// </summary>
        private bool m_Loading;

        public frmProfileScreenWizard(ProfileScreen TheProfileScreen)
        {
            Button btnOK = new Button();
            Button btnCancel = new Button();
            // The open window's bounds show where it is now rather than the last saved state.
            Rectangle TheBounds = TheProfileScreen.Form != null ? TheProfileScreen.Form.Bounds : TheProfileScreen.FormState.Bounds;

            m_oProfileScreen = TheProfileScreen;
            // The title uses the group's name, not the chosen design's name.
            Text = "Size and Position - " + TheProfileScreen.ProfileScreenType.ProfileScreenTypeGroup.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 180);

            rbInteractive = new RadioButton();
            rbInteractive.Text = "Move and size the window yourself";
            rbInteractive.AutoSize = true;
            rbInteractive.Location = new Point(12, 12);
            rbCoordinates = new RadioButton();
            rbCoordinates.Text = "Position using coordinates (window without border)";
            rbCoordinates.AutoSize = true;
            rbCoordinates.Location = new Point(12, 36);
            rbCoordinates.CheckedChanged += rbCoordinates_CheckedChanged;
            Controls.Add(rbInteractive);
            Controls.Add(rbCoordinates);

            // Left and top may go down to -100000, so positions left of or above the main screen
            // fit; width and height need at least 1.
            nudLeft = AddNumber("Left:", 30, 66, TheBounds.Left, -100000);
            nudTop = AddNumber("Top:", 180, 66, TheBounds.Top, -100000);
            nudWidth = AddNumber("Width:", 30, 100, TheBounds.Width, 1);
            nudHeight = AddNumber("Height:", 180, 100, TheBounds.Height, 1);

            btnOK.Text = "OK";
            btnOK.Location = new Point(162, 142);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(243, 142);
            btnCancel.DialogResult = DialogResult.Cancel;
            // Setting DialogResult does not close a form opened with Show, so Cancel closes it
            // here.
            btnCancel.Click += delegate { Close(); };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            m_Loading = true;
            // Set under m_Loading, so a screen already in coordinates mode does not ask again.
            rbCoordinates.Checked = TheProfileScreen.FormState.Mode == FormState.FormStateModeEnum.Coordinates;
            rbInteractive.Checked = !rbCoordinates.Checked;
            m_Loading = false;
            // The number fields are enabled only in coordinates mode.
            UpdateNumbersEnabled();
        }

        private NumericUpDown AddNumber(string Caption, int Left, int Top, int Value, int Minimum)
        {
            Label TheLabel = new Label();
            NumericUpDown TheNumber = new NumericUpDown();

            TheLabel.Text = Caption;
            TheLabel.AutoSize = true;
            TheLabel.Location = new Point(Left, Top + 3);
            TheNumber.Minimum = Minimum;
            TheNumber.Maximum = 100000;
            // Values below the minimum are raised to it; for example width 0 becomes 1.
            TheNumber.Value = Math.Max(Value, Minimum);
            TheNumber.Location = new Point(Left + 50, Top);
            TheNumber.Width = 80;
            Controls.Add(TheLabel);
            Controls.Add(TheNumber);
            return TheNumber;
        }

        private void UpdateNumbersEnabled()
        {
            nudLeft.Enabled = rbCoordinates.Checked;
            nudTop.Enabled = rbCoordinates.Checked;
            nudWidth.Enabled = rbCoordinates.Checked;
            nudHeight.Enabled = rbCoordinates.Checked;
        }

        private void rbCoordinates_CheckedChanged(object sender, EventArgs e)
        {
            // Only a switch to coordinates is asked about; the interactive choice is never
            // refused.
            if (!m_Loading && rbCoordinates.Checked)
            {
                ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs TheArgs = new ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs(false);
                PositionUsingCoordinatesSelecting?.Invoke(this, TheArgs);
                if (TheArgs.Cancel)
                {
                    m_Loading = true;
                    // Ticking the interactive button unchecks coordinates, and the number fields
                    // are then disabled below.
                    rbInteractive.Checked = true;
                    m_Loading = false;
                }
            }
            UpdateNumbersEnabled();
        }

        /// <summary>
        /// An ordinary window keeps the place it has now; coordinates place it exactly.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            FormState TheState = m_oProfileScreen.FormState;

            if (m_oProfileScreen.Form != null)
            {
                // Recorded first, so in interactive mode the FormState keeps the window's current
                // place, as only Mode changes below.
                m_oProfileScreen.Form.RecordFormState();
            }
            if (rbCoordinates.Checked)
            {
                TheState.Mode = FormState.FormStateModeEnum.Coordinates;
                // NumericUpDown values are decimals, cast to int within the fields' range.
                TheState.Bounds = new Rectangle((int)nudLeft.Value, (int)nudTop.Value, (int)nudWidth.Value, (int)nudHeight.Value);
                // A window placed by coordinates is neither maximized nor full screen.
                TheState.IsMaximized = false;
                TheState.IsFullScreen = false;
            }
            else
            {
                TheState.Mode = FormState.FormStateModeEnum.Interactive;
            }
            if (m_oProfileScreen.Form != null)
            {
                // Without an open window the new state only waits in FormState until the screen is
                // shown.
                m_oProfileScreen.Form.ApplyFormState(TheState);
            }
            // The owning row reads OK on FormClosed to raise an Edit change.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
