using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Runs the web remote server as its options say. It holds the live option object, so
    /// MakeServerUseOptions applies whatever was last written into it.
    /// </summary>
    public class HttpRemoteServerManager
    {
        public delegate void SaveOptionsEventHandler(HttpRemoteServerManager sender);
        /// <summary>
        /// Raised after every MakeServerUseOptions, which may have changed the options (the port
        /// chosen automatically).
        /// </summary>
        public event SaveOptionsEventHandler SaveOptions;

        /// <summary>
        /// How many ports, from the preferred one up, an automatic choice tries before it tries
        /// the same number from FALLBACK_PORT (ports below 1024 are refused to ordinary users on
        /// some systems).
        /// </summary>
        private const int AUTO_PORT_TRIES = 10;
        private const int FALLBACK_PORT = 8080;

        private readonly HttpRemoteServer m_oServer;
        private readonly HttpRemoteServerOption m_oOptions;
        private string m_sStartError = "";

        internal HttpRemoteServerManager(HttpRemoteServer Server, HttpRemoteServerOption Options)
        {
            m_oServer = Server;
            m_oOptions = Options;
        }

        internal HttpRemoteServer Server
        {
            get
            {
                return m_oServer;
            }
        }

        internal HttpRemoteServerOption Options
        {
            get
            {
                return m_oOptions;
            }
        }

        /// <summary>
        /// Why the server is not running although its options say it should; "" otherwise.
        /// </summary>
        internal string StartError
        {
            get
            {
                return m_sStartError;
            }
        }

        /// <summary>
        /// Applies the user name and password, then stops the server or (re)starts it on the
        /// port the options give. With PortAuto the preferred port is tried first and the port
        /// that opened is written to Port. A port that cannot be opened leaves the server stopped
        /// and StartError set.
        /// </summary>
        public void MakeServerUseOptions()
        {
            m_oServer.Username = m_oOptions.Username.Value;
            m_oServer.Password = m_oOptions.Password.Value;
            m_sStartError = "";
            if (!m_oOptions.Running.Value)
            {
                m_oServer.Stop();
            }
            else if (m_oOptions.PortAuto.Value)
            {
                StartOnFirstFreePort();
            }
            else if (!(m_oServer.Running && m_oServer.Port == m_oOptions.Port.Value))
            {
                TryStart(m_oOptions.Port.Value);
            }
            SaveOptions?.Invoke(this);
        }

        /// <summary>
        /// A server that already runs on one of the ports tried, and on Port, is left running.
        /// </summary>
        private void StartOnFirstFreePort()
        {
            List<int> Ports = new List<int>();

            for (int Index = 0; Index < AUTO_PORT_TRIES; Index++)
            {
                Ports.Add(m_oOptions.PortAutoPreferred.Value + Index);
            }
            for (int Index = 0; Index < AUTO_PORT_TRIES; Index++)
            {
                Ports.Add(FALLBACK_PORT + Index);
            }
            if (m_oServer.Running && m_oServer.Port == m_oOptions.Port.Value && Ports.Contains(m_oServer.Port))
            {
                return;
            }
            foreach (int ThePort in Ports)
            {
                if (TryStart(ThePort))
                {
                    m_oOptions.Port.Value = ThePort;
                    m_sStartError = "";
                    return;
                }
            }
        }

        private bool TryStart(int ThePort)
        {
            try
            {
                m_oServer.Start(ThePort);
                return true;
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is SocketException || ex is ArgumentException)
            {
                m_sStartError = "Port " + ThePort.ToString() + " could not be opened: " + ex.Message;
                return false;
            }
        }
    }
}
