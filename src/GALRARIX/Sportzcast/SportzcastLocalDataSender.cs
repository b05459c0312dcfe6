/*
 * Keeps one scoreboard stream flowing to a server through SportzcastLocal, connecting on demand
 * and resending the last record on a timer. The first SendData while Disconnected stores a copy
 * and starts a connect. Further calls while Connecting replace that copy, so only the newest one
 * is sent once ConnectComplete reports success. While Connected, each record is sent at once and
 * the auto-send timer restarts, resending the same record every 5000 ms until newer data arrives.
 * Failed connects and drops return the state to Disconnected and raise ErrorOccurred or
 * Disconnected, and the next SendData tries to connect again.
 */
using System;
using System.Collections.Generic;
using GALRARIX.NetworkConnection;
using System.Windows.Forms;


namespace GALRARIX.Sportzcast {
    
    internal class SportzcastLocalDataSender
    {
        public enum ErrorSourceEnum {
            Connect
        }


        /// <summary>
        /// Details of a failure reported through ErrorOccurred; the only source defined is Connect,
        /// and the shown code creates it with IsPermanentError false.
        /// </summary>
        public class ErrorOccurredInfo {
            private string m_sErrorMessage;
            private ErrorSourceEnum m_lErrorSource;
            private bool m_IsPermanentError;

            public ErrorOccurredInfo(string ErrorMessage, ErrorSourceEnum ErrorSource, bool IsPermanentError) {
                m_sErrorMessage = ErrorMessage;
                m_lErrorSource = ErrorSource;
                m_IsPermanentError = IsPermanentError;
            }


            public string ErrorMessage {
                get {
                    return this.m_sErrorMessage;
                }
            }

            public ErrorSourceEnum ErrorSource {
                get {
                    return this.m_lErrorSource;
                }
            }

            public bool IsPermanentError {
                get {
                    return this.m_IsPermanentError;
                }
            }

        }

        public delegate void ErrorOccurredEventHandler(SportzcastLocalDataSender sender, ErrorOccurredInfo Info);


        /// <summary>
        /// Carries no data; it only gives Disconnected a payload type.
        /// </summary>
        public class DisconnectedInfo {
        }

        public delegate void DisconnectedEventHandler(SportzcastLocalDataSender sender, DisconnectedInfo Info);



        private enum StateEnum {
            Disconnected,
            Connecting,
            Connected
        }



        private SportzcastLocal _m_oSportzcastLocal;
        private StateEnum m_oState;
        /// <summary>
        /// Latest record waiting for the connection; set while Connecting or on the first send, and
        /// cleared when it is handed to SendDataNow.
        /// </summary>
        private SportzcastScoreboardData m_oDataToSendOnConnect;
        private string m_sServerAddress;
        private int m_iServerPort;


        /// <summary>
        /// Setting this property moves the Disconnected and ConnectComplete handlers from the
        /// previous SportzcastLocal to the new one; the fresh delegates compare equal to the
        /// earlier ones, so the removals match.
        /// </summary>
        private SportzcastLocal m_oSportzcastLocal {
            get {
                return this._m_oSportzcastLocal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                SportzcastLocal.DisconnectedEventHandler DisconnectedHandler = new SportzcastLocal.DisconnectedEventHandler(this.m_oSportzcastLocal_Disconnected);
                SportzcastLocal.ConnectCompleteEventHandler ConnectCompleteHandler = new SportzcastLocal.ConnectCompleteEventHandler(this.m_oSportzcastLocal_ConnectComplete);

                if (_m_oSportzcastLocal != null) {
                    this._m_oSportzcastLocal.Disconnected -= DisconnectedHandler;
                    this._m_oSportzcastLocal.ConnectComplete -= ConnectCompleteHandler;

                }

                this._m_oSportzcastLocal = value;

                if (this._m_oSportzcastLocal != null) {
                    this._m_oSportzcastLocal.Disconnected += DisconnectedHandler;
                    this._m_oSportzcastLocal.ConnectComplete += ConnectCompleteHandler;
                }
            }
        }


        private event ErrorOccurredEventHandler ErrorOccurredEvent;
        public event ErrorOccurredEventHandler ErrorOccurred {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                ErrorOccurredEvent = (ErrorOccurredEventHandler)Delegate.Combine(ErrorOccurredEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                ErrorOccurredEvent = (ErrorOccurredEventHandler)Delegate.Remove(ErrorOccurredEvent, value);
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


        public SportzcastLocalDataSender() {
            m_oSportzcastLocal = new SportzcastLocal();
            m_oState = StateEnum.Disconnected;
            m_oDataToSendOnConnect = null;
            m_oAutoSendTimer = new System.Windows.Forms.Timer();
            m_oAutoSendData = null;

            // A Windows Forms timer raises Tick on the thread running the message loop, so
            // automatic resends happen there.
            m_oAutoSendTimer.Interval = SportzcastLocalDataSender.AutoSendDataFrequencyMilliseconds;
        }


        /// <summary>
        /// Address and port are read only when SendData starts a connect, so a change made while
        /// Connecting or Connected takes effect on the next connect.
        /// </summary>
        public string ServerAddress {
            get {
                return m_sServerAddress;
            }

            set {
                m_sServerAddress = value;
            }
        }


        public int ServerPort {
            get {
                return m_iServerPort;
            }

            set {
                m_iServerPort = value;
            }
        }


        public void SendData(SportzcastScoreboardData Data) {
            switch (m_oState) {

                case StateEnum.Disconnected: {
                        // Each branch keeps the object Clone returns rather than Data itself.
                        m_oDataToSendOnConnect = Data.Clone();
                        m_oState = StateEnum.Connecting;

                        m_oSportzcastLocal.Connect(m_sServerAddress, m_iServerPort);
                    }
                    break;

                // Example: calls with records A then B before the connect completes leave only B's
                // clone pending, and A is never sent.
                case StateEnum.Connecting: {
                        m_oDataToSendOnConnect = Data.Clone();
                    }
                    break;

                case StateEnum.Connected: {
                        SendDataNow(Data.Clone());
                    }
                    break;
            }
        }


        private void SendDataNow(SportzcastScoreboardData Data) {
            // Stopping and restarting the timer makes the next automatic resend come a full
            // interval after this send: if the previous send was at 0 s and this one at 3 s, the
            // resend moves from 5 s to 8 s.
            m_oAutoSendTimer.Stop();

            m_oSportzcastLocal.SendData(Data);
            // This record becomes the one the tick handler repeats.
            m_oAutoSendData = Data;

            m_oAutoSendTimer.Start();
        }


        public void Disconnect() {
            switch (m_oState) {
                case StateEnum.Connecting:
                case StateEnum.Connected:
                    this.m_oSportzcastLocal.Disconnect();
                    break;
            }

            // The state becomes Disconnected in every case, even when it already was. The timer is
            // not stopped here, but the next tick stops it and sends nothing because the state is
            // not Connected.
            m_oState = StateEnum.Disconnected;
        }


        private void m_oSportzcastLocal_ConnectComplete(SportzcastLocal sender, SportzcastLocal.ConnectResult Result) {
            if (Result.Connected) {
                m_oState = StateEnum.Connected;

                if (m_oDataToSendOnConnect != null) {
                    // The pending field is cleared before sending, so the record is sent once from
                    // here and afterwards only through the timer.
                    SportzcastScoreboardData TempData = m_oDataToSendOnConnect;
                    m_oDataToSendOnConnect = null;

                    SendDataNow(TempData);
                }
            }
            else {
                // Nothing retries on its own after a failed connect; the next SendData starts a
                // new connect with its own record.
                m_oState = StateEnum.Disconnected;

                ErrorOccurredEventHandler Handler = ErrorOccurredEvent;
                if (Handler != null)
                    Handler(this, new ErrorOccurredInfo("Error connecting to server.  " + Result.ErrorMessage, ErrorSourceEnum.Connect, false));
            }
        }

        private void m_oSportzcastLocal_Disconnected(SportzcastLocal sender) {
            m_oState = StateEnum.Disconnected;

            DisconnectedEventHandler Handler = DisconnectedEvent;
            if (Handler != null)
                Handler(this, new DisconnectedInfo());
        }



        private const int AutoSendDataFrequencyMilliseconds = 5000;
        private Timer _m_oAutoSendTimer;
        private SportzcastScoreboardData m_oAutoSendData;


        private Timer m_oAutoSendTimer {
            get {
                return this._m_oAutoSendTimer;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler AutoSendTimerHandler = new EventHandler(this.m_oAutoSendTimer_Tick);

                if (this._m_oAutoSendTimer != null) {
                    this._m_oAutoSendTimer.Tick -= AutoSendTimerHandler;
                }

                this._m_oAutoSendTimer = value;

                if (this._m_oAutoSendTimer != null) {
                    this._m_oAutoSendTimer.Tick += AutoSendTimerHandler;
                }
            }
        }

        private void m_oAutoSendTimer_Tick(object sender, EventArgs e) {
            // The timer is stopped first, so no further ticks follow when nothing is resent;
            // SendDataNow starts it again after a resend, giving one resend per 5000 ms interval.
            m_oAutoSendTimer.Stop();

            if (m_oAutoSendData == null)
                return;

            if (m_oState != StateEnum.Connected)
                return;

            SendDataNow(m_oAutoSendData);
        }


    }
}
