using System.Net;

namespace GALRARIX.HttpConnection
{
    /// <summary>
    /// One request of the web remote server with the response that answers it.
    /// </summary>
    internal class HttpServerContext
    {
        private readonly HttpServerRequest m_oRequest;
        private readonly HttpServerResponse m_oResponse;
        private readonly HttpListenerContext m_oListenerContext;

        public HttpServerContext(HttpListenerContext TheListenerContext)
        {
            m_oListenerContext = TheListenerContext;
            m_oRequest = new HttpServerRequest(TheListenerContext.Request);
            m_oResponse = new HttpServerResponse(TheListenerContext.Response);
        }

        public HttpServerRequest Request
        {
            get
            {
                return m_oRequest;
            }
        }

        public HttpServerResponse Response
        {
            get
            {
                return m_oResponse;
            }
        }

        /// <summary>
        /// The name and password the client sent with Basic authentication; null when it sent none.
        /// </summary>
        public HttpListenerBasicIdentity BasicIdentity
        {
            get
            {
                if (m_oListenerContext.User == null)
                {
                    return null;
                }
                return m_oListenerContext.User.Identity as HttpListenerBasicIdentity;
            }
        }
    }
}
