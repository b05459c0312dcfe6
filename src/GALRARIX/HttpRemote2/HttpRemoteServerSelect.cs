using System;
using System.Net;
using System.Windows.Forms;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Edits the web remote's options: the port (free port from a preferred one, or fixed) and
    /// the user name and password, which can only be changed while the remote is stopped, and
    /// shows the address to type into a browser. Field edits go straight into Options and raise
    /// OptionsChanged. The running box does not change Options itself: it raises
    /// RunningChangeRequested and the owner decides.
    /// </summary>
    internal partial class HttpRemoteServerSelect
    {
        public delegate void OptionsChangedEventHandler(HttpRemoteServerSelect sender);
        public event OptionsChangedEventHandler OptionsChanged;
        public delegate void RunningChangeRequestedEventHandler(HttpRemoteServerSelect sender, bool NewRunning);
        public event RunningChangeRequestedEventHandler RunningChangeRequested;

        private HttpRemoteServerOption m_oOptions;
        private IPEndPoint m_oLocalEndPoint;
        private string m_sMessage = "";
        private long m_lLoadingOptions;

        public HttpRemoteServerSelect()
        {
            InitializeComponent();
            LoadOptions();
        }

        public HttpRemoteServerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                LoadOptions();
            }
        }

        /// <summary>
        /// The address and port a browser reaches the running remote at; null while it is stopped.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get
            {
                return m_oLocalEndPoint;
            }
            set
            {
                m_oLocalEndPoint = value;
                UpdateStatus();
            }
        }

        /// <summary>
        /// A problem to show under the address, such as a port that could not be opened.
        /// </summary>
        public string Message
        {
            get
            {
                return m_sMessage;
            }
            set
            {
                m_sMessage = value ?? "";
                UpdateStatus();
            }
        }

        private void LoadOptions()
        {
            bool Editable = m_oOptions != null && !m_oOptions.Running.Value;

            m_lLoadingOptions += 1;
            chkRunning.Enabled = m_oOptions != null;
            rbPortAuto.Enabled = Editable;
            rbPortFixed.Enabled = Editable;
            txtUsername.Enabled = Editable;
            txtPassword.Enabled = Editable;
            if (m_oOptions != null)
            {
                chkRunning.Checked = m_oOptions.Running.Value;
                rbPortAuto.Checked = m_oOptions.PortAuto.Value;
                rbPortFixed.Checked = !m_oOptions.PortAuto.Value;
                nudPortAutoPreferred.Value = Math.Max(nudPortAutoPreferred.Minimum, Math.Min(nudPortAutoPreferred.Maximum, m_oOptions.PortAutoPreferred.Value));
                nudPort.Value = Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, m_oOptions.Port.Value));
                txtUsername.Text = m_oOptions.Username.Value;
                txtPassword.Text = m_oOptions.Password.Value;
            }
            nudPortAutoPreferred.Enabled = Editable && rbPortAuto.Checked;
            nudPort.Enabled = Editable && rbPortFixed.Checked;
            m_lLoadingOptions -= 1;
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            string Status;

            if (m_oLocalEndPoint == null)
            {
                Status = "The web remote is stopped.";
            }
            else
            {
                Status = "The web remote is running. On a phone or computer on the same network, open a browser at:" + Environment.NewLine + "http://" + m_oLocalEndPoint.ToString() + "/";
            }
            if (m_sMessage.Length > 0)
            {
                Status += Environment.NewLine + Environment.NewLine + m_sMessage;
            }
            lblStatus.Text = Status;
        }

        private void RaiseOptionsChanged()
        {
            if (m_lLoadingOptions > 0 || m_oOptions == null)
            {
                return;
            }
            OptionsChanged?.Invoke(this);
        }

        private void chkRunning_Click(object sender, EventArgs e)
        {
            if (m_oOptions == null)
            {
                return;
            }
            // The box does not check itself (AutoCheck is off): it shows the option once the owner
            // has decided.
            RunningChangeRequested?.Invoke(this, !chkRunning.Checked);
        }

        private void rbPortAuto_CheckedChanged(object sender, EventArgs e)
        {
            nudPortAutoPreferred.Enabled = rbPortAuto.Enabled && rbPortAuto.Checked;
            nudPort.Enabled = rbPortFixed.Enabled && rbPortFixed.Checked;
            if (m_lLoadingOptions > 0 || m_oOptions == null)
            {
                return;
            }
            m_oOptions.PortAuto.Value = rbPortAuto.Checked;
            RaiseOptionsChanged();
        }

        private void nudPortAutoPreferred_ValueChanged(object sender, EventArgs e)
        {
            if (m_lLoadingOptions > 0 || m_oOptions == null)
            {
                return;
            }
            m_oOptions.PortAutoPreferred.Value = (int)nudPortAutoPreferred.Value;
            RaiseOptionsChanged();
        }

        private void nudPort_ValueChanged(object sender, EventArgs e)
        {
            if (m_lLoadingOptions > 0 || m_oOptions == null)
            {
                return;
            }
            m_oOptions.Port.Value = (int)nudPort.Value;
            RaiseOptionsChanged();
        }

        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            if (m_lLoadingOptions > 0 || m_oOptions == null)
            {
                return;
            }
            m_oOptions.Username.Value = txtUsername.Text;
            RaiseOptionsChanged();
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (m_lLoadingOptions > 0 || m_oOptions == null)
            {
                return;
            }
            m_oOptions.Password.Value = txtPassword.Text;
            RaiseOptionsChanged();
        }
    }
}
