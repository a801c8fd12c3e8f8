using System;
using HeadHunter.TalentIndex;

namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// 简历搜索HRM服务端数据模型
    /// </summary>
    public class SearchTalentIndexDocument
    {
        /// <summary>
        /// 简历编号
        /// </summary>
        public String Code;

        /// <summary>
        /// 简历显示名字
        /// </summary>
        public String DisplayName;

        /// <summary>
        /// 简历标题
        /// </summary>
        public String Title;

        /// <summary>
        /// 学历
        /// </summary>
        public String EducationLevelId;

        /// <summary>
        /// 职位
        /// </summary>
        public String JobTitle;

        /// <summary>
        /// 所在城市
        /// </summary>
        public String LiveLocationId;

        /// <summary>
        /// 职业状态
        /// </summary>
        public Int32? TalentCareerStatus;

        /// <summary>
        /// 自我评价
        /// </summary>
        public String Description;

        /// <summary>
        /// 期望年薪
        /// </summary>
        public Int32 DesiredSalary;

        /// <summary>
        /// 优势,该字段保证每个简历只出现 一次
        /// </summary>
        public String[] Quality;

        /// <summary>
        /// 候选人姓名
        /// </summary>
        public String CandidateStaffName;

        /// <summary>
        /// 候选人Id
        /// </summary>
        public Int32? CandidateStaffId;

        /// <summary>
        /// 候选人头像
        /// </summary>
        public String CandidateStaffMiddlePictureUrl;

        /// <summary>
        /// 英文名
        /// </summary>
        public String EnName;
    }
}
