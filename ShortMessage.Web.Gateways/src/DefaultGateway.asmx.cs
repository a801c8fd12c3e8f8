/*
 * Sends text messages through the SDKService client using one of two configured credential pairs.
 * Both public web methods pass their arguments to the private SendMessage helper. The helper
 * checks the caller's key against the configured agent key, appends the configured signature to
 * the content, calls sendSMS and turns the result into a short status string.
 */
using System.Web;
using System.Web.Services;

namespace ShortMessage.Web.Gateways
{
    [WebService(Namespace = "http://jalnenex.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class DefaultGateway : System.Web.Services.WebService
    {
        /// <summary>
        /// Settings are read each time a service instance is created, and a missing setting gives
        /// null.
        /// </summary>
        string emaySerialNo = System.Configuration.ConfigurationManager.AppSettings["SerialNumber"];
        string emayKey = System.Configuration.ConfigurationManager.AppSettings["Password"];

        string emaySerialNo2 = System.Configuration.ConfigurationManager.AppSettings["SerialNumber2"];
        string emayKey2 = System.Configuration.ConfigurationManager.AppSettings["Password2"];

        string signature = System.Configuration.ConfigurationManager.AppSettings["Signature"];

        /// <summary>
        /// This is the agent key that every caller must supply; if the setting is null, only a null
        /// key argument matches it.
        /// </summary>
        string key = System.Configuration.ConfigurationManager.AppSettings["AgentKey"];

        [WebMethod(Description="使用短信通道1发送")]
        public string SendMessage(string key, string[] numbers, string content)
        {
            return SendMessage(key, emaySerialNo, emayKey, numbers, content);
        }

        [WebMethod(Description = "使用专用验证码发送通道发送")]
        public string SendVerificationCode(string key, string[] numbers, string content)
        {
            return SendMessage(key, emaySerialNo2, emayKey2, numbers, content);
        }

        private string SendMessage(string key, string emaySerialNo, string emayKey, string[] numbers, string content)
        {
            // A mismatched key returns "2" without ever calling the SDK.
            if (this.key != key)
            {
                return "2";
            }

            //
            // 同步发送短信的方式
            //
            EmaySDKService.SDKService service = new EmaySDKService.SDKService();
            // The signature is joined straight onto the content, with no separator between them.
            int statusCode = service.sendSMS(emaySerialNo, emayKey, null,
                                    numbers,
                                    content + signature,
                                    null, null,
                                    3,     //三个参数可填或不填,优先级范围1(最高)--5(最低)
                                    0
                                                            );
            // A nonzero status such as 17 gives "e_17", and zero gives "1".
            if (statusCode != 0)
            {
                //发送失败
                return string.Format("e_{0}", statusCode);
            }
            return "1";
        }
    }
}
