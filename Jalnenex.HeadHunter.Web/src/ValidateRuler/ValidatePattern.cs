using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler
{
    /// <summary>
    /// 验证模式
    /// </summary>
    public class ValidatePattern
    {
        /// <summary>
        /// 邮箱验证
        /// </summary>
        public const string Email = @"^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9_-]+(\.[a-zA-Z0-9_-]+)+$";

        /// <summary>
        /// 手机号验证
        /// </summary>
        public const string Phone = @"^(13[0-9]|14[01456879]|15[0-35-9]|16[2567]|17[0-8]|18[0-9]|19[0-35-9])\d{8}$";
    }
}
