/*
 * Links one feedback result to one category by id. The category text is kept in its own field next
 * to the ClientFeedbackCategory navigation.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 客户反馈结果类型表
    /// </summary>
    public partial class ClientFeedbackResultCategory
    {
        public int Id { get; set; }
        public int ClientFeedbackResultId { get; set; }
        public int ClientFeedbackCategoryId { get; set; }
        public string ClientFeedbackCategoryText { get; set; }
        public virtual ClientFeedbackCategory ClientFeedbackCategory { get; set; }
        public virtual ClientFeedbackResult ClientFeedbackResult { get; set; }
    }
}
