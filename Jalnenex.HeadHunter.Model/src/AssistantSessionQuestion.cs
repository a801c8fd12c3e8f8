using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 会话问题表
    /// </summary>
    public class AssistantSessionQuestion
    {
        /// <summary>
        /// The answer collection starts empty so answers can be added before saving. One question
        /// can hold several answers.
        /// </summary>
        public AssistantSessionQuestion()
        {
            AssistantSessionAnswers = new HashSet<AssistantSessionAnswer>();
        }
        /// <summary>
        /// (自定义问题)Id   对应AssistantSessionAnswer表QuestionId
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 会话ID  对应AssistantSession 表Id
        /// </summary>
        public int SessionId { get; set; }
        /// <summary>
        /// 问题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 问题类型1单选 2简答 3多选
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 标识是自定义问题  还是公司模板已存在  0公司模板 1自定义
        /// </summary>
        public int IsToClient { get; set; }
        /// <summary>
        /// 模板简介
        /// </summary>
        public int TemplateId { get; set; }
        /// <summary>
        /// 公司模板Id
        /// </summary>
        public int ClientTemplateId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 关联添加  AssistantSessionAnswer 表,一个问题可以对应多个回答
        /// </summary>
        public virtual ICollection<AssistantSessionAnswer> AssistantSessionAnswers { get; set; }
        /// <summary>
        /// 该问题是否添加 自定义问题
        /// </summary>
        public virtual AssistantSession AssistantSession { get; set; }
        /// <summary>
        /// 该问题在原表
        /// </summary>
        public virtual AssistantTemplate AssistantTemplate { get; set; }
        /// <summary>
        /// 评论业务表
        /// </summary>
        public virtual AssistantStaffTemplate AssistantStaffTemplate { get; set; }

    }
}
