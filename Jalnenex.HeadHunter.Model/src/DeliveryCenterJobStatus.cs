/*
 * Enum of a delivery-center job's publication state, numbered from 1, with each value's display
 * text held in a Description attribute.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    public enum DeliveryCenterJobStatus
    {
        ///上架
        [Description("发布中")]
        PubOn = 1,

        /// 审核中
        [Description("审核中")]
        Checking = 2,

        ///下架
        [Description("已下架")]
        PubDown = 3,
    }
}
