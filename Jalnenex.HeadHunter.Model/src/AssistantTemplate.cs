/*
 * Data class for an assistant template: its content, type and client flags, a creation time, and
 * links to the session questions and staff templates that use it.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 小助手模板表
    /// </summary>
    public partial class AssistantTemplate
    {
        /// <summary>
        /// Both collections start as empty sets rather than null, so related rows can be added to a
        /// new template before it is ever loaded or saved.
        /// </summary>
        public AssistantTemplate()
        {
            this.AssistantSessionQuestions = new HashSet<AssistantSessionQuestion>();
            this.AssistantStaffTemplates = new HashSet<AssistantStaffTemplate>();
        }

        // Primitive properties
        public int Id { get; set; }

        public int Type { get; set; }

        public int IsToClient { get; set; }

        public string TemplateContent { get; set; }

        public System.DateTime CreateTime { get; set; }

        public int ClientStatus { get; set; }


        public int IsHaveClient { get; set; }

        // 最后顯示的模板
        public int LastIndex { get; set; }

        // 正向模板是否需要自定义,用户未知字段
        public string CustomerField { get; set; }

        // Navigation properties
        public virtual ICollection<AssistantSessionQuestion> AssistantSessionQuestions { get; set; }

        public virtual ICollection<AssistantStaffTemplate> AssistantStaffTemplates { get; set; }
    }
}
