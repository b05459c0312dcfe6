/*
 * A user control that builds its group box in code and binds a check box, a text box and a
 * NumberSelect to the three members of a DataOutputOption. Assigning Options hands each member to
 * its binding, or null to all three. UpdateEditable greys the whole group while there is no
 * option, and greys the address and port while the box is clear. It runs on construction, on each
 * option change and on each CheckedChanged. UpdateLayout places the controls from their preferred
 * sizes and runs again whenever the font changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Edits a DataOutputOption: whether the data output runs and the address and port of the
    /// Sportzcast receiver it sends to. The address and port can be edited only while the
    /// output is on.
    /// </summary>
    internal class DataOutputSelect : UserControl
    {
        private readonly GroupBox gbSportzcast;
        private readonly CheckBox chkDataOutputEnabled;
        private readonly Label lblServerAddress;
        private readonly TextBox txtServerAddress;
        private readonly Label lblServerPort;
        private readonly NumberSelect nsServerPort;

        private readonly CheckboxBinding m_oDataOutputEnabledBinding;
        private readonly TextBoxBinding m_oServerAddressBinding;
        private readonly NumberSelectIntegerBinding m_oServerPortBinding;

        /// <summary>
        /// Stays null until Options is set, and while it is null the whole group is disabled.
        /// </summary>
        private DataOutputOption m_oOptions;

        public DataOutputSelect()
        {
            gbSportzcast = new GroupBox();
            gbSportzcast.Text = "Sportzcast";
            chkDataOutputEnabled = new CheckBox();
            chkDataOutputEnabled.Text = "Send the scoreboard data to a Sportzcast receiver";
            chkDataOutputEnabled.AutoSize = true;
            lblServerAddress = new Label();
            lblServerAddress.Text = "Server address:";
            lblServerAddress.AutoSize = true;
            txtServerAddress = new TextBox();
            lblServerPort = new Label();
            lblServerPort.Text = "Server port:";
            lblServerPort.AutoSize = true;
            nsServerPort = new NumberSelect();
            // Limits the port to 1 through 65535, the usable TCP and UDP port range.
            nsServerPort.Minimum = 1;
            nsServerPort.Maximum = 65535;
            nsServerPort.BoxWidth = 60;
            nsServerPort.ButtonWidthAutoSize = true;
            nsServerPort.TextAlign = HorizontalAlignment.Right;

            gbSportzcast.Controls.Add(chkDataOutputEnabled);
            gbSportzcast.Controls.Add(lblServerAddress);
            gbSportzcast.Controls.Add(txtServerAddress);
            gbSportzcast.Controls.Add(lblServerPort);
            gbSportzcast.Controls.Add(nsServerPort);
            Controls.Add(gbSportzcast);

            // Re-checks editability whenever the box flips, whether the user clicked it or a
            // binding wrote an option's value into it.
            chkDataOutputEnabled.CheckedChanged += chkDataOutputEnabled_CheckedChanged;

            m_oDataOutputEnabledBinding = new CheckboxBinding(chkDataOutputEnabled);
            m_oServerAddressBinding = new TextBoxBinding(txtServerAddress);
            m_oServerPortBinding = new NumberSelectIntegerBinding(nsServerPort);

            // Layout comes first, so the controls have their positions before their enabled state
            // is set.
            UpdateLayout();
            UpdateEditable();
        }

        public DataOutputOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                // A null option hands null to each binding, which detaches all three controls
                // together.
                m_oDataOutputEnabledBinding.Option = m_oOptions?.DataOutputEnabled;
                m_oServerAddressBinding.Option = m_oOptions?.SportzcastServerAddress;
                m_oServerPortBinding.Option = m_oOptions?.SportzcastServerPort;
                // Needed even when the box does not change, because the group's enabled state
                // depends on whether an option is set, and CheckedChanged never reports that.
                UpdateEditable();
            }
        }

        private void UpdateEditable()
        {
            // Children of a disabled group box show as disabled too, so with no option nothing in
            // the group can be edited, whatever the check box says.
            gbSportzcast.Enabled = m_oOptions != null;
            lblServerAddress.Enabled = chkDataOutputEnabled.Checked;
            txtServerAddress.Enabled = chkDataOutputEnabled.Checked;
            lblServerPort.Enabled = chkDataOutputEnabled.Checked;
            nsServerPort.Enabled = chkDataOutputEnabled.Checked;
        }

        private void chkDataOutputEnabled_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEditable();
        }

        private void UpdateLayout()
        {
            int TheTop = 20;
            chkDataOutputEnabled.Location = new Point(12, TheTop);
            // Rows stack downwards: the address row starts 10 pixels below the check box's
            // preferred height, and the port row starts 6 pixels below the text box.
            TheTop = chkDataOutputEnabled.Top + chkDataOutputEnabled.PreferredSize.Height + 10;
            // Both labels get the wider preferred width plus a 6-pixel gap, so the text box and
            // the port box line up in one column.
            int TheLabelWidth = Math.Max(lblServerAddress.PreferredWidth, lblServerPort.PreferredWidth) + 6;
            // Centres the label on its input. For a 23-pixel box and a 15-pixel label, the label
            // sits (23 - 15) / 2 = 4 pixels lower.
            lblServerAddress.Location = new Point(12, TheTop + (txtServerAddress.Height - lblServerAddress.PreferredHeight) / 2);
            txtServerAddress.SetBounds(12 + TheLabelWidth, TheTop, 200, txtServerAddress.Height);
            TheTop = txtServerAddress.Bottom + 6;
            lblServerPort.Location = new Point(12, TheTop + (nsServerPort.Height - lblServerPort.PreferredHeight) / 2);
            nsServerPort.Location = new Point(12 + TheLabelWidth, TheTop);
            // The group is as wide as the further right of the check box and the text box, plus a
            // 12-pixel margin.
            int TheWidth = Math.Max(chkDataOutputEnabled.Left + chkDataOutputEnabled.PreferredSize.Width, txtServerAddress.Right) + 12;
            // The group sits at the control's corner. Its height ends 12 pixels below the port
            // box, and the control's own size is left as it is.
            gbSportzcast.SetBounds(0, 0, TheWidth, nsServerPort.Bottom + 12);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // Preferred sizes and a single-line text box's height follow the font, so every
            // position is worked out again.
            UpdateLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The bindings are disposed with the control. On disposal, CheckboxBinding removes
                // its CheckedChanged handler from the box.
                m_oDataOutputEnabledBinding.Dispose();
                m_oServerAddressBinding.Dispose();
                m_oServerPortBinding.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
