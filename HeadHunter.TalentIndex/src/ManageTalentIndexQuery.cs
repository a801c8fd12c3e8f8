using System;
using HeadHunter.TalentIndex;

namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// CV管理搜索查询
    /// </summary>
    public class ManageTalentIndexQuery
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public Int32 UserStaffId;

        /// <summary>
        /// 账户所属部门
        /// </summary>
        public Int32 UserStaffCompanyId;

        /// <summary>
        /// 负责人Id
        /// </summary>
        public Int32? StaffId;

        /// <summary>
        /// 公司Id
        /// </summary>
        public Int32? CompanyId;

        /// <summary>
        /// 关键字
        /// </summary>
        public String Keywords;

        /// <summary>
        /// 行业Id
        /// </summary>
        public Int32? IndustryId;

        /// <summary>
        /// CV状态
        /// </summary>
        public Int32? Status;

        /// <summary>
        /// CareerStatus
        /// </summary>
        public Int32? TalentCareerStatus;

        /// <summary>
        /// 最小日期
        /// </summary>
        public DateTime? From;

        /// <summary>
        /// 最大日期
        /// </summary>
        public DateTime? To;

        /// <summary>
        /// 当前页数
        /// </summary>
        public Int32 Page;

        /// <summary>
        /// 页数大小
        /// </summary>
        public Int32 PageSize;

        /// <summary>
        /// 角色
        /// </summary>
        public IndexRole Role;
    }
}
