namespace Jalnenex.HeadHunter.Model.Function
{
    /// <summary>
    /// 功能权限（Staff.HasPermission），接续 HeadHunter.Domain.PermissionDefinition 的编号
    /// </summary>
    public enum Function
    {
        /// <summary>
        /// 报销申请-查看全部
        /// </summary>
        ExpenseApplication = 270,
        /// <summary>
        /// 报销审核管理-分公司
        /// </summary>
        ExpenseAuditManage = 271
    }
}
