namespace Jalnenex.HeadHunter.Utility.Model
{
    /// <summary>
    /// 客户联系人审核状态（ClientContact.AuditStatus）：0 未审核 1 审核通过 2 审核不通过
    /// </summary>
    public enum ClientContactAuditStatusList
    {
        /// <summary>
        /// 审核通过
        /// </summary>
        Success = 1
    }
}
