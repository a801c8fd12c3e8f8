using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 会话问题关联回答表
    /// </summary>
    public class AssistantSessionAnswer
    {
        /// <summary>
        ///  会话问题回答(关联问回答)自动ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 会话ID 对应AssistantSession 表Id
        /// </summary>
        public int SessionId { get; set; }
        /// <summary>
        /// 会话(自定义问题)Id  对应AssistantSessionQuestion表Id
        /// </summary>
        public int QuestionId { get; set; }
        /// <summary>
        /// 回答问题
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 回答时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 废弃字段
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 废弃字段
        /// </summary>
        public int Source { get; set; }

        /// <summary>
        /// 关联AssistantSessionQuestion表对应一个问题可选多个回答
        /// </summary>
        public virtual AssistantSessionQuestion AssistantSessionQuestion { get; set; }
    }
}
