using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace GALRARIX.HttpConnection
{
    /// <summary>
    /// The answer to one request. Set StatusCode, Headers and Body, then Send once: it writes the
    /// body as UTF-8 and closes the response. An empty body is sent with no content.
    /// </summary>
    internal class HttpServerResponse
    {
        private readonly HttpListenerResponse m_oResponse;
        private readonly Dictionary<string, string> m_oHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private HttpStatusCode m_eStatusCode = HttpStatusCode.OK;
        private string m_sBody = "";

        public HttpServerResponse(HttpListenerResponse TheResponse)
        {
            m_oResponse = TheResponse;
        }

        /// <summary>
        /// Header names are matched without regard to case. "content-type" is sent as the
        /// response's content type, with the UTF-8 charset added.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get
            {
                return m_oHeaders;
            }
        }

        public HttpStatusCode StatusCode
        {
            get
            {
                return m_eStatusCode;
            }
            set
            {
                m_eStatusCode = value;
            }
        }

        public string Body
        {
            get
            {
                return m_sBody;
            }
            set
            {
                m_sBody = value;
            }
        }

        public void Send()
        {
            byte[] BodyBytes = new byte[0];
            string ContentType = null;

            if (!string.IsNullOrEmpty(m_sBody))
            {
                BodyBytes = Encoding.UTF8.GetBytes(m_sBody);
                ContentType = "text/plain";
            }
            m_oResponse.StatusCode = (int)m_eStatusCode;
            foreach (KeyValuePair<string, string> TheHeader in m_oHeaders)
            {
                if (string.Equals(TheHeader.Key, "content-type", StringComparison.OrdinalIgnoreCase))
                {
                    ContentType = TheHeader.Value;
                }
                else
                {
                    m_oResponse.AddHeader(TheHeader.Key, TheHeader.Value);
                }
            }
            if (ContentType != null)
            {
                if (ContentType.IndexOf("charset", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    ContentType += "; charset=utf-8";
                }
                m_oResponse.ContentType = ContentType;
            }
            m_oResponse.ContentLength64 = BodyBytes.Length;
            if (BodyBytes.Length > 0)
            {
                m_oResponse.OutputStream.Write(BodyBytes, 0, BodyBytes.Length);
            }
            m_oResponse.Close();
        }
    }
}
