namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Int constants rather than an enum, so they can be compared with the IsUse int column inside
    /// LINQ queries.
    /// </summary>
    public class ApprovalFlowAttachmentStatus
    {
        /// <summary>
        /// 审批流附件默认
        /// </summary>
        public const int Default = 0;
        /// <summary>
        /// 审批流附件监管
        /// </summary>
        public const int Supervision = 1;
        /// <summary>
        /// 审批流附件不再使用
        /// </summary>
        public const int NoUsed = 2;
    }
}
