/*
 * Exposes two web methods that forward a text message to the MandaoSDKService client's mt call.
 * Each checks the caller's key against the AgentKey setting, joins the recipient numbers with
 * commas and appends the configured signature to the content. A reply from mt that starts with "-"
 * is mapped to a failure. SendMessage returns bare status strings, while SendMessage2 takes one
 * comma-separated string and wraps its status in a timestamped SendResponse.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Configuration;
using ShortMessage.Web.Gateways.MandaoSDKService;
using System.Security.Cryptography;
using Jalnenex.HeadHunter.FrameWork;

namespace ShortMessage.Web.Gateways
{
    /// <summary>
    /// Summary description for MandaoGateway
    /// </summary>
    [WebService(Namespace = "http://jalnenex.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class MandaoGateway : System.Web.Services.WebService
    {

        string signature = ConfigurationManager.AppSettings["Signature"];
        static string sn = ConfigurationManager.AppSettings["SerialNumber"];//通信账号
        /// <summary>
        /// Static initializers run in textual order, so sn must stay declared above this field;
        /// otherwise a null sn would be concatenated and only the password would be hashed.
        /// </summary>
        static string md5Password = GetMd5Password(sn, ConfigurationManager.AppSettings["Password"]);//md5(序列号+密钥)
        string key = ConfigurationManager.AppSettings["AgentKey"];

        private static string GetMd5Password(string sn, string password)
        {
            return (sn+password).GetHashMd5();
        }

        [WebMethod(Description = "默认短信发送通道")]
        public string SendMessage(string key, string[] numbers, string content)
        {
            // A mismatch returns "2" before any gateway call is made.
            if (this.key != key)
                return "2";//密钥无效

            MandaoSDKService.WebService client = new MandaoSDKService.WebService();
            // The three trailing mt arguments are passed as empty strings.
            string ret2 = client.mt(sn, md5Password, GetNumbers(numbers), content + signature, "", "", "");
            // Only a reply starting with "-" counts as an error, and it is returned with its code
            // kept after "e_", for example "-1" becomes "e_-1".
            if (ret2.StartsWith("-"))
                return ("e_" + ret2);

            return ("1");
        }

        [WebMethod(Description = "默认短信发送通道")]
        public SendResponse SendMessage2(string key, string numbers, string content)
        {
            if (this.key != key)
                return SendResponse.CreateByTime(2, "密钥无效");//密钥无效

            MandaoSDKService.WebService client = new MandaoSDKService.WebService();
            // Splitting and rejoining leaves the list as it was, so "139,138" is sent as
            // "139,138"; a null numbers argument throws here.
            string ret2 = client.mt(sn, md5Password, GetNumbers(numbers.Split(',')), content + signature, "", "", "");
            if (ret2.StartsWith("-"))
                return SendResponse.CreateByTime(2, ("e_" + ret2));

            return SendResponse.CreateByTime(1, "");
        }

        public class SendResponse
        {
            /// <summary>
            /// 返回1成功，2失败
            /// </summary>
            public int Status;

            /// <summary>
            /// 返回附带说明，一般返回接口不可达的说明
            /// </summary>
            public string Message;

            /// <summary>
            /// 当前时间
            /// </summary>
            public DateTime TS;

            /// <summary>
            /// 根据系统时间创建对象
            /// </summary>
            /// <param name="status">状态:1成功，2失败</param>
            /// <param name="message">返回附带说明，一般返回接口不可达的说明</param>
            /// <returns></returns>
            public static SendResponse CreateByTime(int status, string message)
            {
                // TS uses the server's local time.
                return new SendResponse
                {
                    Status = status,
                    Message = message,
                    TS = DateTime.Now
                };
            }
        }

        private string GetNumbers(string[] numbers)
        {
            // A null element becomes empty, so {"a", null, "b"} gives "a,,b".
            return string.Join(",", numbers);
        }
    }
}
