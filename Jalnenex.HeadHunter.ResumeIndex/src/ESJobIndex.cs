/*
 * Holds one job posting as a flat record of settable properties for a job search index, with no
 * behaviour of its own. Unset properties keep their defaults: zero, false, DateTime.MinValue, or
 * null for strings and arrays.
 */
using System;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class ESJobIndex
    {
        /// <summary>
        /// 全文
        /// </summary>
        public string FullText { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public int ChiefManageStaffId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 职位编号
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 最后更新日期
        /// </summary>
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// 性别编号
        /// </summary>
        public string GenderId { get; set; }

        /// <summary>
        /// 月薪下限
        /// </summary>
        public int SalaryFrom { get; set; }

        /// <summary>
        /// 月薪上限
        /// </summary>
        public int SalaryTo { get; set; }

        /// <summary>
        /// 职位名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 最低工作经验年限
        /// </summary>
        public Int16 YearsExperience { get; set; }

        /// <summary>
        /// 最低学历编号
        /// </summary>
        public string EducationLevelId { get; set; }

        /// <summary>
        /// Sits beside EducationLevelId, but nothing here ties the two together, so whoever fills
        /// them must keep them consistent.
        /// </summary>
        public string EducationlevelText { get; set; }

        /// <summary>
        /// 年龄下限
        /// </summary>
        public Int16 AgeFrom { get; set; }

        /// <summary>
        /// 年龄上限 
        /// </summary>
        public Int16 AgeTo { get; set; }

        public string[] JobLocations { get; set; }

        /// <summary>
        /// Kept separate from JobLocations, and no matching length or order is enforced here.
        /// </summary>
        public string[] JobLocationsText { get; set; }
        public string[] JobOccupation { get; set; }

        public string[] JobIndustry { get; set; }

        public string JobDescription { get; set; }

        /// <summary>
        /// RewardTime and RewardStatus are independent, so setting one leaves the other unchanged.
        /// </summary>
        public DateTime RewardTime { get; set; }
        public int RewardStatus { get; set; }

        public int JobSourceType { get; set; }

        public bool IsPutOn { get; set; }

        public int AllCount { get; set; }

        /// <summary>
        /// StatusIdStr is a separate string and is not derived from the numeric StatusId.
        /// </summary>
        public string StatusIdStr { get; set; }

        public int StatusId { get; set; }

        public int SubStatusId { get; set; }

        public bool ShortWarrantyPeriod { get; set; }

        public bool moreCommision { get; set; }

        /// <summary>
        /// HadEntry and HadIncome are two independent flags.
        /// </summary>
        public bool HadEntry { get; set; }
        public bool HadIncome { get; set; }
    }
}
