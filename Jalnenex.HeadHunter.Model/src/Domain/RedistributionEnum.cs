/*
 * Enum marking a record as normal (0) or redistributed (1), with Description attributes carrying
 * the display text for each value.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Domain
{
    public enum RedistributionEnum
    {
        ///<summary>
        /// 普通
        ///</summary>
        [Description("普通")]
        Normal=0,
        ///<summary>
        /// 再分配
        ///</summary>
        [Description("再分配")]
        Redistribution=1
    }
}
