using System;
using System.IO;
using System.Net;
using System.Text;

namespace GALRARIX.HttpConnection
{
    /// <summary>
    /// One request the web remote server received. The body is read whole, as UTF-8, when the
    /// request arrives; it is "" when the request has none.
    /// </summary>
    internal class HttpServerRequest
    {
        private readonly Uri m_oUrl;
        private readonly string m_sHttpMethod;
        private readonly string m_sBody;

        public HttpServerRequest(HttpListenerRequest TheRequest)
        {
            m_oUrl = TheRequest.Url;
            m_sHttpMethod = TheRequest.HttpMethod;
            if (TheRequest.HasEntityBody)
            {
                using (StreamReader Reader = new StreamReader(TheRequest.InputStream, new UTF8Encoding(false)))
                {
                    m_sBody = Reader.ReadToEnd();
                }
            }
            else
            {
                m_sBody = "";
            }
        }

        public Uri Url
        {
            get
            {
                return m_oUrl;
            }
        }

        public string HttpMethod
        {
            get
            {
                return m_sHttpMethod;
            }
        }

        public string Body
        {
            get
            {
                return m_sBody;
            }
        }
    }
}
