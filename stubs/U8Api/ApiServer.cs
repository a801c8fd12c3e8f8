// Stand-in for the U8 cloud API that Jalnenex.HeadHunter.Web.U8Api.U8ApiContext posts JSON to (appSetting u8capiurl).
// Every request is a POST with a JSON body. The server keeps each one (Received) and
// what it added, in memory.
//   POST /u8cloud/xsapi/voucher/<kind>: a voucher, the body {data: {...}} (U8RequestParameterData) or the fields alone.
//       billno, billtype, billdate and bxcorp are required. Answers
//       {status: "successful", errormsg: "", data: {billno, Vouchers: [{corpno, voucherno}]}}, one voucher for bxcorp
//       and one for each other company in wtfgsdetails (wtfcorp), or {status: "failed", errormsg}.
//   POST any other path: an archive post, told apart by its body. A path whose last part ends in "query" reads, one
//       ending in "assign" hands customers to companies, any other adds:
//       {deptdoc: [...]}    departments, deptcode and deptname required    -> data: [department with pk_deptdoc]
//       {bankacc: {...}}    bank account, account and accountname required -> data: account with pk_bankaccbas
//       {defdoc: {...}}     custom record, doccode and docname required    -> data: [record with pk_defdoc]
//       {cbdocvo: {...}}    customer, parentvo.custcode and custname       -> data: [customer with parentvo.pk_cubasdoc]
//                           (its errors come as errormsg: [{errormsg}])
//       {psn: {...}}        staff, parentvo.psnmanvo.psncode and psnbasvo.psnname -> data: [{parentvo with pk_psnbasdoc}]
//       {custbasvo: [...]}  assign: pk_corp and the pk_cubasdoc of a known customer -> data: [...], taskNumber
//       Queries filter by the fields they carry: code/name/id (departments), custcode/custname (customers),
//       psncode/psnname/corpcode (staff), doccode/docname/pk_defdoclist (custom records), bankacc.account/accountname;
//       they answer data: {allcount, retcount, datas} (bank accounts: data: [...]); a page_size above 0 caps retcount.
//       Archive replies: status "success", or "fail" with errorcode and errormsg.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace U8ApiServer
{
    public class ApiServer : IDisposable
    {
        const string VoucherPath = "/u8cloud/xsapi/voucher/";

        readonly HttpListener listener = new HttpListener();
        readonly object sync = new object();
        readonly List<JObject> received = new List<JObject>();
        readonly Dictionary<string, List<JObject>> archives = new Dictionary<string, List<JObject>>();
        int sequence;

        public ApiServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        /// <summary>Each request received: {path, body}.</summary>
        public IList<JObject> Received
        {
            get { lock (sync) return received.ToList(); }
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
                    catch (Exception e) { Reply(context, 500, new JObject { ["status"] = "failed", ["errormsg"] = e.Message }); }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            string text;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            JObject body;
            try { body = JObject.Parse(text); }
            catch (JsonReaderException e)
            {
                Reply(context, 400, new JObject { ["status"] = "failed", ["errormsg"] = "请求体不是 JSON 对象：" + e.Message });
                return;
            }
            JObject answer;
            lock (sync)
            {
                received.Add(new JObject { ["path"] = path, ["body"] = body });
                answer = path.StartsWith(VoucherPath) ? Voucher(body) : Archive(path, body);
            }
            Reply(context, 200, answer);
        }

        JObject Voucher(JObject body)
        {
            var data = body["data"] as JObject ?? body;
            var missing = Missing(data, "billno", "billtype", "billdate", "bxcorp");
            if (missing != null)
                return new JObject { ["status"] = "failed", ["errormsg"] = missing + " 不能为空" };
            var billno = (string)data["billno"];
            var corps = new List<string> { (string)data["bxcorp"] };
            foreach (var detail in (data["wtfgsdetails"] as JArray ?? new JArray()).OfType<JObject>())
            {
                var corp = (string)detail["wtfcorp"];
                if (!string.IsNullOrEmpty(corp) && !corps.Contains(corp)) corps.Add(corp);
            }
            return new JObject
            {
                ["status"] = "successful",
                ["errormsg"] = "",
                ["data"] = new JObject
                {
                    ["billno"] = billno,
                    ["Vouchers"] = new JArray(corps.Select(c => new JObject { ["corpno"] = c, ["voucherno"] = NextCode("") }))
                }
            };
        }

        JObject Archive(string path, JObject body)
        {
            var op = path.TrimEnd('/');
            op = op.Substring(op.LastIndexOf('/') + 1).ToLowerInvariant();
            var query = op.EndsWith("query");

            if (body["bankacc"] is JObject account)
                return query
                    ? new JObject { ["status"] = "success", ["data"] = new JArray(Find("bankacc", account, "account", "account", "accountname", "accountname")) }
                    : Add("bankacc", account, "pk_bankaccbas", "account", "accountname", r => r);
            if (body["deptdoc"] is JArray depts)
            {
                var added = new JArray();
                foreach (var dept in depts.OfType<JObject>())
                {
                    var copy = (JObject)dept.DeepClone();
                    copy["isuseretail"] = (bool?)dept["isuseretail"] == true ? 1 : 0;
                    copy["canceled"] = "N";
                    var one = Add("dept", copy, "pk_deptdoc", "deptcode", "deptname", r => r);
                    if ((string)one["status"] != "success") return one;
                    added.Add(one["data"]);
                }
                return new JObject { ["status"] = "success", ["data"] = added };
            }
            if (body["defdoc"] is JObject defdoc)
                return Add("defdoc", defdoc, "pk_defdoc", "doccode", "docname", r => new JArray(r));
            if (body["cbdocvo"] is JObject customer)
            {
                var answer = Add("cust", customer, "parentvo.pk_cubasdoc", "parentvo.custcode", "parentvo.custname", r => new JArray(r));
                if ((string)answer["status"] != "success")
                    answer["errormsg"] = new JArray(new JObject { ["errormsg"] = answer["errormsg"] });
                return answer;
            }
            if (body["psn"] is JObject psn)
                return Add("psn", psn, "parentvo.psnbasvo.pk_psnbasdoc", "parentvo.psnmanvo.psncode", "parentvo.psnbasvo.psnname",
                    r => new JArray(new JObject { ["allcount"] = 1, ["retcount"] = 1, ["parentvo"] = r["parentvo"] }));
            if (body["custbasvo"] is JArray assigns)
                return Assign(assigns);

            if (!query)
                return Fail("无法识别的档案请求");
            if (body["psncode"] != null)
                return Page(body, Find("psn", body, "psncode", "parentvo.psnmanvo.psncode", "psnname", "parentvo.psnbasvo.psnname", "corpcode", "parentvo.currentcorp")
                    .Select(r => new JObject
                    {
                        ["unitcode"] = r.SelectToken("parentvo.currentcorp"),
                        ["psncode"] = r.SelectToken("parentvo.psnmanvo.psncode"),
                        ["psnname"] = r.SelectToken("parentvo.psnbasvo.psnname"),
                        ["mobile"] = r.SelectToken("parentvo.psnbasvo.mobile")
                    }));
            if (body["custcode"] != null)
                return Page(body, Find("cust", body, "custcode", "parentvo.custcode", "custname", "parentvo.custname", "custshortname", "parentvo.custshortname"));
            if (body["doccode"] != null)
            {
                var found = Find("defdoc", body, "doccode", "doccode", "docname", "docname", "pk_defdoclist", "pk_defdoclist");
                return Page(body, found.GroupBy(r => (string)r["pk_defdoclist"] ?? "").Select(g => new JObject
                {
                    ["parentvo"] = new JObject { ["iscorpcanchg"] = false },
                    ["childrenvo"] = new JArray(g)
                }));
            }
            if (body["code"] != null)
                return Page(body, Find("dept", body, "code", "deptcode", "name", "deptname", "id", "pk_deptdoc"));
            return Fail("无法识别的档案查询");
        }

        JObject Add(string kind, JObject record, string keyPath, string required1, string required2, Func<JObject, JToken> data)
        {
            var missing = Missing(record, required1, required2);
            if (missing != null)
                return Fail(missing + " 不能为空");
            var list = Archives(kind);
            var copy = (JObject)record.DeepClone();
            var key = (JValue)copy.SelectToken(keyPath);
            if (key == null)
            {
                var dot = keyPath.LastIndexOf('.');
                var parent = dot < 0 ? copy : (JObject)copy.SelectToken(keyPath.Substring(0, dot));
                parent[keyPath.Substring(dot + 1)] = NextCode(kind.ToUpperInvariant());
            }
            else
                key.Value = NextCode(kind.ToUpperInvariant());
            list.Add(copy);
            return new JObject { ["status"] = "success", ["data"] = data(copy) };
        }

        JObject Assign(JArray assigns)
        {
            var result = new JArray();
            foreach (var item in assigns.OfType<JObject>())
            {
                var missing = Missing(item, "pk_corp", "pk_cubasdoc");
                if (missing != null)
                    return Fail(missing + " 不能为空");
                var pk = (string)item["pk_cubasdoc"];
                var customer = Archives("cust").FirstOrDefault(r => (string)r.SelectToken("parentvo.pk_cubasdoc") == pk);
                if (customer == null)
                    return Fail("客商 " + pk + " 不存在");
                result.Add(new JObject
                {
                    ["pk_corp"] = item["pk_corp"],
                    ["corp_code"] = item["pk_corp"],
                    ["pk_cubasdoc"] = pk,
                    ["custprop"] = item["custprop"] ?? customer.SelectToken("parentvo.custprop")
                });
            }
            return new JObject { ["status"] = "success", ["data"] = result, ["taskNumber"] = NextCode("T") };
        }

        /// <summary>Records of a kind whose fields equal each non-empty filter field (pairs: filter field, record path).</summary>
        List<JObject> Find(string kind, JObject filter, params string[] pairs)
        {
            var found = Archives(kind).AsEnumerable();
            for (var i = 0; i < pairs.Length; i += 2)
            {
                var wanted = (string)filter[pairs[i]];
                var path = pairs[i + 1];
                if (!string.IsNullOrEmpty(wanted))
                    found = found.Where(r => (string)r.SelectToken(path) == wanted);
            }
            return found.ToList();
        }

        static JObject Page(JObject query, IEnumerable<JObject> found)
        {
            var all = found.ToList();
            int size;
            var page = int.TryParse((string)query["page_size"], out size) && size > 0 ? all.Take(size).ToList() : all;
            return new JObject
            {
                ["status"] = "success",
                ["data"] = new JObject { ["allcount"] = all.Count, ["retcount"] = page.Count, ["datas"] = new JArray(page) }
            };
        }

        List<JObject> Archives(string kind)
        {
            List<JObject> list;
            if (!archives.TryGetValue(kind, out list))
                archives[kind] = list = new List<JObject>();
            return list;
        }

        string NextCode(string prefix)
        {
            return prefix + (++sequence).ToString("D6");
        }

        static string Missing(JObject data, params string[] paths)
        {
            return paths.FirstOrDefault(p => string.IsNullOrEmpty((string)data.SelectToken(p)));
        }

        static JObject Fail(string message)
        {
            return new JObject { ["status"] = "fail", ["errorcode"] = "1", ["errormsg"] = message };
        }

        static void Reply(HttpListenerContext context, int status, JToken body)
        {
            var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
