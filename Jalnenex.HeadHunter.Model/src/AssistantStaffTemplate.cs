using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// json格式提交客户顾问未完成部分支持多次最新提交覆盖以前提交
    /// </summary>
    public class AssistantStaffTemplate
    {
        /// <summary>
        /// The question collection starts empty. TemplateContent holds a JSON document, and a later
        /// submission overwrites the earlier one instead of adding a new row.
        /// </summary>
        public AssistantStaffTemplate()
        {
            AssistantSessionQuestions = new HashSet<AssistantSessionQuestion>();
        }
        /// <summary>
        /// 标识ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int ClientId { get; set; }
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
        /// 提交人
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 判断条件客户自定义的;
        /// </summary>
        public string CustomerField { get; set; }
        /// <summary>
        /// 评论表  AssistantSessionQuestion
        /// </summary>
        public virtual ICollection<AssistantSessionQuestion> AssistantSessionQuestions { get; set; }
        /// <summary>
        /// 添加临时问题表
        /// </summary>
        public virtual AssistantTemplate AssistantTemplate { get; set; }
    }
}
