// Stand-in for the company look-up API that TianyanchaApi.TianyanchaApiHelper calls. The Authorization header must
// hold one of the data file's tokens. It answers, in UTF-8 JSON:
//   GET /services/v3/newopen/searchV2.json?word=  companies whose name holds the word:
//       {state, message, totalPage, humanCount, companyCount, total, data: [{id, name, type, matchType, legalPersonName, estiblishTime, regCapital}]}
//       (a wrong token: state "error")
//   GET /services/v3/newopen/baseinfo.json?name=  the company of that exact name: {error_code: 0, reason, result: {...}}
//       (no such company: error_code 300000; a wrong token: error_code 300001; result null)
// Companies and tokens come from a data file (companies.json: {tokens: [...], companies: [base-info records]}).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TianyanchaApiServer
{
    public class ApiServer : IDisposable
    {
        public const int PageSize = 20;
        public const int NoData = 300000;
        public const int BadToken = 300001;

        readonly HttpListener listener = new HttpListener();
        readonly string[] tokens;
        readonly JObject[] companies;

        public ApiServer(string prefix, string dataFile)
        {
            listener.Prefixes.Add(prefix);
            var data = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            tokens = data["tokens"].Values<string>().ToArray();
            companies = data["companies"].Children<JObject>().ToArray();
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    try { Serve(context); }
                    catch (Exception e) { Reply(context, 500, new JObject { ["reason"] = e.Message }); }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            var authorized = tokens.Contains(request.Headers["Authorization"]);
            switch (request.Url.AbsolutePath)
            {
                case "/services/v3/newopen/searchV2.json":
                    if (!authorized)
                    {
                        Reply(context, 200, new JObject { ["state"] = "error", ["message"] = "token无效" });
                        break;
                    }
                    var word = request.QueryString["word"] ?? "";
                    var found = companies.Where(c => word.Length > 0 && ((string)c["name"]).IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
                    Reply(context, 200, new JObject
                    {
                        ["state"] = "ok",
                        ["message"] = "",
                        ["totalPage"] = (found.Length + PageSize - 1) / PageSize,
                        ["humanCount"] = 0,
                        ["companyCount"] = found.Length,
                        ["total"] = found.Length,
                        ["data"] = new JArray(found.Take(PageSize).Select(c => new JObject
                        {
                            ["id"] = c["id"],
                            ["name"] = c["name"],
                            ["type"] = c["type"],
                            ["matchType"] = "公司名称匹配",
                            ["legalPersonName"] = c["legalPersonName"],
                            ["estiblishTime"] = DateTimeOffset.FromUnixTimeMilliseconds((long)c["estiblishTime"]).ToOffset(TimeSpan.FromHours(8)).ToString("yyyy-MM-dd"),
                            ["regCapital"] = c["regCapital"],
                        }))
                    });
                    break;
                case "/services/v3/newopen/baseinfo.json":
                    var company = authorized ? companies.FirstOrDefault(c => (string)c["name"] == request.QueryString["name"]) : null;
                    Reply(context, 200, new JObject
                    {
                        ["error_code"] = !authorized ? BadToken : company == null ? NoData : 0,
                        ["reason"] = !authorized ? "token无效" : company == null ? "无数据" : "ok",
                        ["result"] = company
                    });
                    break;
                default:
                    Reply(context, 404, new JObject { ["reason"] = "not found" });
                    break;
            }
        }

        static void Reply(HttpListenerContext context, int status, JObject body)
        {
            var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json;charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
