/*
 * Enum separating normal clients (0) from key accounts (1), with each value tagged by a
 * Description attribute holding its display label.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Domain
{
    public enum ClientCategoryEnum
    {
        ///<summary>
        /// 普通
        ///</summary>
        [Description("普通")]
        Normal=0,
        ///<summary>
        /// 重点
        ///</summary>
        [Description("重点")]
        KeyAccount=1,
    }
}
