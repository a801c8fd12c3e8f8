/*
 * Posts JSON bodies to a remote voucher API and turns the replies into response objects or raw
 * text. Every public method builds the same three credential headers from a new U8RequestHeader,
 * prefixes the configured base address to a relative path, and calls Post, which sends the body as
 * UTF-8 and reads the whole reply. The methods differ in how failures surface: SendData returns a
 * failure object, BasicArchivesData returns an "Exception:" string, and SendObjectData throws.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Configuration;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class U8ApiContext
    {
        /// <summary>
        /// Read once, when the class is first used, from the u8capiurl application setting. If the
        /// key is missing the value is null, and string concatenation treats it as empty, leaving
        /// only the relative path.
        /// </summary>
        public static readonly string apiurl = ConfigurationManager.AppSettings["u8capiurl"];

        /// <summary>
        /// Posts a ready-made body to the given relative path and deserializes the reply into
        /// U8CommonResponse, returning it together with the raw reply text. Any exception,
        /// including an HTTP error status or unparsable JSON, becomes a response with status
        /// "innerfailed", distinct from the "failed" status of the other overload.
        /// </summary>
        public static Tuple<U8CommonResponse, string> SendData(string apiUrl, string postData)
        {
            var header = new U8RequestHeader();

            try
            {
                Dictionary<string, string> headerParams = new Dictionary<string, string>();
                headerParams.Add("usercode", header.usercode);
                headerParams.Add("password", header.password);
                headerParams.Add("system", header.system);

                var str = Post(apiurl + apiUrl, postData, headerParams, header.ContentType);
                U8CommonResponse result = JsonConvert.DeserializeObject<U8CommonResponse>(str);

                return new Tuple<U8CommonResponse, string>(result, str);

            }
            catch (Exception ex)
            {
                return new Tuple<U8CommonResponse, string>(new U8CommonResponse() { status = "innerfailed", errormsg = ex.Message }, "Exception:" + ex.Message);
            }
        }

        /// <summary>
        /// Sends the same request as the first SendData overload, but parses the reply without a
        /// target type, giving Json.NET's generic object tree. Failures are rethrown as a plain
        /// Exception that carries only the message.
        /// </summary>
        public static object SendObjectData(string apiUrl, string postData)
        {
            var header = new U8RequestHeader();

            try
            {
                Dictionary<string, string> headerParams = new Dictionary<string, string>();
                headerParams.Add("usercode", header.usercode);
                headerParams.Add("password", header.password);
                headerParams.Add("system", header.system);

                var str = Post(apiurl + apiUrl, postData, headerParams, header.ContentType);
                object result = JsonConvert.DeserializeObject<object>(str);

                return result;
            }
            catch (Exception ex)
            {
                // 抛出异常
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The body is the serialized wrapper, so the payload sits under a data property, and the
        /// path comes from the request's own Url override. For example, with data set to an
        /// FYBXDReq, the body goes to the base address plus that class's path. The tuple returns
        /// the response, the body sent and the raw reply.
        /// </summary>
        public static Tuple<U8CommonResponse, string, string> SendData(U8RequestParameterData paras)
        {
            var header = new U8RequestHeader();

            // Serialized before the try block, so a serialization error reaches the caller as an
            // exception rather than as a failed response. Json.NET writes the runtime type's
            // public properties, so the Url value appears in the body too.
            var jsonData = JsonConvert.SerializeObject(paras);

            try
            {
                Dictionary<string, string> headerParams = new Dictionary<string, string>();
                headerParams.Add("usercode", header.usercode);
                headerParams.Add("password", header.password);
                headerParams.Add("system", header.system);

                var str = Post(apiurl + paras.data.Url, jsonData, headerParams, header.ContentType);
                U8CommonResponse result = JsonConvert.DeserializeObject<U8CommonResponse>(str);

                return new Tuple<U8CommonResponse, string, string>(result, jsonData, str);
            }
            catch (Exception ex)
            {
                return new Tuple<U8CommonResponse, string, string>(new U8CommonResponse() { status = "failed", errormsg = ex.Message }, jsonData, "Exception:" + ex.Message);
            }
        }

        /// <summary>
        /// Posts to a path the caller supplies and returns the raw reply without parsing it. On
        /// failure the text starts with "Exception:", which callers must check for.
        /// </summary>
        public static string BasicArchivesData(string url, U8RequestNoUrlParameter paras)
        {
            var header = new U8RequestHeader();

            var jsonData = JsonConvert.SerializeObject(paras);

            try
            {
                Dictionary<string, string> headerParams = new Dictionary<string, string>();
                headerParams.Add("usercode", header.usercode);
                headerParams.Add("password", header.password);
                headerParams.Add("system", header.system);

                var str = Post(apiurl + url, jsonData, headerParams, header.ContentType);
                return str;
            }
            catch (Exception ex)
            {
                return "Exception:" + ex.Message;
            }
        }

        private static string Post(string url, string postData, IDictionary<string, string> headerParams, string contentType)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new ArgumentNullException("url");
            }
            HttpWebRequest request = null;
            // The scheme check ignores case. For HTTPS it also changes ServicePointManager
            // settings, which apply process-wide to later requests: TLS 1.0 or 1.2, certificate
            // revocation checks, a limit of 100 connections, and no Expect: 100-continue
            // handshake.
            if (url.ToLowerInvariant().StartsWith("https"))
            {
                request = WebRequest.Create(url) as HttpWebRequest;
                request.ProtocolVersion = HttpVersion.Version11;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
                request.KeepAlive = true;
                ServicePointManager.CheckCertificateRevocationList = true;
                ServicePointManager.DefaultConnectionLimit = 100;
                ServicePointManager.Expect100Continue = false;
            }
            else
            {
                request = WebRequest.Create(url) as HttpWebRequest;
            }
            BuildHeader(headerParams, request);
            request.Method = "POST";
            request.ContentType = contentType;
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";

            // Disposing the request stream before GetResponse completes the body; the body is
            // encoded as UTF-8 whatever the content type says.
            using (Stream requestStream = request.GetRequestStream())
            {
                byte[] buffer = Encoding.UTF8.GetBytes(postData);
                requestStream.Write(buffer, 0, buffer.Length);
            }

            // GetResponse throws WebException for error status codes, so only successful replies
            // reach the reader, and the reply is decoded as UTF-8 regardless of the charset it
            // declares.
            var response = request.GetResponse() as HttpWebResponse;

            using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            { return sr.ReadToEnd(); }
        }

        /// <summary>
        /// This sender serializes the parameter object itself and uses HTTP/1.0 without keep-alive,
        /// with a 5-second timeout. It decodes the reply with the charset the server declares, and
        /// on any error it returns the exception message in place of the reply body.
        /// </summary>
        private static string Post2(string url, U8RequestParameter bodyParams, IDictionary<string, string> headerParams, string contentType)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;
            Stream requestStream = null;

            try
            {
                //发送请求并获取相应回应数据
                httpRequest = (HttpWebRequest)WebRequest.Create(url);
                //设置HttpWebRequest的相关属性
                httpRequest.Method = "POST";
                httpRequest.KeepAlive = false;
                httpRequest.ProtocolVersion = HttpVersion.Version10;
                httpRequest.Timeout = 5000;

                httpRequest.ContentType = contentType;
                //往headers里添加自定义的项
                BuildHeader(headerParams, httpRequest);

                string postDataStr = JsonConvert.SerializeObject(bodyParams);
                byte[] postData = Encoding.UTF8.GetBytes(postDataStr);
                //往HttpWebRequest的请求中写入数据
                requestStream = httpRequest.GetRequestStream();
                requestStream.Write(postData, 0, postData.Length);
                //发送请求并获取相应回应数据
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                //直接读取相应回应的数据
                Encoding encoding = Encoding.GetEncoding(httpResponse.CharacterSet);
                return GetResponseAsString(httpResponse, encoding);
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                if (requestStream != null) { requestStream.Close(); }
                if (httpResponse != null) { httpResponse.Close(); }
            }
        }

        /// <summary>
        /// 往请求的HttpWebRequest中添加header
        /// </summary>
        /// <param name="headerParams"></param>
        /// <param name="req"></param>
        private static void BuildHeader(IDictionary<string, string> headerParams, HttpWebRequest req)
        {
            foreach (var item in headerParams)
            {
                req.Headers.Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// httpWebRequest接口请求响应数据
        /// </summary>
        /// <param name="rsp"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        private static string GetResponseAsString(HttpWebResponse rsp, Encoding encoding)
        {
            // Reads the whole body with the given encoding, and in finally closes the reader, the
            // stream and the response itself, so the caller must not use rsp afterwards.
            Stream stream = null;
            StreamReader reader = null;

            try
            {
                // 以字符流的方式读取HTTP响应
                stream = rsp.GetResponseStream();
                reader = new StreamReader(stream, encoding);

                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null) { reader.Close(); }

                if (stream != null) { stream.Close(); }

                if (rsp != null) { rsp.Close(); }
            }
        }
    }
}
