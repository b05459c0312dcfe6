using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using GALRARIX.HttpConnection;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// The web remote's HTTP server. Requests are answered one at a time on the thread that
    /// created the server (the UI thread of the scoreboard), in this order: the RequestReceived
    /// handlers, then the command receivers at /command/{name}, then the page at "/". When a
    /// user name is set, every request must carry it and the password (Basic authentication).
    /// </summary>
    internal class HttpRemoteServer
    {
        public delegate void RequestReceivedEventHandler(HttpServerContext Context, ref bool Handled);
        public event RequestReceivedEventHandler RequestReceived;

        private const string COMMAND_PATH = "/command/";
        private const string PAGE_RESOURCE_NAME = "GALRARIX.HttpRemote2.WebRemote.html";
        private const string REALM = "Web Remote";

        private readonly SynchronizationContext m_oSynchronizationContext;
        private readonly Dictionary<string, CommandReceiverBase> m_oCommandReceivers = new Dictionary<string, CommandReceiverBase>(StringComparer.OrdinalIgnoreCase);
        private HttpListener m_oListener;
        private int m_lPort;
        private IPAddress m_oAddress = IPAddress.Any;
        private string m_sUsername = "";
        private string m_sPassword = "";
        private bool m_ProcessMessages = true;
        private ContentTokenHandler m_oContentTokenHandler;

        /// <summary>
        /// Create it on the UI thread: requests are handed to that thread's synchronization
        /// context. Without one (no message loop), they are answered on the listening thread.
        /// </summary>
        public HttpRemoteServer()
        {
            m_oSynchronizationContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// False while the scoreboard shows a notice that must be closed first; command receivers
        /// then answer with a GeneralMessage instead of acting.
        /// </summary>
        public bool ProcessMessages
        {
            get
            {
                return m_ProcessMessages;
            }
            set
            {
                m_ProcessMessages = value;
            }
        }

        /// <summary>
        /// The address listened on; IPAddress.Any (the default) listens on every address. Takes
        /// effect at the next Start.
        /// </summary>
        public IPAddress Address
        {
            get
            {
                return m_oAddress;
            }
            set
            {
                m_oAddress = value;
            }
        }

        /// <summary>
        /// An empty user name lets every request in. Changes apply to the next request.
        /// </summary>
        public string Username
        {
            get
            {
                return m_sUsername;
            }
            set
            {
                m_sUsername = value ?? "";
            }
        }

        public string Password
        {
            get
            {
                return m_sPassword;
            }
            set
            {
                m_sPassword = value ?? "";
            }
        }

        public ContentTokenHandler ContentTokenHandler
        {
            get
            {
                return m_oContentTokenHandler;
            }
            set
            {
                m_oContentTokenHandler = value;
            }
        }

        public bool Running
        {
            get
            {
                return m_oListener != null;
            }
        }

        /// <summary>
        /// The port the server listens on while it runs.
        /// </summary>
        public int Port
        {
            get
            {
                return m_lPort;
            }
        }

        /// <summary>
        /// Listens on the port, stopping first if it runs. Throws when the port cannot be opened;
        /// the server is then stopped.
        /// </summary>
        public void Start(int ThePort)
        {
            HttpListener TheListener = new HttpListener();
            string Host;
            Thread ListenThread;

            Stop();
            if (m_oAddress.Equals(IPAddress.Any))
            {
                Host = "+";
            }
            else
            {
                Host = m_oAddress.ToString();
            }
            TheListener.Prefixes.Add("http://" + Host + ":" + ThePort.ToString() + "/");
            TheListener.AuthenticationSchemeSelectorDelegate = SelectAuthenticationScheme;
            TheListener.Realm = REALM;
            try
            {
                TheListener.Start();
            }
            catch (Exception)
            {
                TheListener.Close();
                throw;
            }
            m_oListener = TheListener;
            m_lPort = ThePort;
            ListenThread = new Thread(Listen);
            ListenThread.IsBackground = true;
            ListenThread.Name = "Web Remote";
            ListenThread.Start(TheListener);
        }

        public void Stop()
        {
            if (m_oListener == null)
            {
                return;
            }
            m_oListener.Close();
            m_oListener = null;
        }

        internal void AddCommandReceiver(CommandReceiverBase TheReceiver)
        {
            m_oCommandReceivers.Add(TheReceiver.CommandName, TheReceiver);
        }

        private AuthenticationSchemes SelectAuthenticationScheme(HttpListenerRequest TheRequest)
        {
            if (m_sUsername.Length == 0)
            {
                return AuthenticationSchemes.Anonymous;
            }
            return AuthenticationSchemes.Basic;
        }

        /// <summary>
        /// Runs on its own thread until the listener is closed.
        /// </summary>
        private void Listen(object TheListenerObject)
        {
            HttpListener TheListener = (HttpListener)TheListenerObject;
            HttpListenerContext TheListenerContext;
            HttpServerContext TheContext;

            while (true)
            {
                try
                {
                    TheListenerContext = TheListener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    // Stop closed the listener.
                    return;
                }
                try
                {
                    TheContext = new HttpServerContext(TheListenerContext);
                }
                catch (Exception ex) when (ex is IOException || ex is HttpListenerException)
                {
                    // The client went away while sending the body.
                    TheListenerContext.Response.Abort();
                    continue;
                }
                if (m_oSynchronizationContext != null)
                {
                    m_oSynchronizationContext.Post(ProcessRequestCallback, TheContext);
                }
                else
                {
                    ProcessRequest(TheContext);
                }
            }
        }

        private void ProcessRequestCallback(object TheContext)
        {
            ProcessRequest((HttpServerContext)TheContext);
        }

        private void ProcessRequest(HttpServerContext Context)
        {
            bool Handled = false;
            string ThePath = Context.Request.Url.AbsolutePath;
            CommandReceiverBase TheReceiver;

            try
            {
                if (!IsAuthorized(Context))
                {
                    Context.Response.StatusCode = HttpStatusCode.Unauthorized;
                    Context.Response.Headers["WWW-Authenticate"] = "Basic realm=\"" + REALM + "\"";
                    Context.Response.Send();
                    return;
                }
                RequestReceived?.Invoke(Context, ref Handled);
                if (Handled)
                {
                    return;
                }
                if (ThePath.StartsWith(COMMAND_PATH, StringComparison.Ordinal) && m_oCommandReceivers.TryGetValue(ThePath.Substring(COMMAND_PATH.Length), out TheReceiver))
                {
                    TheReceiver.ProcessRequest(Context);
                    return;
                }
                if (ThePath == "/" || ThePath == "/index.html")
                {
                    SendPage(Context);
                    return;
                }
                Context.Response.StatusCode = HttpStatusCode.NotFound;
                Context.Response.Body = "Not found.";
                Context.Response.Send();
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is IOException)
            {
                // The client went away, or the server was stopped, before the answer was sent.
            }
        }

        private bool IsAuthorized(HttpServerContext Context)
        {
            HttpListenerBasicIdentity TheIdentity;

            if (m_sUsername.Length == 0)
            {
                return true;
            }
            TheIdentity = Context.BasicIdentity;
            return TheIdentity != null && string.Equals(TheIdentity.Name, m_sUsername, StringComparison.Ordinal) && string.Equals(TheIdentity.Password, m_sPassword, StringComparison.Ordinal);
        }

        /// <summary>
        /// The page is a resource of this assembly; its {{token}} marks are filled by the
        /// ContentTokenHandler.
        /// </summary>
        private void SendPage(HttpServerContext Context)
        {
            string ThePage;

            using (Stream TheStream = typeof(HttpRemoteServer).Assembly.GetManifestResourceStream(PAGE_RESOURCE_NAME))
            using (StreamReader Reader = new StreamReader(TheStream))
            {
                ThePage = Reader.ReadToEnd();
            }
            if (m_oContentTokenHandler != null)
            {
                ThePage = m_oContentTokenHandler.ReplaceTokens(ThePage);
            }
            Context.Response.Headers["content-type"] = "text/html";
            Context.Response.Body = ThePage;
            Context.Response.Send();
        }
    }
}
