/*
 * Int codes for the kind of resume change being recorded, from adding a whole resume (0) to single
 * fields and sections. Members are grouped by region, not by value, so declaration order does not
 * follow the numbers. The values run 0 to 30, and 10 and 12 are unused.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ResumeContributionType
    {
        public const int AddResume = 0;

        /// <summary>
        /// These codes are independent of ResumePropertyCodeDefine; Email, for example, is 2 here
        /// and 8 there.
        /// </summary>
        public const int Email = 2;

        public const int LiveLocation = 6;//现居地

        public const int YearSalary = 7;//年薪

        public const int PersonalProfile = 8;

        public const int JobDesired = 9;//期望行业、期望职能、期望薪资

        public const int ExpectLocation = 11;//期望地点

        public const int ProjectExperience = 14;//项目经历

        public const int LanguageAbility = 16;//语言能力

        public const int Attachment = 17;//简历附件

        public const int NativeLocation = 18;//用户国籍

        public const int Certificate = 19;//证书

        public const int Paper = 20; //论文

        public const int AdditionaInfo = 21; //补充信息

        public const int ResumeReport = 22;//报告

        #region  基本信息
        public const int Name = 3;//姓名

        public const int MobileNumber = 1;//手机号
        
        public const int Birthday = 5;//生日

        #endregion

        public const int GenderId = 30;//性别

        #region  工作经历
        /// <summary>
        /// WorkExperience (13) stands for the whole section, and its date, company, job title and
        /// description fields take the separate codes 23 to 26.
        /// </summary>
        public const int WorkExperience = 13;//工作经历;

        public const int WorkExperience_Date = 23;//时间
        public const int WorkExperience_Company = 24;//单位名称
        public const int WorkExperience_JobTitle = 25;//担任职务
        public const int WorkExperience_Description = 26;//工作描述

        #endregion

        #region 教育经历
        /// <summary>
        /// EduExperience is 15, while its date, institution and study field use 27 to 29.
        /// </summary>
        public const int EduExperience = 15;
        public const int EduExperience_Date = 27;//时间
        public const int EduExperience_Institution = 28;//学校/机构
        public const int EduExperience_StudyField = 29;//专业
        #endregion

        public const int EduLevel = 4;//学历
    }
}
