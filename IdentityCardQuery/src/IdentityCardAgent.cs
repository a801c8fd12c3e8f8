/*
 * Talks to a remote HTML site over HTTP. It fetches a session cookie and captcha image, posts a
 * login under that cookie, then posts name and ID-number checks and reads the account balance. The
 * pages are GBK text parsed with HtmlAgilityPack. The cookie from GetSessionId reaches the caller
 * through ValidationInfo. The caller builds an agent with it and calls Login before
 * CheckIdentityCard or CheckBalance, since those requests send SessionId.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using HtmlAgilityPack;
using System.Text.RegularExpressions;

namespace IdentityCardQuery {
    public class IdentityCardAgent {
        // The site's base address: appSetting IdentityCardQuery.BaseUrl, else the site itself.
        static readonly string BaseUrl = System.Configuration.ConfigurationManager.AppSettings["IdentityCardQuery.BaseUrl"] ?? "http://www.id5.cn";
        /// <summary>
        /// Cookie text sent with each session request; it stays null after the parameterless
        /// constructor until set.
        /// </summary>
        public string SessionId { get; set; }
        public IdentityCardAgent() { 
        }
        public IdentityCardAgent(string sessid) {
            this.SessionId = sessid;
        }
        /// <summary>
        /// Opens a session on the login page first and requests the captcha under it, so the code
        /// the user reads belongs to the returned SessionId.
        /// </summary>
        public static ValidationInfo GetValidateCodeImage() {
            string sessid = GetSessionId();
            return GetValidationInfo(GetValidateImageRequest(sessid), sessid);
        }
        public static HttpWebResponse GetValidateImageRequest(string sn) {
            HttpTool http = new HttpTool(BaseUrl + "/image.jsp");
            return http.HttpGet(sn, false);
        }
        /// <summary>
        /// Unlike the overload below, this stores the raw set-cookie header, with nothing stripped.
        /// </summary>
        public static ValidationInfo GetValidationInfo() {
            HttpTool http = new HttpTool(BaseUrl + "/image.jsp");
            var response = http.HttpGet();
            // cookie 
            return new ValidationInfo() {
                SessionId = response.Headers["set-cookie"],
                ImageBytes = response.GetResponseStream().StreamToBytes()
            };
        }
        static ValidationInfo GetValidationInfo(HttpWebResponse response,string sn) {
            return new ValidationInfo() {
                SessionId = sn,
                ImageBytes = response.GetResponseStream().StreamToBytes()
            };
        }
        public static string GetSessionId() {
            HttpTool http = new HttpTool(BaseUrl + "/login.jsp");
            var response = http.HttpGet();
            string cookieINfo = response.Headers["set-cookie"];
            // The header is read before closing, because the body is never needed.
            response.Close(); // an unclosed response holds one of the two connections that a host gets
            return FrmSession1(cookieINfo);
        }
        static string FrmSessionId(string input) {
            int n = input.IndexOf(";");
            return input.Remove(n + 1);
        }
        /// <summary>
        /// Removes path and "HttpOnly=" attributes so the header can be sent back as a cookie, e.g.
        /// "A=1; path=/;" becomes "A=1; ".
        /// </summary>
        static string FrmSession1(string input) {
            Regex r = new Regex("HttpOnly=(,)?|path=/(;)?");
            return r.Replace(input, string.Empty);
        }

        public PidValidateResult CheckIdentityCard(string name, string pid) {
            string htmlContent = GetPidValidateResult(name, pid);
            return ParsePidValidateResult(htmlContent);
        }

        public bool CheckBalance() {
            HttpTool http = new HttpTool(BaseUrl + "/balance.do");
            string htmlContent = http.HttpGet(this.SessionId).GetResponseStream().Content(Encoding.GetEncoding("GBK"));
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(htmlContent);
            // Takes the last cell of the last row in the fifth nested table. Any layout change
            // makes this null, and the method then reports false.
            HtmlNode n_balance = doc.DocumentNode.SelectSingleNode( ".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table[5]//tr[last()]/td[last()]");
            if (n_balance == null)
                return false;

            decimal result = 0.0M;
            if (!decimal.TryParse(n_balance.InnerText.Trim(), out result))
                return false;
            // Text that doesn't parse gives false. Otherwise only an amount of at least 5 passes:
            // "4.50" gives false and "5" gives true.
            return result >= 5M;
        }

        string GetPidValidateResult(string name, string pid) {
            HttpTool http = new HttpTool(BaseUrl + "/check.do");
            // Both values are escaped so an '&' or '=' in a name cannot split or add form fields.
            string content = string.Format("checkname={0}&checknum={1}", UrlEncode(name), UrlEncode(pid));
            byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(content);
            return http.HttpPost(bytes, this.SessionId).GetResponseStream().Content(Encoding.GetEncoding("GBK"));
        }

        PidValidateResult ParsePidValidateResult(string html) {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            var r = new PidValidateResult(doc.DocumentNode);
            // A failed Read gives a failed result with a message, and no photo request is made.
            if (!r.Read())
                return new PidValidateResult() { Result = false, Message = "无法读取数据，请检查Dom结构！" };
            r.PhotoBytes = GetPhoto(r.PhotoUrl);
            return r;
        }

        /// <summary>
        /// A null or empty url returns null without a request. The photo is fetched without the
        /// session cookie.
        /// </summary>
        byte[] GetPhoto(string url) {
            if (String.IsNullOrEmpty(url))
                return null ;
            HttpTool http = new HttpTool(url);
            return http.HttpGet().GetResponseStream().StreamToBytes();
        }


        public bool Login(string accountName, string pwd, string validateCode) {
            HttpTool http = new HttpTool(BaseUrl + "/newlogin.do");
            string content = string.Format("loginMode=1&username={0}&password={1}&validateCode={2}", UrlEncode(accountName), UrlEncode(pwd), UrlEncode(validateCode));
            byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(content);
            return IsLoginSuccess(http.HttpPost(bytes, this.SessionId, false));
        }

        // A form value in GBK, the site's encoding, with '&', '=', '+' and the like escaped.
        static string UrlEncode(string value) {
            // Non-ASCII characters become percent-escaped GBK bytes and '&' becomes "%26",
            // matching the GBK body the site expects.
            byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(value);
            return Encoding.ASCII.GetString(WebUtility.UrlEncodeToBytes(bytes, 0, bytes.Length));
        }

        bool IsLoginSuccess(HttpWebResponse response) {
            // Success means only an exact match of Location against BaseUrl plus "/welcome.do", so
            // a relative redirect counts as failure. The using block closes the response.
            using (response)
                return response.Headers["Location"] == BaseUrl + "/welcome.do";
        }
    }

    /// <summary>
    /// Pairs a captcha image with the session cookie it was issued under, which Login must then
    /// send.
    /// </summary>
    public class ValidationInfo {
        public string SessionId { get; set; }
        public byte[] ImageBytes { get; set; }
    }
}
