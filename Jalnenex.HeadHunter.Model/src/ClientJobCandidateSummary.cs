/*
 * Holds per-client int tallies of jobs and candidate steps, with creation and update times and a
 * client view total. Every field is a non-nullable value, so unset counts read as 0.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientJobCandidateSummary
    {
        /// <summary>
        /// There is no separate Id field, so ClientID is the only field here that can identify a
        /// row.
        /// </summary>
        public int ClientID { get; set; }
        public int JobCount { get; set; }
        public int RuzhiCount { get; set; }
        public int YuYueMianShiCount { get; set; }
        public int MianShiCount { get; set; }
        public int AttachmentCount { get; set; }
        public int OfferCount { get; set; }
        public int ConversationCount { get; set; }
        public int EnclosureCount { get; set; }
        public int ContractCount { get; set; }
        public int TransferCount { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public System.DateTime UpdateTime { get; set; }
        public int ClientViewTotal { get; set; }
    }
}
