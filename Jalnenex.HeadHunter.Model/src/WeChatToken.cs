/*
 * WeChat token data class that declares only an integer Id property.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 微信令牌
    /// </summary>
    public partial class WeChatToken
    {
        public int Id { get; set; }
    }
}
