/*
 * Serves as a base for HTTP handlers that dispatch on an "action" request value and reply with
 * JSON, JSONP or HTML. ProcessRequest stores the context, request and response in fields and
 * creates a fresh language object. It then runs the PreProcessAction hook and passes the
 * lowercased action to the subclass's ProcessAction. The Response helpers write through the stored
 * context, or one passed in: they set the content type, then write a serialized JsonResponse
 * envelope or raw markup. Because the fields hold per-request state, subclasses can call the
 * helpers only after ProcessRequest has filled them.
 */
using System;
using System.Web;
using System.IO;
using System.Web.SessionState;
using System.Net.Http;
using System.Net.Http.Headers;
using HeadHunter.i18nLibrary;
using System.Web.UI;
using Newtonsoft.Json;
using Jalnenex.HeadHunter.DataConfig;
using System.Web.Caching;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Web
{
    public abstract class AjaxHandler : IHttpHandler
    {

        protected HttpContext context;
        protected HttpRequest request;
        protected HttpResponse response;

        /// <summary>
        /// Both field sets point to the same three objects; ProcessRequest fills them together, so
        /// either naming can be used.
        /// </summary>
        protected HttpContext Context;
        protected HttpRequest Request;
        protected HttpResponse Response;

        protected InternationalizationLanguage il;

        /// <summary>
        /// Receives the action already lowercased, or null when the request has no action value, so
        /// implementations must handle null.
        /// </summary>
        protected abstract void ProcessAction(string action, HttpContext context);

        public void ProcessRequest(HttpContext context)
        {
            this.context = context;
            request = context.Request;
            response = context.Response;

            this.Context = context;
            this.Request = context.Request;
            this.Response = context.Response;

            il = new InternationalizationLanguage();

            // Runs before the action is read, so overrides can inspect or prepare the request
            // first; the base version does nothing.
            PreProcessAction(context);

            // The Request indexer searches query string, form, cookies and server variables in
            // turn; for example ?action=GetList yields "getlist".
            string action = context.Request["action"] == null ? null : context.Request["action"].ToLower();

            ProcessAction(action, context);
        }

        protected virtual void PreProcessAction(HttpContext context) { }

        protected void ResponseJson(JsonResponse responseData)
        {
            context.Response.ContentType = "application/json";
            responseData.Data = FrmData(responseData.Data);
            context.Response.Write(responseData.ToStringify());
        }
        /// <summary>
        /// Writes the same JSON envelope as ResponseJson but labels it text/html.
        /// </summary>
        protected void ResponseHtml(JsonResponse responseData)
        {
            context.Response.ContentType = "text/html";
            responseData.Data = FrmData(responseData.Data);
            context.Response.Write(responseData.ToStringify());
        }

        protected void ResponseHtml(string html)
        {
            context.Response.ContentType = "text/html";
            context.Response.Write(html);
        }

        protected void ResponseJsonp(JsonResponse responseData)
        {
            context.Response.ContentType = "text/plain";
            responseData.Data = FrmData(responseData.Data);
            string JsonpCallback = GetJsonpCallback(context.Request["jsonpcallback"]);
            string outStr = "/**/" + JsonpCallback + "(" + responseData.ToStringify() + ")";
            context.Response.Write(outStr);
        }

        /// <summary>
        /// Accepts one or more identifiers joined by dots, each starting with a letter, underscore
        /// or dollar sign; names with parentheses, spaces or other characters fail.
        /// </summary>
        private static readonly Regex JsonpCallbackPattern = new Regex(@"^[A-Za-z_$][A-Za-z0-9_$]*(\.[A-Za-z_$][A-Za-z0-9_$]*)*$");

        private static string GetJsonpCallback(string callback)
        {
            if (string.IsNullOrEmpty(callback) || !JsonpCallbackPattern.IsMatch(callback))
                return string.Empty;
            return callback;
        }

        protected void ResponseJsonp(int status, object data)
        {
            data = FrmData(data);
            ResponseJsonp(new JsonResponse { Status = status, Data = data });

        }

        protected void ResponseJson(int status, object data)
        {
            data = FrmData(data);
            ResponseJson(new JsonResponse { Status = status, Data = data });
        }

        protected void ResponseJson(int status, int statusCode, object data)
        {
            data = FrmData(data);
            ResponseJson(new JsonResponse { Status = status, StatusCode = statusCode, Data = data });
        }

        protected void ResponseJson(int status, int statusCode, object data, int RecordCount)
        {
            data = FrmData(data);
            ResponseJson(new JsonResponse { Status = status, StatusCode = statusCode, Data = data, RecordCount = RecordCount });
        }

        /// <summary>
        /// 转换data数据格式
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private object FrmData(object data)
        {
            //解决string类型输入“  输出异常问题
            if (data is string)
            {
                data = data.ToString();
            }
            return data;
        }

        protected void ResponseHtml(int status, object data)
        {
            data = FrmData(data);
            ResponseHtml(new JsonResponse { Status = status, Data = data });
        }

        /// <summary>
        /// Sends an envelope whose Data is null.
        /// </summary>
        protected void ResponseJson(int status)
        {
            ResponseJson(status, null);
        }

        /// <summary>
        /// 直接渲染页面，返回json结果
        /// </summary>
        /// <param name="page"></param>
        protected void ResponseJson(Page page)
        {
            // Server.Execute renders the page into the writer instead of the response, without
            // preserving form data; the markup becomes Data with Status fixed at 1.
            using (StringWriter sw = new StringWriter())
            {
                context.Server.Execute(page, sw, false);
                this.ResponseJson(new JsonResponse { Status = 1, Data = sw.ToString() });
            }
        }

        /// <summary>
        /// 在传入的context中响应数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="responseData"></param>
        protected void ResponseJson(HttpContext context, JsonResponse responseData)
        {
            context.Response.ContentType = "application/json";
            responseData.Data = FrmData(responseData.Data);
            context.Response.Write(responseData.ToStringify());
        }

        /// <summary>
        /// 在传入的context中response
        /// </summary>
        /// <param name="context"></param>
        /// <param name="page"></param>
        protected void ResponseJson(HttpContext context, Page page)
        {
            using (StringWriter sw = new StringWriter())
            {
                context.Server.Execute(page, sw, false);
                this.ResponseJson(context, new JsonResponse { Status = 1, Data = sw.ToString() });
            }
        }

        /// <summary>
        /// Unlike the other helpers, this one serializes the envelope directly without passing Data
        /// through FrmData.
        /// </summary>
        protected void ResponseJsonInHtml(HttpContext context, JsonResponse responseData)
        {
            context.Response.ContentType = "text/html";
            context.Response.Write(JsonConvert.SerializeObject(responseData));
        }


        protected string GetResponseContent(HttpContext context, Page page)
        {
            using (StringWriter sw = new StringWriter())
            {
                HttpContext.Current.Server.Execute(page, sw, false);

                return sw.ToString();
            }
        }


        /// <summary>
        /// False makes ASP.NET use a new handler instance per request, which the per-request fields
        /// rely on.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
