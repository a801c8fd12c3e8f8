using System;
using HeadHunter.TalentIndex;

namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// 简历搜索程序
    /// </summary>
    public class SearchTalentIndexQuery
    {
        /// <summary>
        /// 行业Id集合 
        /// </summary>
        public String[] Industries;

        /// <summary>
        /// 学历等级 
        /// </summary>
        public String EduLevel;

        /// <summary>
        /// 年薪（3：20-30; 4:30-50; 5: 50-100; 6:>100）
        /// </summary>
        public String YearSalaryCode;

        /// <summary>
        /// 地址 
        /// </summary>
        public String Location;

        /// <summary>
        /// 职位/标题 
        /// </summary>
        public String KeyWords;

        /// <summary>
        /// 特征Id 
        /// </summary>
        public Int32? FeatureId;

        /// <summary>
        /// 当前页 
        /// </summary>
        public Int32 Page;

        /// <summary>
        /// 每页大小
        /// </summary>
        public Int32 PageSize;

        /// <summary>
        /// 负责人
        /// </summary> 
        public String[] CandidateStaffId;
    }
}
