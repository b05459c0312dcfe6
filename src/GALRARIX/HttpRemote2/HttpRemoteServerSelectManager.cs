using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Joins the options tab's HttpRemoteServerSelect to the HttpRemoteServerManager: edits are
    /// applied to the server (and saved) at once. The web remote is a licensed feature: turning
    /// it on asks CanStartServer first and stays off when that answers false.
    /// </summary>
    internal class HttpRemoteServerSelectManager
    {
        public delegate bool CanStartServerDelegate();

        private readonly HttpRemoteServerSelect m_oSelect;
        private readonly HttpRemoteServerManager m_oManager;
        private readonly CanStartServerDelegate m_oCanStartServer;

        public HttpRemoteServerSelectManager(HttpRemoteServerSelect Select, HttpRemoteServerManager Manager, CanStartServerDelegate CanStartServer)
        {
            m_oSelect = Select;
            m_oManager = Manager;
            m_oCanStartServer = CanStartServer;
            m_oSelect.OptionsChanged += m_oSelect_OptionsChanged;
            m_oSelect.RunningChangeRequested += m_oSelect_RunningChangeRequested;
            LoadOptionsToSelect();
        }

        /// <summary>
        /// Shows the current options and where the running server can be reached.
        /// </summary>
        public void LoadOptionsToSelect()
        {
            m_oSelect.Options = m_oManager.Options;
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            HttpRemoteServer Server = m_oManager.Server;

            if (Server.Running)
            {
                m_oSelect.LocalEndPoint = new IPEndPoint(ReachableAddress(Server.Address), Server.Port);
            }
            else
            {
                m_oSelect.LocalEndPoint = null;
            }
            m_oSelect.Message = m_oManager.StartError;
        }

        /// <summary>
        /// A server listening on every address is reached at the computer's first network
        /// address (IPv4), or at the loopback address when it has none.
        /// </summary>
        private static IPAddress ReachableAddress(IPAddress ListenAddress)
        {
            if (!ListenAddress.Equals(IPAddress.Any))
            {
                return ListenAddress;
            }
            foreach (NetworkInterface TheInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (TheInterface.OperationalStatus != OperationalStatus.Up || TheInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation TheAddress in TheInterface.GetIPProperties().UnicastAddresses)
                {
                    if (TheAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return TheAddress.Address;
                    }
                }
            }
            return IPAddress.Loopback;
        }

        private void m_oSelect_OptionsChanged(HttpRemoteServerSelect sender)
        {
            m_oManager.MakeServerUseOptions();
            UpdateStatus();
        }

        private void m_oSelect_RunningChangeRequested(HttpRemoteServerSelect sender, bool NewRunning)
        {
            if (NewRunning && !m_oCanStartServer())
            {
                return;
            }
            m_oManager.Options.Running.Value = NewRunning;
            m_oManager.MakeServerUseOptions();
            LoadOptionsToSelect();
        }
    }
}
