using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GALRARIX.NetworkConnection
{
    /// <summary>
    /// A small TCP client for text: Connect works in the background, each line received is one
    /// message, and every event is raised on the thread that created the client (the UI thread).
    /// Events of a connection that Disconnect or a new Connect replaced are dropped.
    /// </summary>
    internal class NetClient
    {
        public delegate void ConnectedEventHandler();
        public delegate void ConnectFailedEventHandler(ref string ErrorMessage);
        public delegate void DataReceivedEventHandler(string Message);
        public delegate void DisonnectedEventHandler();
        public event ConnectedEventHandler Connected;
        public event ConnectFailedEventHandler ConnectFailed;
        public event DataReceivedEventHandler DataReceived;
        public event DisonnectedEventHandler Disonnected;

        private readonly SynchronizationContext m_oContext;
        private readonly object m_oLock = new object();
        private TcpClient m_oClient;
        /// <summary>
        /// Counts Connect and Disconnect calls; an event is raised only while its connection's
        /// number is still the current one.
        /// </summary>
        private long m_lGeneration;

        public NetClient()
        {
            // This is null off a UI thread, and Raise then calls handlers on the socket's own
            // threads.
            m_oContext = SynchronizationContext.Current;
        }

        public void Connect(ref string ServerAddress, ref int ServerPort)
        {
            TcpClient TheClient = new TcpClient();
            long TheGeneration;

            // Closes and outdates the previous connection before this one takes a new number, so
            // that connection's late events are dropped.
            Disconnect();
            lock (m_oLock)
            {
                m_oClient = TheClient;
                TheGeneration = ++m_lGeneration;
            }
            try
            {
                TheClient.BeginConnect(ServerAddress, ServerPort, delegate (IAsyncResult TheResult) { ConnectCallback(TheResult, TheClient, TheGeneration); }, null);
            }
            catch (Exception ex) when (ex is SocketException || ex is ArgumentException)
            {
                // A failure to start the connect still arrives as ConnectFailed. With a context it
                // is posted, not raised inside Connect.
                ConnectionEnded(TheClient, TheGeneration, ex.Message);
            }
        }

        /// <summary>
        /// Sends the text as it is; a failed send drops the connection.
        /// </summary>
        public void SendData(ref string Message)
        {
            TcpClient TheClient;
            long TheGeneration;
            byte[] TheBytes = Encoding.UTF8.GetBytes(Message);

            lock (m_oLock)
            {
                TheClient = m_oClient;
                TheGeneration = m_lGeneration;
            }
            // Text sent while still connecting, or after the connection ended, is dropped without
            // notice.
            if (TheClient == null || !TheClient.Connected)
            {
                return;
            }
            try
            {
                // Write blocks the calling thread until the bytes are handed to the socket.
                TheClient.GetStream().Write(TheBytes, 0, TheBytes.Length);
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                ConnectionEnded(TheClient, TheGeneration, null);
            }
        }

        /// <summary>
        /// Closes the connection without raising Disonnected.
        /// </summary>
        public void Disconnect()
        {
            TcpClient TheClient;

            lock (m_oLock)
            {
                TheClient = m_oClient;
                m_oClient = null;
                // Bumped even with no client, so events already posted for the old connection are
                // dropped.
                m_lGeneration++;
            }
            if (TheClient != null)
            {
                // Closing makes a pending EndConnect or ReadLine throw. Their ConnectionEnded
                // calls then find m_oClient changed and return.
                TheClient.Close();
            }
        }

        private void ConnectCallback(IAsyncResult TheResult, TcpClient TheClient, long TheGeneration)
        {
            try
            {
                TheClient.EndConnect(TheResult);
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is NullReferenceException)
            {
                ConnectionEnded(TheClient, TheGeneration, ex.Message);
                return;
            }
            // Connected is queued before the reader starts, so it comes ahead of the first
            // DataReceived.
            Raise(TheGeneration, delegate { Connected?.Invoke(); });
            Thread TheReader = new Thread(delegate () { ReadLines(TheClient, TheGeneration); });
            TheReader.IsBackground = true;
            TheReader.Start();
        }

        private void ReadLines(TcpClient TheClient, long TheGeneration)
        {
            try
            {
                StreamReader TheReader = new StreamReader(TheClient.GetStream(), Encoding.UTF8);
                string TheLine;
                while ((TheLine = TheReader.ReadLine()) != null)
                {
                    // The loop reuses TheLine while the delegate runs later, so each message keeps
                    // its own copy.
                    string TheMessage = TheLine;
                    Raise(TheGeneration, delegate { DataReceived?.Invoke(TheMessage); });
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
            }
            // Reached on end of stream and on a read error alike, and both count as Disonnected.
            ConnectionEnded(TheClient, TheGeneration, null);
        }

        /// <summary>
        /// Closes a connection that failed (ErrorMessage set: ConnectFailed) or was lost
        /// (Disonnected), once, and only while it is the current one.
        /// </summary>
        private void ConnectionEnded(TcpClient TheClient, long TheGeneration, string ErrorMessage)
        {
            lock (m_oLock)
            {
                // The first caller to clear m_oClient wins. Repeated or stale calls return here
                // without closing or raising.
                if (m_oClient != TheClient)
                {
                    return;
                }
                m_oClient = null;
            }
            TheClient.Close();
            if (ErrorMessage == null)
            {
                Raise(TheGeneration, delegate { Disonnected?.Invoke(); });
            }
            else
            {
                Raise(TheGeneration, delegate
                {
                    // A handler may change the ref argument, but the change goes nowhere.
                    string TheErrorMessage = ErrorMessage;
                    ConnectFailed?.Invoke(ref TheErrorMessage);
                });
            }
        }

        private void Raise(long TheGeneration, Action TheEvent)
        {
            SendOrPostCallback TheCallback = delegate
            {
                bool IsCurrent;
                lock (m_oLock)
                {
                    // Checked when the callback runs, not when it is posted, so a Disconnect in
                    // between still drops the event.
                    IsCurrent = TheGeneration == m_lGeneration;
                }
                if (IsCurrent)
                {
                    TheEvent();
                }
            };
            if (m_oContext == null)
            {
                TheCallback(null);
            }
            else
            {
                m_oContext.Post(TheCallback, null);
            }
        }
    }
}
