// Stand-in for the identity-card check site that IdentityCardQuery.IdentityCardAgent scrapes. It serves, in GBK:
//   GET  login.jsp    a new session (cookie JSESSIONID)
//   GET  image.jsp    a captcha image for the session
//   POST newlogin.do  username, password, validateCode: redirects to welcome.do when all three hold
//   GET  balance.do   the account's balance (fifth table of the page)
//   POST check.do     checkname, checknum: the result row, charging 5 per check; refused when the balance is short
//   GET  photo.do     the photo of a person on record
// Accounts and people come from a data file (site.txt: "account name password balance", "person number name").
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace IdentityCardSite
{
    public class SiteServer : IDisposable
    {
        public const decimal Price = 5M;
        static readonly Encoding Gbk = Encoding.GetEncoding("GBK");
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        class Account { public string Password; public decimal Balance; public int Checks; }
        class Session { public string Captcha; public string Account; }

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly Dictionary<string, string> people = new Dictionary<string, string>();
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        readonly Random random = new Random();

        /// <summary>Raised with the session id and the code each time a captcha is issued.</summary>
        public event Action<string, string> CaptchaIssued;

        public SiteServer(string prefix, string dataFile)
        {
            listener.Prefixes.Add(prefix);
            foreach (var f in File.ReadAllLines(dataFile, Encoding.UTF8).Where(l => l.Length > 0 && !l.StartsWith("#")).Select(l => l.Split('\t')))
            {
                if (f[0] == "account")
                    accounts[f[1]] = new Account { Password = f[2], Balance = decimal.Parse(f[3]) };
                else if (f[0] == "person")
                    people[f[1]] = f[2];
            }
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
                    try { lock (sessions) Serve(context); }
                    catch (Exception e) { Reply(context, 500, "text/plain", Gbk.GetBytes(e.Message)); }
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
            var site = request.Url.GetLeftPart(UriPartial.Authority);
            var match = Regex.Match(request.Headers["Cookie"] ?? "", "JSESSIONID=(\\w+)");
            Session session;
            string sessionId = match.Success ? match.Groups[1].Value : null;
            if (sessionId == null || !sessions.TryGetValue(sessionId, out session))
            {
                sessionId = Guid.NewGuid().ToString("N").ToUpperInvariant();
                session = sessions[sessionId] = new Session();
                context.Response.Headers.Add("Set-Cookie", "JSESSIONID=" + sessionId + "; path=/");
            }
            var form = Form(request);
            Account account = null;
            if (session.Account != null)
                accounts.TryGetValue(session.Account, out account);

            switch (request.Url.AbsolutePath)
            {
                case "/login.jsp":
                    Html(context, "<form method=\"post\" action=\"newlogin.do\">用户名<input name=\"username\"/> 密码<input name=\"password\" type=\"password\"/> 验证码<input name=\"validateCode\"/><img src=\"image.jsp\"/><input type=\"submit\" value=\"登录\"/></form>");
                    break;
                case "/image.jsp":
                    session.Captcha = random.Next(10000).ToString("0000");
                    CaptchaIssued?.Invoke(sessionId, session.Captcha);
                    Reply(context, 200, "image/png", Png(64, 24, session.Captcha));
                    break;
                case "/newlogin.do":
                    Account candidate;
                    var ok = session.Captcha != null && string.Equals(session.Captcha, Value(form, "validateCode"), StringComparison.OrdinalIgnoreCase)
                        && accounts.TryGetValue(Value(form, "username") ?? "", out candidate) && candidate.Password == Value(form, "password");
                    session.Captcha = null;
                    session.Account = ok ? Value(form, "username") : null;
                    Redirect(context, site + (ok ? "/welcome.do" : "/login.jsp"));
                    break;
                case "/balance.do":
                    if (account == null) { Redirect(context, site + "/login.jsp"); break; }
                    Html(context, "<table><tr><td>账户余额</td></tr></table>"
                        + "<table><tr><td>用户名</td><td>" + Text(session.Account) + "</td></tr></table>"
                        + "<table><tr><td>每次核查收费(元)</td><td>" + Price.ToString("0.00") + "</td></tr></table>"
                        + "<table><tr><td>已核查次数</td><td>" + account.Checks + "</td></tr></table>"
                        + "<table><tr><th>账户</th><th>余额(元)</th></tr><tr><td>" + Text(session.Account) + "</td><td>" + account.Balance.ToString("0.00") + "</td></tr></table>");
                    break;
                case "/check.do":
                    if (account == null) { Redirect(context, site + "/login.jsp"); break; }
                    if (account.Balance < Price)
                    {
                        Html(context, "<table><tr><td>余额不足，请充值后再核查。</td></tr></table>");
                        break;
                    }
                    account.Balance -= Price;
                    account.Checks++;
                    var name = (Value(form, "checkname") ?? "").Trim();
                    var number = (Value(form, "checknum") ?? "").Trim();
                    string onRecord;
                    var known = people.TryGetValue(number, out onRecord);
                    var result = !known ? "库中无此号" : onRecord == name ? "身份证号与姓名一致" : "身份证号与姓名不一致";
                    var photo = known && onRecord == name ? "<img src=\"" + site + "/photo.do?pid=" + number + "\"/>" : "";
                    Html(context, "<table><tr><td><table><tr><td>核查结果</td></tr></table>"
                        + "<table><tr><th>姓名</th><th>身份证号</th><th>核查结果</th><th>照片</th></tr>"
                        + "<tr><td>" + Text(name) + "</td><td>" + Text(number) + "</td><td>" + result + "</td><td>" + photo + "</td></tr></table>"
                        + "</td></tr></table>");
                    break;
                case "/photo.do":
                    var pid = request.QueryString["pid"] ?? "";
                    if (!people.ContainsKey(pid)) { Reply(context, 404, "text/plain", new byte[0]); break; }
                    Reply(context, 200, "image/png", Png(60, 80, pid.Substring(Math.Max(0, pid.Length - 4))));
                    break;
                default:
                    Reply(context, 404, "text/plain", new byte[0]);
                    break;
            }
        }

        static Dictionary<string, string> Form(HttpListenerRequest request)
        {
            // GBK's trail bytes never take the values of '&' or '=', so the body splits as bytes (held one to a char).
            var body = "";
            if (request.HasEntityBody)
                using (var ms = new MemoryStream())
                {
                    request.InputStream.CopyTo(ms);
                    body = Latin1.GetString(ms.ToArray());
                }
            return body.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .GroupBy(p => p[0]).ToDictionary(g => g.Key, g => Decode(g.First()[1]));
        }

        static string Decode(string value)
        {
            var bytes = Latin1.GetBytes(value);
            return Gbk.GetString(WebUtility.UrlDecodeToBytes(bytes, 0, bytes.Length));
        }

        static string Text(string value)
        {
            return value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        static string Value(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : null;
        }

        static byte[] Png(int width, int height, string text)
        {
            using (var bmp = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bmp))
                using (var font = new Font(FontFamily.GenericMonospace, height / 2))
                {
                    g.Clear(Color.White);
                    g.DrawString(text, font, Brushes.Black, 2, height / 4);
                }
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        static void Html(HttpListenerContext context, string content)
        {
            var page = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=GBK\"/><title>身份证核查</title></head><body>"
                + "<div id=\"in_rightbox\"><div><div><table><tr><td><a href=\"balance.do\">余额</a></td><td>" + content + "</td></tr></table></div></div></div></body></html>";
            Reply(context, 200, "text/html; charset=GBK", Gbk.GetBytes(page));
        }

        static void Redirect(HttpListenerContext context, string location)
        {
            context.Response.Headers.Add("Location", location);
            Reply(context, 302, "text/html; charset=GBK", new byte[0]);
        }

        static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
