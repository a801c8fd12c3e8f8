using System;
using System.Collections.Generic;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 会话pc端
    /// </summary>
    public class AssistantSession
    {
        /// <summary>
        /// The question collection starts empty so questions can be added before the session is
        /// saved. Source codes are plain ints: 1, 2 and 3.
        /// </summary>
        public AssistantSession()
        {
            AssistantSessionQuestions = new HashSet<AssistantSessionQuestion>();

        }
        /// <summary>
        /// 会话Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 企业Id
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 会话标题下面是问题和答案 结构
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 1前台 2一键小助手  3 assistantJs 一键调用
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime LastModifiedData { get; set; }

        /// <summary>
        ///AssistantSessionQuestion表属性
        /// </summary>
        public virtual ICollection<AssistantSessionQuestion> AssistantSessionQuestions { get; set; }

    }
}
