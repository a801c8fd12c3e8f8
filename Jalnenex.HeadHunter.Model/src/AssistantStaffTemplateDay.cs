using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// json格式提交客户顾问未完成部分支持多次最新提交覆盖以前提交
    /// </summary>
    public class AssistantStaffTemplateDay
    {
        /// <summary>
        /// Carries the same fields as AssistantStaffTemplate but has no navigation properties.
        /// Copying between the two must be done field by field.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 提交人
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 标识是添加 还是引用顾问提交以前存的
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 存储JSON格式内容
        /// </summary>
        public string TemplateContent { get; set; }
        /// <summary>
        /// 标识简介
        /// </summary>
        public int TemplateId { get; set; }
        /// <summary>
        /// 标识新 还是修改
        /// </summary>
        public int IsNew { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 最后一次修改时间
        /// </summary>
        public DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// 标识是客户临时添加的
        /// </summary>
        public string CustomerField { get; set; }


    }
}
