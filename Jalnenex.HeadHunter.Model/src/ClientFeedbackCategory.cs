/*
 * Defines a feedback category with its display Text. The constructor starts
 * ClientFeedbackResultCategories as an empty HashSet so links can be added at once.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 反馈类型表
    /// </summary>
    public partial class ClientFeedbackCategory
    {
        public ClientFeedbackCategory()
        {
            this.ClientFeedbackResultCategories = new HashSet<ClientFeedbackResultCategory>();
        }
        public int Id { get; set; }
        public string Text { get; set; }
        public virtual ICollection<ClientFeedbackResultCategory> ClientFeedbackResultCategories { get; set; }
    }
}
