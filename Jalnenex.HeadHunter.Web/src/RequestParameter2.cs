/*
 * Holds one immutable key-value pair and renders it for a URL. The key is always emitted as given;
 * only the value may be URL-encoded.
 */
using System.Web;

namespace Jalnenex.HeadHunter.Web
{
    /// <summary>
    /// 列表页地址上的一个参数
    /// </summary>
    public class RequestParameter2
    {
        private readonly bool urlEncode;

        /// <param name="key">参数名</param>
        /// <param name="value">参数值</param>
        /// <param name="urlEncode">生成地址时是否对值做 URL 编码</param>
        public RequestParameter2(string key, string value, bool urlEncode)
        {
            Key = key;
            Value = value;
            this.urlEncode = urlEncode;
        }

        public string Key { get; private set; }

        public string Value { get; private set; }

        /// <summary>
        /// 查询串形式：key=value
        /// </summary>
        public string GetUrlParameter()
        {
            return Key + "=" + EncodedValue;
        }

        /// <summary>
        /// 静态地址形式：keyvalue
        /// </summary>
        public string GetStaticUrlParameter()
        {
            // There is no separator, so key "p" with value "3" gives "p3".
            return Key + EncodedValue;
        }

        private string EncodedValue
        {
            // HttpUtility.UrlEncode turns "a b&c" into "a+b%26c"; a null value leaves nothing
            // after the key.
            get { return urlEncode ? HttpUtility.UrlEncode(Value) : Value; }
        }
    }
}
