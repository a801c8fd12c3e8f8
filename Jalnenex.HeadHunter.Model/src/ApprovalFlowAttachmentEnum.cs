/*
 * Integer codes 0 to 4 naming the approval flow an attachment belongs to; entry bargain is 2 here,
 * which differs from the other bargain code sets.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ApprovalFlowAttachmentEnum
    {
        public const int OffLineEntryConfirm = 0; // 线下入职确认
        public const int LeaveBargain = 1; // 离职议价
        public const int EntryBargain = 2; // 入职议价
        public const int ContractApproval = 3; // ka 合同审批
        public const int OfflineRecognitionConfirm = 4;
    }
}
