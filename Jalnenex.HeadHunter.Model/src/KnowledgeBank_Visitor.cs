/*
 * Records one staff member's visit to a knowledge bank, with its creation time and the credit
 * score deducted, and links back to the KnowledgeBank.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class KnowledgeBank_Visitor
    {
        public int Id { get; set; }
        public int KnowledgeBankId { get; set; }
        public int StaffId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int DeductCreditScore { get; set; }
    
        public virtual KnowledgeBank KnowledgeBank { get; set; }
    }
}
