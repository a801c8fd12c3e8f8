namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// 角色: scopes the CV manage list. Staff is 0, so a query that sets no role sees only its own CVs.
    /// </summary>
    public enum IndexRole
    {
        /// <summary>
        /// 员工
        /// </summary>
        Staff = 0,

        /// <summary>
        /// 分公司管理员
        /// </summary>
        BranchAdmin = 1,

        /// <summary>
        /// 公司管理员
        /// </summary>
        CompanyAdmin = 2,
    }
}
