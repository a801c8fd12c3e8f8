// Stand-in for the Emay SMS provider's web-reference proxy (EmaySDKService.SDKService). It accepts only the
// serial number and key pairs listed in appSetting EmayAccounts ("sn:key,sn2:key2") and writes each accepted
// message to the outbox (see Outbox.cs). Status codes: 0 sent, -1 wrong account, -2 no number.
namespace ShortMessage.Web.Gateways.EmaySDKService
{
    public class SDKService
    {
        public int sendSMS(string serialNumber, string key, string sendTime, string[] mobiles, string content, string addSerial, string srcCharset, int smsPriority, long smsId)
        {
            if (!Outbox.Accepts("EmayAccounts", serialNumber, pair => pair.Substring(pair.IndexOf(':') + 1), key))
                return -1;
            if (mobiles == null || mobiles.Length == 0 || System.Array.TrueForAll(mobiles, string.IsNullOrWhiteSpace))
                return -2;
            Outbox.Write("emay", mobiles, content);
            return 0;
        }
    }
}
