/*
 * Sends HTTP and HTTPS requests to one URL fixed at construction, and turns response streams into
 * text or bytes. Each HttpTool call builds a fresh request through GetRequest, which applies
 * browser-like headers. The call then sets the method, the Cookie header and the redirect policy,
 * writes any body through SetData and returns the response. The caller owns that response, and the
 * ExtendHttp helpers read its stream to the end and close it.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace IdentityCardQuery {
    public static class ExtendHttp {
        /// <summary>
        /// Disposing the reader also disposes the underlying stream, so the stream cannot be read
        /// again afterwards.
        /// </summary>
        public static string Content(this Stream stream, Encoding encoding) {
            using (StreamReader sr = new StreamReader(stream, encoding)) 
                return sr.ReadToEnd();
        }
        public static byte[] StreamToBytes(this Stream stream) {
            MemoryStream ms = new MemoryStream();
            // Copies in 64 KB chunks until Read returns 0, so a 100 KB body might arrive as 65536
            // and then 36864 bytes, or in smaller pieces.
            byte[] bytes = new byte[1024 * 64];
            int n;
            while ((n = stream.Read(bytes, 0, bytes.Length)) > 0)
                ms.Write(bytes, 0, n);
            stream.Close(); // as Content does: an unclosed response holds one of the two connections that a host gets

            var r = ms.ToArray();
            ms.Close();
            return r;
        }
    }
    public class HttpTool {

        /*常量*/
        const string UserAgent = "Mozilla/5.0 (Windows NT 6.3; WOW64; rv:28.0) Gecko/20100101 Firefox/28.0";
        const string PostContentType = "application/x-www-form-urlencoded";
        /// <summary>
        /// Every request targets this URL, but it is parsed on each GetRequest call, so a malformed
        /// value throws from the request methods rather than from the constructor.
        /// </summary>
        private string _url;

        public HttpTool(string url) {
            this._url = url;
        }
        /*设置头信息*/
        void SetRequest(HttpWebRequest request) {
            request.UserAgent = UserAgent;
            request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            request.Headers.Add("Accept-Language: zh-cn,zh;q=0.8,en-us;q=0.5,en;q=0.3");
            request.KeepAlive = true;
        }

        
        HttpWebRequest GetRequest() {
            Uri uri = new Uri(_url);
            var request = WebRequest.Create(uri) as HttpWebRequest;
            SetRequest(request);
            return request;
        }
    
        /*https验证*/
        static bool CheckValidationResult(
               object sender,
               X509Certificate certificate,
               X509Chain chain,
               System.Net.Security.SslPolicyErrors errors) {
            // Accepts the server certificate only when the checks report no policy errors.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
        public HttpWebResponse HttpsPost(byte[] data, string cookieSn) {
            return Https("POST", data, cookieSn);
        }
        HttpWebResponse Https(string method, byte[] data, string cookieSn) {
            HttpWebRequest request = GetRequest();
            // The comparison is case-sensitive, so HttpsGet's "Get" never sets the form content
            // type.
            if (method.Equals("POST"))
                request.ContentType = PostContentType;
            // Redirects are not followed, so a 3xx status comes back as the response itself, with
            // its headers readable.
            request.AllowAutoRedirect = false;
            request.ProtocolVersion = HttpVersion.Version10;
            // This callback is process-wide on ServicePointManager, so once it is set it governs
            // certificate checks for every later HTTPS request in the process.
            ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
            request.Credentials = CredentialCache.DefaultCredentials;
            SetRequest(request);
            request.Method = method;
            if (!String.IsNullOrEmpty(cookieSn))
                request.Headers.Add("Cookie", cookieSn);
            // A null or empty body leaves the request without ContentLength or a request stream,
            // which the GET path relies on.
            if (data != null && data.Any()) {
                request.ContentLength = data.Length;
                SetData(data, request);
            }
            // GetResponse throws WebException for error status codes, and the caller must close
            // the returned response.
            return request.GetResponse() as HttpWebResponse;
        }
        /*Http请求*/
        public HttpWebResponse HttpPost(byte[] data, string cookieSn) {
            // Follows redirects, unlike the other cookie overloads.
            return HttpPost(data, cookieSn, true);
        }
        public HttpWebResponse HttpPost(byte[] data, string cookieSn, bool isAllowAutoRedirect) {
            string method = "POST";
            HttpWebRequest request = GetRequest();
            request.ContentType = PostContentType;
            request.Method = method;
            request.Headers.Add("Cookie", cookieSn);
            // ContentLength must be set before SetData opens the request stream, and data must be
            // non-null here.
            request.ContentLength = data.Length;
            request.AllowAutoRedirect = isAllowAutoRedirect;
            SetData(data, request);
            return request.GetResponse() as HttpWebResponse;
        }

        public HttpWebResponse HttpPost(byte[] data, string cookieSn, string sessionId) {
            string method = "POST";
            HttpWebRequest request = GetRequest();
            request.ContentType = PostContentType;
            request.Method = method;
            // The session cookie goes in first and cookieSn second, both under the Cookie header.
            request.Headers.Add("Cookie", sessionId);
            request.Headers.Add("Cookie", cookieSn);
            request.ContentLength = data.Length;
            request.AllowAutoRedirect = false;
            SetData(data, request);
            return request.GetResponse() as HttpWebResponse;
        }

        public HttpWebResponse HttpsGet() {
            return Https("Get", null, String.Empty); 
        }
        public HttpWebResponse HttpGet() {
            string method = "GET";

            HttpWebRequest request = GetRequest();
            request.Method = method;
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// The using block closes the request stream so that GetResponse can complete the request.
        /// </summary>
        static void SetData(byte[] data, HttpWebRequest request) {
                using (Stream stream = request.GetRequestStream()) 
                    stream.Write(data, 0, data.Length);
        }
        public HttpWebResponse HttpGet(string cookieSn) {
            string method = "GET";

            HttpWebRequest request = GetRequest();
            request.Headers.Add("Cookie", cookieSn);
            request.AllowAutoRedirect = false;
            request.Method = method;
            return request.GetResponse() as HttpWebResponse;
        }
        public HttpWebResponse HttpGet(string cookieSn, bool AllowAutoRedirect) {
            string method = "GET";

            HttpWebRequest request = GetRequest();
            request.Headers.Add("Cookie", cookieSn);
            request.AllowAutoRedirect = AllowAutoRedirect;
            request.Method = method;
            return request.GetResponse() as HttpWebResponse;
        }
    }
}
