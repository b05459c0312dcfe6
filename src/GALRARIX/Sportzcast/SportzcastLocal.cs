/*
 * Wraps a NetClient connection and tracks it as None, Connecting or Connected, turning the
 * client's callbacks into ConnectComplete and Disconnected events. Connect moves to Connecting
 * before asking the client to connect. The Connected and ConnectFailed handlers act only in that
 * state, so a result that arrives after Disconnect has reset the state is dropped. SendData writes
 * a scoreboard record as one newline-terminated line and does nothing unless the state is
 * Connected.
 */
using System;
using System.Collections.Generic;
using GALRARIX.NetworkConnection;


namespace GALRARIX.Sportzcast {

    internal class SportzcastLocal {

        /// <summary>
        /// Result of one connect attempt: ErrorMessage is null when Connected is true, and
        /// otherwise carries the prefixed client message.
        /// </summary>
        public class ConnectResult {
            private bool m_Connected;
            private string m_sErrorMessage;


            public ConnectResult(bool TheConnected, string TheErrorMessage) {
                m_Connected = TheConnected;
                m_sErrorMessage = TheErrorMessage;
            }


            public bool Connected {
                get {
                    return this.m_Connected;
                }
            }

            public string ErrorMessage {
                get {
                    return this.m_sErrorMessage;
                }
            }

        }


        public delegate void ConnectCompleteEventHandler(SportzcastLocal sender, ConnectResult Result);
        public delegate void DisconnectedEventHandler(SportzcastLocal sender); 

        private enum ClientStateEnum {
            None,
            Connecting,
            Connected
        }


        private NetClient _m_oClient;
        private ClientStateEnum m_oClientState;

        /// <summary>
        /// Setting the client moves the four handlers from the old instance to the new one. The
        /// delegates built here compare equal to those built by an earlier set, since they wrap the
        /// same methods on the same object, so the -= lines detach what the previous call attached.
        /// </summary>
        private NetClient m_oClient {
            get {
                return this._m_oClient;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                NetClient.DisonnectedEventHandler DisonnectedHandler = new NetClient.DisonnectedEventHandler(this.m_oClient_Disonnected);
                NetClient.DataReceivedEventHandler DataReceivedHandler = new NetClient.DataReceivedEventHandler(this.m_oClient_DataReceived);
                NetClient.ConnectFailedEventHandler ConnectFailedHandler = new NetClient.ConnectFailedEventHandler(this.m_oClient_ConnectFailed);
                NetClient.ConnectedEventHandler ConnectedHandler = new NetClient.ConnectedEventHandler(this.m_oClient_Connected);

                if (_m_oClient != null) {
                    this._m_oClient.Disonnected -= DisonnectedHandler;
                    this._m_oClient.DataReceived -= DataReceivedHandler;
                    this._m_oClient.ConnectFailed -= ConnectFailedHandler;
                    this._m_oClient.Connected -= ConnectedHandler;
                }

                this._m_oClient = value;

                if (_m_oClient != null) {
                    this._m_oClient.Disonnected += DisonnectedHandler;
                    this._m_oClient.DataReceived += DataReceivedHandler;
                    this._m_oClient.ConnectFailed += ConnectFailedHandler;
                    this._m_oClient.Connected += ConnectedHandler;
                }
            }
        }


        private event ConnectCompleteEventHandler ConnectCompleteEvent;
        public event ConnectCompleteEventHandler ConnectComplete {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                ConnectCompleteEvent = (ConnectCompleteEventHandler)Delegate.Combine(ConnectCompleteEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                ConnectCompleteEvent = (ConnectCompleteEventHandler)Delegate.Remove(ConnectCompleteEvent, value);
            }
        }

        private event DisconnectedEventHandler DisconnectedEvent;
        public event DisconnectedEventHandler Disconnected {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                DisconnectedEvent = (DisconnectedEventHandler)Delegate.Combine(DisconnectedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                DisconnectedEvent = (DisconnectedEventHandler)Delegate.Remove(DisconnectedEvent, value);
            }
        }



        public SportzcastLocal() {
            // Assigning through the property rather than the field is what hooks the client's
            // events.
            m_oClient = new NetClient();
            m_oClientState = ClientStateEnum.None;
        }


        private void m_oClient_Connected() {
            // A Connected callback outside Connecting is ignored and raises nothing, for example
            // one that arrives after Disconnect reset the state to None.
            switch (m_oClientState) {

                case ClientStateEnum.Connecting: {
                        m_oClientState = ClientStateEnum.Connected;

                        ConnectCompleteEventHandler CompleteHandler = ConnectCompleteEvent;
                        if (CompleteHandler != null)
                            CompleteHandler(this, new ConnectResult(true, null));
                    }
                    break;

            }
        }

        private void m_oClient_ConnectFailed(ref string ErrorMessage) {
            switch (m_oClientState) {
                case ClientStateEnum.Connecting: {
                        m_oClientState = ClientStateEnum.None;

                        ConnectCompleteEventHandler CompleteHandler = ConnectCompleteEvent;
                        if (CompleteHandler != null)
                            CompleteHandler(this, new ConnectResult(false, "Failed to connect to server: " + ErrorMessage));
                    }
                    break;
            }
        }

        private void m_oClient_DataReceived(string Message) {
        }

        private void m_oClient_Disonnected() {
            // Raises Disconnected only when a connection was pending or up; once the state is
            // None, a further disconnect callback is silent.
            switch (m_oClientState) {
                case ClientStateEnum.Connecting:
                case ClientStateEnum.Connected: 
                    {
                    m_oClientState = ClientStateEnum.None;

                    DisconnectedEventHandler Handler = DisconnectedEvent;
                    if (Handler != null)
                        Handler(this);

                    }
                    break;
            }
        }


        public void Connect(string ServerAddress, int ServerPort) {
            // The state must be set first: if the client reports success or failure before Connect
            // returns, the handlers would otherwise see None and drop the result.
            m_oClientState = ClientStateEnum.Connecting;
            m_oClient.Connect(ref ServerAddress, ref ServerPort);
        }


        public void SendData(SportzcastScoreboardData Data) {
            // Data offered while not Connected is dropped, not queued; SportzcastLocalDataSender
            // keeps its own pending record for that case.
            if (m_oClientState != ClientStateEnum.Connected)
                return;

            // InsertExtraDataBeforeSend runs on the object Clone returns rather than on Data, so
            // each send gets its own call, including repeated sends of one record.
            SportzcastScoreboardData SendData = Data.Clone();
            SendData.InsertExtraDataBeforeSend();

            // Each record goes out as a single line ending in a newline character.
            string Message = SendData.Data + "\n";
            m_oClient.SendData(ref Message);
        }


        public void Disconnect() {
            switch (m_oClientState) {
                case ClientStateEnum.Connecting:
                case ClientStateEnum.Connected:
                    // The client is told to disconnect before the state drops to None; a
                    // disconnect callback raised after that point finds None and is ignored.
                    this.m_oClient.Disconnect();
                    this.m_oClientState = ClientStateEnum.None;
                    break;
            }
        }
    }

}
