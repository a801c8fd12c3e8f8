/*
 * Enum of the delivery-center job lists, starting at 0 for the job hall, with each value's display
 * text held in a Description attribute.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    public enum DeliveryCenterJobType
    {
        ///职位大厅
        [Description("职位大厅")]
        MyJob = 0,

        /// 合作职位
        [Description("合作职位")]
        CooperJob = 1,
        
        /// <summary>
        /// 关注职位
        /// </summary>
        [Description("关注职位")]
        AttentionJob = 2
    }
}
