/*
 * Adds a composable LINQ filter for approval-flow attachments that keeps rows whose IsUse equals
 * ApprovalFlowAttachmentStatus.Default (0) or Supervision (1); rows set to NoUsed (2), or any
 * other value, drop out.
 */
using System.Linq;

using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// ApprovalFlowAttachment的扩展方法类
    /// </summary>
    public static class ApprovalFlowAttachmentExtension
    {
        /// <summary>
        /// 查询当前有效的附件(状态为0：默认或者状态为1：确认)
        /// </summary>
        /// <param name="query">查询对象</param>
        /// <returns>查询对象</returns>
        public static IQueryable<ApprovalFlowAttachment> UseApprovalFlowAttachment(this IQueryable<ApprovalFlowAttachment> query)
        {
            return query.Where(s => s.IsUse == ApprovalFlowAttachmentStatus.Default || s.IsUse == ApprovalFlowAttachmentStatus.Supervision);
        }
    }
}
