/*
 * Static helpers shared by the web pages: month comparison, number and salary formatting, HTML
 * encoding, HtmlSelect binding, display-text lookups in data definition configs, HTTP downloads,
 * client address lookup, base64 decoding and SM4/SM2 encryption wrappers. The DES key and IV from
 * AppSettings feed the shared DesHelper, and a cookie mask setting feeds the staff sign builder;
 * both objects are created when the class is first used. The SM4 helpers build a fresh cipher
 * object on every call from static key fields. Several text helpers return an empty string for
 * null or empty input, and the salary helpers fall back to empty or default text when amounts are
 * not positive.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Web
{
    public static class WebUtilities
    {

        /// <summary>
        /// DES实例
        /// </summary>
        public static DesHelper DesHelper = new DesHelper(DesIV, DesKey);

        /// <summary>
        /// Static initializers, including the DesHelper one above, run on first use of the class;
        /// if the DesIV setting is absent, Split on null throws and the whole class fails to
        /// initialise.
        /// </summary>
        public static UserIdentitySignBuilder StaffIdentitySignBuilder = new UserIdentitySignBuilder(ConfigurationManager.AppSettings["StaffIdentityCookieMask"]);

        /// <summary>
        /// Compares by calendar month: both dates are moved to the first of their month, so true
        /// means dt1 falls in an earlier month than now, e.g. the last day of a month against any
        /// day of the next gives true.
        /// </summary>
        public static bool IsNextMonth(this DateTime dt1)
        {
            // dt2 stays MinValue when dt1 is MinValue, so an unset date gives false.
            DateTime dt2 = DateTime.MinValue;

            if (dt1 > DateTime.MinValue)
            {
                dt1 = new DateTime(dt1.Year, dt1.Month, 1);
                dt2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            }

            if (dt1 < dt2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same month comparison against an explicit dt2; when dt1 is MinValue neither date is
        /// truncated, so the result is true for any dt2 after MinValue.
        /// </summary>
        public static bool IsNextMonth(DateTime dt1, DateTime dt2)
        {

            if (dt1 > DateTime.MinValue)
            {
                dt1 = new DateTime(dt1.Year, dt1.Month, 1);
                dt2 = new DateTime(dt2.Year, dt2.Month, 1);

            }

            if (dt1 < dt2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 去掉小数部分末尾的0
        /// </summary>
        /// <param name="floatValue">输入的浮点变量</param>
        /// <returns>去掉末尾0后的小数字符串</returns>
        public static string ConvertFloatFormat(this string floatValue)
        {
            if (string.IsNullOrEmpty(floatValue))
            {
                return floatValue;
            }
            // Splits at the last dot and strips trailing zeros from the fraction, and drops the
            // dot when nothing is left: '12.500' gives '12.5', '3.000' gives '3', and '40' without
            // a dot is returned unchanged.
            int i = floatValue.LastIndexOf('.');
            if (i < 0)
            {
                return floatValue;
            }
            string intVal = floatValue.Substring(0, i);
            string floatVal = floatValue.Substring(i + 1, floatValue.Length - i - 1);
            floatVal = floatVal.TrimEnd('0');
            if (!string.IsNullOrEmpty(floatVal))
            {
                floatVal = "." + floatVal;
            }

            return intVal + floatVal;
        }

        /// <summary>
        /// 字符串去空
        /// </summary>
        public static string Trim(string obj)
        {
            // Null and empty come back as they are instead of throwing.
            if (string.IsNullOrEmpty(obj))
            {
                return obj;
            }
            return obj.Trim();
        }

        /// <summary>
        /// 给HtmlSelect绑定数据
        /// </summary>
        /// <param name="select">被绑定的下拉框控件</param>
        /// <param name="dataSource">绑定的数据</param>
        public static void BindOptions(HtmlSelect select, object dataSource)
        {
            select.DataSource = dataSource;
            // Field names are fixed, so data source items need Text and Value members.
            select.DataTextField = "Text";
            select.DataValueField = "Value";
            select.DataBind();
        }

        /// <summary>
        /// 根据值选定HtmlSelect中的某值
        /// </summary>
        /// <param name="select">下拉框控件</param>
        /// <param name="value">选定值</param>
        public static void SelectOption(HtmlSelect select, string value)
        {
            // FindByValue yields null when no item matches and IndexOf then gives -1, so an
            // unknown value sets SelectedIndex to -1.
            select.SelectedIndex = select.Items.IndexOf(select.Items.FindByValue(value));
        }

        /// <summary>
        /// 绑定并选择某值
        /// </summary>
        public static void BindAndSelect(HtmlSelect select, object dataSource, string textField, string valueField, string selectedValue)
        {
            select.DataSource = dataSource;
            select.DataTextField = textField;
            select.DataValueField = valueField;
            select.DataBind();
            // Selection has to follow DataBind, because binding rebuilds the item list.
            SelectOption(select, selectedValue);
        }

        public static string ExecuteAndGetHtml(Page page)
        {
            using (StringWriter sw = new StringWriter())
            {
                // Runs the page inside the current request and captures its output in the writer
                // instead of the response; false means the form and query string are not preserved
                // for it. Needs HttpContext.Current, so it works only during a request.
                HttpContext.Current.Server.Execute(page, sw, false);
                return sw.ToString();
            }
        }

        public static string ReplaceNtoBr(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            // Only line feeds are replaced; a carriage return before each one stays in the text.
            return input.Replace("\n", "<br/>");
        }

        public static string GetHtmlText(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            // Encoding comes before the break insertion, so user text is escaped while the
            // inserted br tags survive.
            return ReplaceNtoBr(HttpUtility.HtmlEncode(input));
        }

        public static string ToTextareaValue(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            // Encodes without converting line breaks, so newlines stay as typed inside a textarea.
            return HttpUtility.HtmlEncode(input);
        }


        public static void BindOptions(HtmlSelect select, object dataSource, string selectedValue)
        {
            BindOptions(select, dataSource);
            select.SelectedIndex = select.Items.IndexOf(select.Items.FindByValue(selectedValue));
        }

        public static string GetSalaryRangeText(int from, int to)
        {
            if (from <= 0 && to <= 0)
            {
                return string.Empty;
            }
            // Integer division truncates to units of ten thousand: 150000 and 255000 give
            // '15-25万'. Only both bounds non-positive count as empty, so 0 and 300000 still give
            // '0-30万'.
            return string.Format("{0}-{1}万", from / 10000, to / 10000);
        }

        public static string GetSalaryRangeText(int from, int to, string defaultText)
        {
            if (from <= 0 && to <= 0)
            {
                // Same format; defaultText replaces the empty result.
                return defaultText;
            }
            return string.Format("{0}-{1}万", from / 10000, to / 10000);
        }

        public static string GetSalaryText(decimal salary, string defaultText)
        {
            if (salary <= 0)
            {
                return defaultText;
            }
            // Decimal division keeps the fraction, so 125000 gives '12.5万'.
            return string.Format("{0}万", salary / 10000);
        }

        public static string GetIndustryText(string input)
        {
            // Each lookup indexes DataDefinitionConfigs by a fixed name, so that definition must
            // be configured.
            return DataConfigManager.DataDefinitionConfigs["Industry"].GetTextOrEmpty(input);
        }

        public static string GetOccupationText(string input)
        {
            return DataConfigManager.DataDefinitionConfigs["Occupation"].GetTextOrEmpty(input);
        }

        public static string GetLocationText(string input)
        {
            return DataConfigManager.DataDefinitionConfigs["Location"].GetTextOrEmpty(input);
        }

        public static string GetSelectedAttributeOrEmpty(string input, string optionValue)
        {
            // The string comparison is ordinal and case-sensitive, and two nulls count as equal;
            // the leading space lets the result be appended directly inside an option tag.
            if (input != optionValue)
            {
                return "";
            }
            return " selected=\"selected\"";
        }

        public static byte[] DesIV
        {
            // The setting is a comma-separated list of decimal byte values; Convert.ToByte throws
            // on any entry that is not a number in 0–255, and the array is rebuilt on every read.
            get { return ConfigurationManager.AppSettings["DesIV"].Split(',').Select(val => Convert.ToByte(val)).ToArray(); }
        }

        public static string DesKey
        {
            get { return ConfigurationManager.AppSettings["DesKey"]; }
        }

        /// <summary>
        /// 设置下载文件名的Content-Disposition头
        /// </summary>
        public static void AddContentDisposition(HttpContext context, string filename)
        {

            // Browsers other than IE get the name quoted as is; IE gets it UTF-8 URL-encoded, so
            // non-ASCII characters are percent-encoded and spaces become '+'.
            if (context.Request.Browser.Browser != "IE")
            {
                context.Response.AddHeader("Content-Disposition", "attachment;filename=\"" + filename + "\"");
            }
            else
            {
                context.Response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlEncode(filename, Encoding.UTF8));
            }
        }

        /// <summary>
        /// 格式化简历学历信息
        /// </summary>
        public static string GetResumeEducationText(EducationLevelInfo edu)
        {
            // A code of '0' leaves out that part: both zero gives empty, MBA status only gives
            // '(status)', level only gives the level text, and both give 'level(status)'.
            if (edu.EducationLevel == "0" && edu.MBAStatus == "0")
            {
                return string.Empty;
            }
            else if (edu.EducationLevel == "0")
            {
                return string.Format("({0})", DataConfigManager.DataDefinitionConfigs["MBAStatus"].GetTextOrEmpty(edu.MBAStatus));
            }
            else if (edu.MBAStatus == "0")
            {
                return string.Format("{0}", DataConfigManager.DataDefinitionConfigs["ResumeEducationLevel"].GetTextOrEmpty(edu.EducationLevel));
            }
            else
            {
                return string.Format("{0}({1})", DataConfigManager.DataDefinitionConfigs["ResumeEducationLevel"].GetTextOrEmpty(edu.EducationLevel), DataConfigManager.DataDefinitionConfigs["MBAStatus"].GetTextOrEmpty(edu.MBAStatus));
            }
        }

        /// <summary>
        /// 获取客户端ip地址
        /// </summary>
        public static string GetClientIp(HttpRequest request)
        {
            // When a Via header is present, the X-Forwarded-For value is returned as sent; it can
            // hold several addresses or be null. Otherwise the connection's remote address is
            // used.
            if (request.ServerVariables["HTTP_VIA"] != null)
            {
                return request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            }
            else
            {
                return request.ServerVariables["REMOTE_ADDR"];
            }
        }

        /// <summary>
        /// 从流中读取全部字节
        /// </summary>
        /// <param name="stream">需要读取的流</param>
        /// <returns>流中全部数据</returns>
        public static byte[] ReadAllBytes(Stream stream)
        {
            // Reads in 256-byte chunks until Read returns 0, and Take(count) appends only the
            // bytes actually read. The encoding does not affect raw byte reads, and disposing the
            // reader also closes the stream.
            using (BinaryReader reader = new BinaryReader(stream, Encoding.GetEncoding(936)))
            {
                List<byte> result = new List<byte>();
                byte[] buffer = new byte[256];
                int count = reader.Read(buffer, 0, 256);
                while (count > 0)
                {
                    result.AddRange(buffer.Take(count));
                    count = reader.Read(buffer, 0, 256);
                }
                return result.ToArray();
            }
        }

        public static byte[] GetBytes(string url)
        {
            // GetResponse throws WebException for error status codes, so bytes are returned only
            // for successful responses; the response is disposed after reading.
            using (HttpWebResponse response = (HttpWebResponse)BuildRequest(url).GetResponse())
            {
                return ReadAllBytes(response.GetResponseStream());
            }
        }

        private static HttpWebRequest BuildRequest(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // Every download request carries browser-like User-Agent, Accept and Accept-Language
            // headers.
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.2; WOW64; rv:22.0) Gecko/20100101 Firefox/22.0";
            request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            request.Headers.Add("Accept-Language", "zh-cn,zh;q=0.8,en-us;q=0.5,en;q=0.3");
            return request;
        }

        public static string ToHtml(this string input)
        {
            // Unlike GetHtmlText, null stays null and line breaks are not converted.
            if (input == null)
            {
                return null;
            }
            return HttpUtility.HtmlEncode(input);
        }

        public static string ToDecicalFrm(this decimal input)
        {
            return Utilities2.FormatNumber(input, false, 2, true);
        }

        public static string ToDecicalFrm(this decimal input, int digits)
        {
            // One digit is delegated directly. For other digit counts, whole numbers print without
            // decimals (5.00 gives '5' via Floor), while fractional values such as 5.25 go through
            // FormatNumber and have trailing zeros trimmed.
            if (digits == 1)
            {
                return Utilities2.FormatNumber(input, false, 1, true);
            }
            int input2 = (int)Math.Floor(input);
            if (input2 < input)
            {
                return Utilities2.FormatNumber(input, false, digits, true).TrimEnd('0');
            }
            return input2.ToString();
        }
        public static string To10000Format(this decimal input)
        {
            if (input != 0m)
            {
                // Converts to units of ten thousand with at most two decimals: 123456 gives
                // '12.35' and 50000 gives '5'.
                return (input / 10000).ToString("0.##");
            }
            return "0";
        }
        public static string ToPercentFormat(this decimal input)
        {
            if (input != 0m)
            {
                // Turns a fraction into a percentage number without the sign: 0.1234 gives '12.34'
                // and 0.5 gives '50'.
                return (input * 100).ToString("0.##");
            }
            return "0";
        }
        public static string PercentFormat(this double input)
        {
            if (input != 0d)
            {
                // Formats a value that is already a percentage with at most two decimals, so 3.456
                // gives '3.46' and 12.5 gives '12.5'.
                return input.ToString("0.##");
            }
            return "0";
        }
        public static string PercentFormat(this decimal input)
        {
            if (input != 0m)
            {
                return input.ToString("0.##");
            }
            return "0";
        }
        public static string PercentFormatFour(this decimal input)
        {
            if (input != 0m)
            {
                // As PercentFormat, but keeps up to four decimals: 0.123456 gives '0.1235'.
                return input.ToString("0.####");
            }
            return "0";
        }
        public static string ToHtmlAttribute(this string input)
        {
            if (input == null)
            {
                return null;
            }
            // HtmlAttributeEncode escapes quotes, ampersands and similar characters for use in a
            // quoted attribute value; null passes through.
            return HttpUtility.HtmlAttributeEncode(input);
        }

        public static string ReplaceLowOrderASCIICharacters(string tmp)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in tmp)
            {
                int i = c;
                // Code points 0–8, 11–12 and 14–32 become a space, so tab, line feed and carriage
                // return (9, 10, 13) survive while other control characters are blanked; 32 is
                // already a space.
                if ((i >= 0 && i <= 8) || (i >= 11 && i <= 12) || (i >= 14 && i <= 32))
                {
                    // The format string has no placeholder, so i is ignored and a single space is
                    // appended.
                    sb.AppendFormat(" ", i);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public static byte[] GetFileBytes(string base64File)
        {
            if (string.IsNullOrEmpty(base64File))
            {
                return null;
            }
            // Accepts a data URL such as 'data:...;base64,<payload>': if splitting on commas gives
            // exactly two parts, only the part after the comma is decoded; otherwise the whole
            // string is.
            string[] array = base64File.Split(new char[]
			{
				','
			});
            string result = string.Empty;
            if (array.Length == 2)
            {
                result = array[1];
            }
            else
            {
                result = base64File;
            }

            try
            {
                return Convert.FromBase64String(result);
            }
            catch (Exception)
            {
                // Invalid base64 gives null instead of an exception.
                return null;
            }
        }

        public static string GetPrograms(Decimal a, Decimal b)
        {
            // Returns b as a percentage of a: a 200 and b 50 give 25 formatted by ToDecicalFrm,
            // followed by '%'. A zero a gives '0%' instead of dividing by zero.
            if (a == 0)
                return "0%";
            else
                return Jalnenex.HeadHunter.Web.WebUtilities.ToDecicalFrm(b / a * 100) + '%';
        }

        /// <summary>
        /// Each access creates a new instance, so concurrent requests never share one SM4 object.
        /// </summary>
        private static valu.ChinaEncrySM.SM4Utils InitSM4
        {
            get
            {
                valu.ChinaEncrySM.SM4Utils sm4Utils = new valu.ChinaEncrySM.SM4Utils();
                sm4Utils.secretKey = sm4SecretKey;
                sm4Utils.iv = sm4IV;
                sm4Utils.hexString = false;
                return sm4Utils;
            }
        }

        private static string sm4SecretKey = "<SM4_SECRET_KEY>";
        private static string sm4IV = "<SM4_IV>";
        public static string Encrypt_CBC(string plainText, int maxLength = 0)
        {
            // A positive maxLength cuts longer text to that many characters before encryption;
            // zero or a negative value means no limit.
            if (maxLength > 0 && plainText.Length > maxLength)
            {
                plainText = plainText.Substring(0, maxLength);
            }
            return InitSM4.Encrypt_CBC(plainText);
        }

        public static string Decrypt_CBC(string plainText)
        {
            // Any decryption failure is swallowed and the marker '-null' is returned, so callers
            // have to compare against it rather than catch an exception.
            try
            {
                return InitSM4.Decrypt_CBC(plainText);
            }
            catch
            {
                return "-null";
            }
        }
        private static string appApiPublickKey = "<SM2_APP_API_PUBLIC_KEY>";
        private static string appApiPrivateKey = "<SM2_APP_API_PRIVATE_KEY>";
        public static string SM2AppApiDecrypt(string encryptedData_string)
        {
            // SM2 is asymmetric: decryption here uses the private key and encryption below uses
            // the public key.
            return valu.ChinaEncrySM.SM2Utils.Decrypt(appApiPrivateKey, encryptedData_string);
        }

        public static string SM2AppApiEncrypt(string data_string)
        {
            return valu.ChinaEncrySM.SM2Utils.Encrypt(appApiPublickKey, data_string);
        }

        public static string FormatPhoneNumber(string phoneNumber)
        {
            // Only 11-character strings are reformatted, as 3-4-4 groups, e.g. '12345678901' gives
            // '123-4567-8901'; anything else, including null, is returned unchanged.
            if (string.IsNullOrEmpty(phoneNumber) || phoneNumber.Length != 11) return phoneNumber;
            return phoneNumber.Substring(0, 3) + "-" + phoneNumber.Substring(3, 4) + "-" + phoneNumber.Substring(7, 4);
        }
    }
}
