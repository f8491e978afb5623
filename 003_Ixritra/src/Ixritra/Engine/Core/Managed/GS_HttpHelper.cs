using System;
using System.Net;
using System.IO;

namespace Ixritra.Engine.Core.Managed
{
    /// <summary>
    /// Helper class for HTTP opperations.
    /// </summary>
    public class HTTP
    {
        /// <summary>
        /// Progress callback function pointer.
        /// </summary>
        /// <param name="bytesRead">Bytes read so far.</param>
        /// <param name="totalBytes">Total bytes to read.</param>
        public delegate void Progress(Object info, long bytesRead, long totalBytes);

        /// <summary>
        /// Callback to send data.
        /// 
        /// This function will only be called if the POST method is used and the
        /// resource accepts POST.
        /// </summary>
        /// <returns>Return True to continue with the receive response, false to stop.</returns>
        public delegate bool SendData();

        /// <summary>
        /// Callback to read data.
        /// </summary>
        /// <returns></returns>
        public delegate bool ReceiveData(int contentLength, ref bool closeStream);

        private string m_url;
        private HttpWebRequest m_request;
        private SendData m_sendFunc;
        private ReceiveData m_receiveFunc;
        private Progress m_progressFunc;
        private System.Object m_progressInfo;
        private System.IO.Stream m_requestStream;
        private HttpWebResponse m_response;
        private Stream m_streamResponse;
        private bool m_closeStream;
        private int m_responseLength;
        private int m_bytesProcessed;
        private int m_streamTimeout;
        private System.Threading.ManualResetEvent m_allDone = new System.Threading.ManualResetEvent(false);

        public static int DEFAULT_STREAM_TIMEOUT_SECONDS = 15;

        /// <summary>
        /// Content type for the request. Default is "application/octet-stream".
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Content length for the request. Ignore value if negative. Default 
        /// is NtoSky.DefaultNull.
        /// </summary>
        public int ContentLength { get; set; }

        /// <summary>
        /// HTTP Handler constructor.
        /// </summary>
        /// <param name="url">URL to connect with.</param>
        public HTTP(string url, int streamTimeoutSeconds)
        {
            // Converts seconds to the milliseconds used by request and stream timeouts, for
            // example 15 → 15000.
            m_streamTimeout = streamTimeoutSeconds * 1000;
            m_url = url.TrimEnd('/');
            ContentType = _n("application/octet-stream");
            // A negative sentinel means "unset"; only values of zero or more are copied to the
            // request.
            ContentLength = -2147483647;
        }
        public HTTP(string url)
            : this(url, DEFAULT_STREAM_TIMEOUT_SECONDS)
        { }

        /// <summary>
        /// Set the data sending callback.
        /// </summary>
        /// <param name="sendFunc">Pointer to callback function.</param>
        public void SetSendCallback(SendData sendFunc)
        {
            this.m_sendFunc = sendFunc;
        }

        /// <summary>
        /// Set the data receiving callback.
        /// </summary>
        /// <param name="receiveFunc">Ereceive callback function.</param>
        public void SetReceiveCallback(ReceiveData receiveFunc)
        {
            this.m_receiveFunc = receiveFunc;
        }

        /// <summary>
        /// Set user progress callback.
        /// </summary>
        /// <param name="progressInfo">User progress info variable.</param>
        /// <param name="progressFunc">Progress function.</param>
        public void SetProgressCallback(Object progressInfo, Progress progressFunc)
        {
            this.m_progressFunc = progressFunc;
            this.m_progressInfo = progressInfo;
        }

        /// <summary>
        /// Send a HTTP request.
        /// </summary>
        /// <param name="request">Request header.</param>
        /// <param name="silent">True for no user interface stuff.</param>
        /// <returns>True on success, false on failure.</returns>
        public bool Send(string request, bool silent)
        {
            int trys = 0;
            bool ok = false;

            m_response = null;
            m_streamResponse = null;
            m_closeStream = true;
            m_requestStream = null;

            string uri = m_url;
            if (!string.IsNullOrEmpty(request))
                uri = String.Format("{0}/{1}", m_url, request);

            // Repeat up to 3 times
            while (!ok && trys < 3)
            {
                trys++;
                try
                {
                    // Setup the web request
                    m_request = WebRequest.Create(uri) as HttpWebRequest;

                    // Proxy stuff
                    ProxyHelper.SetupProxy(m_request);

                    // Vacio accepts only HTTP/1.1 connections, not 1.0.
                    m_request.ProtocolVersion = HttpVersion.Version11;
                    m_request.KeepAlive = false;
                    m_request.ContentType = ContentType;
                    m_request.Method = "GET";
                    m_request.Timeout = m_streamTimeout;
                    // Check if we send something
                    if (m_sendFunc != null)
                    {
                        m_request.Method = "POST";
                        // Setting this value can help performance if data is going
                        // into memory before it is sent over the network.
                        if (ContentLength >= 0)
                            m_request.ContentLength = ContentLength;
                        m_requestStream = m_request.GetRequestStream();
                        if (m_requestStream.CanTimeout)
                        {
                            m_requestStream.ReadTimeout = m_streamTimeout;
                            m_requestStream.WriteTimeout = m_streamTimeout;
                        }
                        // Returning false here still runs the finally block, which closes the
                        // request stream.
                        if (!m_sendFunc())
                            return false;
                        m_requestStream.Close();
                        m_requestStream = null;

                    }

                    // Now read 
                    m_response = m_request.GetResponse() as HttpWebResponse;
                    // ok is set before the receive callback runs, so a WebException while
                    // receiving does not cause a retry.
                    ok = true;

                    // Check if we are going to read
                    if (m_receiveFunc != null)
                    {
                        // Get the response length
                        m_responseLength = -2147483647;
                        m_bytesProcessed = 0;
                        string stringResponseLength = m_response.Headers["Content-Length"];
                        if (!string.IsNullOrEmpty(stringResponseLength))
                            m_responseLength = Convert.ToInt32(stringResponseLength);

                        // Get the stream 
                        m_streamResponse = m_response.GetResponseStream();
                        if (m_streamResponse.CanTimeout)
                        {
                            m_streamResponse.ReadTimeout = m_streamTimeout;
                            m_streamResponse.WriteTimeout = m_streamTimeout;
                        }
                        // The callback may set closeStream to false to keep the response open
                        // after Send returns; the caller then has to call Close.
                        if (!m_receiveFunc(m_responseLength, ref m_closeStream))
                            return false;
                    }

                }
                catch (WebException e)
                {
                    // POST requests are never retried, because the request body cannot be
                    // replayed.
                    if (m_sendFunc != null)
                        throw;

                    if (e.Status == WebExceptionStatus.ProtocolError)
                    {
                        HttpWebResponse r = e.Response as HttpWebResponse;
                        // Assumes a ProtocolError carries an HttpWebResponse. The retry goes to
                        // the URI the response came from, which can differ after redirects.
                        if (r.StatusCode == System.Net.HttpStatusCode.Unauthorized || r.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        { 
                            uri = r.ResponseUri.AbsoluteUri;
                            if (trys == 1) // Assume default credentials the first time, even if its a UI environment 
                                ProxyHelper.Credentials = CredentialCache.DefaultNetworkCredentials; 
                            else if (trys == 2 && !silent)
                            {
                                string username = String.Empty;
                                string password = String.Empty;
                                Ixritra.Engine.Core.Managed.Credentials.CredUIReturnCodes cRV =
                                    Ixritra.Engine.Core.Managed.Credentials.AskCredit(uri, ref username, ref password);

                                
                                if (cRV == Ixritra.Engine.Core.Managed.Credentials.CredUIReturnCodes.NO_ERROR)
                                    ProxyHelper.Credentials = new NetworkCredential(username, password);
                                else if (cRV == Ixritra.Engine.Core.Managed.Credentials.CredUIReturnCodes.ERROR_CANCELLED)
                                    throw;
                            }
                        }
                    } 
                    else throw;
                }
                finally
                {
                    if (m_requestStream != null)
                        m_requestStream.Close();

                    if (m_closeStream)
                    {
                        if (m_response != null)
                            m_response.Close();
                        m_response = null;
                        if (m_streamResponse != null)
                            m_streamResponse.Close();
                        m_streamResponse = null;
                    }


                }
            }

            return ok;
        }

        /// <summary>
        /// Writes the buffer data to the request data buffer.
        /// 
        /// If no request data is open, this function fails.
        /// Write only works if you set a callback SendData function on
        /// entry to Send()
        /// 
        /// </summary>
        /// <param name="buffer">Buffer to write.</param>
        /// <param name="offset">Byte offset into buffer.</param>
        /// <param name="count">Number of bytes to write.</param>
        public void WriteData(byte[] buffer, int offset, int count)
        {
            if (m_requestStream != null)
                m_requestStream.Write(buffer, offset, count);
        }

        /// <summary>
        /// Reads data into the supplied user buffer.
        /// 
        /// If no response buffer is open, this function fails.
        /// Read only works if you set a callback ReceiveData function on
        /// entry to Send()
        /// </summary>
        /// <param name="buffer">User buffer for read data.</param>
        /// <param name="offset">Offset into user buffer for start of data.</param>
        /// <param name="count">Requested bytes of data.</param>
        /// <returns>Number of bytes read or -1 if no response stream is open.</returns>
		public int ReadData(byte[] buffer, int offset, int count)
        {
            int bytesRead = -1;
            if (m_streamResponse != null)
                bytesRead = m_streamResponse.Read(buffer, offset, count);

            // Monitor progress
            m_bytesProcessed += bytesRead;
            if (m_progressFunc != null)
                m_progressFunc(m_progressInfo, m_bytesProcessed, m_responseLength);

            return bytesRead;
         }

        /// <summary>
        /// Get the response stream.
        /// </summary>
        /// <returns>Response stream.</returns>
        public Stream GetResponseStream()
        {
            return m_streamResponse;
        }

        /// <summary>
        /// Close any open connections held by the HTTP class.
        /// </summary>
        public void Close()
        {
            if (m_response != null)
                m_response.Close();
            m_response = null;

            if (m_streamResponse != null)
                m_streamResponse.Close();
            m_streamResponse = null;
        }

        public static bool bGetAutoDetectedProxy(string strURL, ref string strReturnedProxy, ref string strReturnedBypass)
        {
            try
            {
                Uri URI = new Uri(strURL);
                Uri proxy_URI = WebRequest.DefaultWebProxy.GetProxy(URI);

                if (!proxy_URI.Equals(URI))
                {
                    // A Proxy is used!
                    string proxyString = System.Convert.ToString(proxy_URI);
                    if (proxyString.Length > 0)
                    {
                        string[] strlistProxy = proxyString.Split(':');

                        if (strlistProxy.Length > 1)
                        {
                            string[] strHost = strlistProxy[strlistProxy.Length - 2].Split('/');
                            String strIP = strHost[strHost.Length - 1];
                            String strPort = strlistProxy[strlistProxy.Length - 1].Split('/')[0];

                            if ((strIP.Length > 0) && (strPort.Length > 0))
                            {
                                strReturnedProxy = strIP + ":" + strPort;
                                WebProxy w = WebRequest.DefaultWebProxy as WebProxy ?? WebProxy.GetDefaultProxy();
                                string[] strlistBypass = w.BypassList;

                                for (int i = 0; i < strlistBypass.Length; i++)
                                {
                                    if (i == 0)
                                    {
                                        strReturnedBypass = strReturnedBypass + strlistBypass[i];

                                    }
                                    else
                                    {
                                        strReturnedBypass = strReturnedBypass + ";" + strlistBypass[i];
                                    }

                                }

                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        private static string _n(string stringToBeTranslated)
        {
            return stringToBeTranslated;
        }

    }

    class ProxyHelper
    {

        static bool firstInit = true;
        static CookieContainer cookieJar;
        internal static NetworkCredential Credentials { get; set; }

        /// <summary>
        /// Not synchronized; concurrent first calls may both run the setup.
        /// </summary>
        static void EnsureInit()
        {
            // firstInit is cleared before the setup runs, so the SetupProxy call made during the
            // probe does not recurse.
            if(firstInit) {
                firstInit = false;

                cookieJar = new System.Net.CookieContainer();
                SetupProxyCredentials();
            }
        }

        static void SetupProxyCredentials()
        {
            if(!Ixritra.Engine.Core.SWIG.ISys.bTestingSystemMode())
                SetupCredentialsBasicDigestIntegratedAuthentication();

        }

        public static void SetupProxy(HttpWebRequest webReq)
        {
            EnsureInit();
            
            webReq.CookieContainer = cookieJar;
            if (Credentials == null)
                webReq.UseDefaultCredentials = true;

            // A new system proxy is fetched for each request; saved credentials are attached to
            // it, otherwise the default credentials are used.
            webReq.Proxy = WebRequest.GetSystemWebProxy();
            
            if (Credentials != null)
                webReq.Proxy.Credentials = Credentials;

        }

        /// <summary>
        /// Call this function to try to setup basic, digest, integrated
        /// authentication with any proxy.
        /// 
        /// We use Google to get the proxy to challenge us for credentials.
        /// </summary>
        static void SetupCredentialsBasicDigestIntegratedAuthentication()
        {
            int Trys = 0; // Count the number of tries
            string uri = _n("http://www.google.com");
            HttpWebResponse response;
            HttpStatusCode statCode = HttpStatusCode.NotFound;
            // Replaces the cookie jar already created in EnsureInit.
            cookieJar = new System.Net.CookieContainer();


            while (statCode != HttpStatusCode.OK && Trys < 3)
            {
                Trys++; // Try up to three times
                try
                {
                    // Setup the web request
                    HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
                    SetupProxy(request);
                    response = request.GetResponse() as HttpWebResponse;

                    // Get the data
                    using (Stream responseStream = response.GetResponseStream())
                    using (StreamReader streamReader = new StreamReader(responseStream))
                    {
                        streamReader.ReadToEnd();
                        streamReader.Close();
                        responseStream.Close();
                    }
                    statCode = response.StatusCode;
                    response.Close();
                    response = null;


                }
                catch (WebException e)
                {
                    if (e.Status == WebExceptionStatus.ProtocolError)
                    {
                        response = e.Response as HttpWebResponse;
                        if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        {
                            uri = response.ResponseUri.AbsoluteUri;
                            if (Trys == 1) // Assume default credentials the first time - even if its a UI environment
                            { 
                                Credentials = CredentialCache.DefaultNetworkCredentials;
                                WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                                WebRequest.DefaultWebProxy.Credentials = Credentials;
                            }
                            else
                            {
                                string username = String.Empty;
                                string password = String.Empty;
                                Ixritra.Engine.Core.Managed.Credentials.CredUIReturnCodes cRV =
                                    Ixritra.Engine.Core.Managed.Credentials.AskCredit(uri, ref username, ref password);

                                if (cRV == Ixritra.Engine.Core.Managed.Credentials.CredUIReturnCodes.NO_ERROR)
                                {
                                    Credentials = new NetworkCredential(username, password);
                                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                                    WebRequest.DefaultWebProxy.Credentials = Credentials;
                                }
                                else if (cRV == Ixritra.Engine.Core.Managed.Credentials.CredUIReturnCodes.ERROR_CANCELLED)
                                    break;
                            }
                        }
                    }
                    else
                        Trys = 3; // Its not a proxy error, so we don't try again
                }
            }
        }

        private static string _n(string stringToBeTranslated)
        {
            return stringToBeTranslated;
        }
    }
}
