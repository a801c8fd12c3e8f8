using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Enum
{
    /// <summary>
    /// 是否包含（用于workflow表）
    /// </summary>
    public enum IsIncludeEnum
    {
        /// <summary>
        /// 包含
        /// </summary>
        [Description("包含")]
        True = 1,

        /// <summary>
        /// 不包含
        /// </summary>
        [Description("不包含")]
        False = 2
    }
}
