using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 小助手转让企业 屏蔽数据
    /// </summary>
    public class AssistantConfig
    {
        /// <summary>
        /// IsHide is an int flag rather than a bool. HideDate is non-nullable, so a row that was
        /// never hidden still holds a date value.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 企业是否被屏蔽
        /// </summary>
        public int IsHide { get; set; }
        /// <summary>
        /// 屏蔽时间
        /// </summary>
        public DateTime HideDate { get; set; }
        /// <summary>
        /// 创建企业时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 标识来源  1客户描述 2房友排2  3 企业数据数据 4 VIP销售数据
        /// </summary>
        public int Source { get; set; }
    }
}
