/*
 * Int codes identifying resume properties, running from 1 to 58 with 18 unused. Each section code
 * (Exp 19, ProExp 27, Edu 34, Lang 41, Certificate 49) is followed by the codes of its fields, so
 * a section and its fields form one consecutive block. ResumePaper (54) and ResumeAdditionaInfo
 * (56) are each followed by a single content code.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ResumePropertyCodeDefine
    {
        public const int Name = 1;

        public const int LiveLocationId = 2;

        public const int GenderId = 3;

        public const int EducationLevelId = 4;

        public const int Birthdate = 5;

        public const int YearsExperience = 6;

        public const int MobileNumber = 7;

        public const int Email = 8;

        public const int AnnualSalary = 9;

        public const int WorkStatusId = 10;

        public const int Source = 11;

        public const int ResumeSourceCode = 12;

        public const int Statements = 13;

        public const int DesiredIndustry = 14;

        public const int DesiredLocation = 15;

        public const int DesiredOccupation = 16;

        public const int DesiredSalary = 17;

        public const int Exp = 19;

        public const int Exp_DateFrom = 20;

        public const int Exp_DateTo = 21;

        public const int Exp_Company = 22;

        public const int Exp_IndustryId = 23;

        public const int Exp_OccupationId = 24;

        public const int Exp_JobTitle = 25;

        public const int Exp_Description = 26;

        public const int ProExp = 27;

        public const int ProExp_DateFrom = 28;

        public const int ProExp_DateTo = 29;

        public const int ProExp_ProjectName = 30;

        public const int ProExp_JobTitle = 31;

        public const int ProExp_Duty = 32;

        public const int ProExp_Performance = 33;

        public const int Edu = 34;

        public const int Edu_DateFrom = 35;

        public const int Edu_DateTo = 36;

        public const int Edu_Institution = 37;

        public const int Edu_StudyField = 38;

        public const int Edu_EducationLevel = 39;

        public const int Edu_MBAStatus = 40;

        public const int Lang = 41;

        public const int Lang_Language_Proficiency = 42;

        /// <summary>
        /// Codes 43 to 46 stand for the big, middle, small and full picture URLs, the same four
        /// sizes named in SizeDefine.
        /// </summary>
        public const int BigPictureUrl = 43;
        public const int MiddlePictureUrl = 44;

        public const int SmallPictureUrl = 45;

        public const int FullPictureUrl = 46;

        public const int NativeLocationId = 47;

        public const int ResumeAttachment = 48;

        public const int Certificate = 49;
        public const int CertificateName = 50;
        public const int CertificateDate = 51;
        public const int CertificateLevel = 52;
        public const int CertificateDescribe = 53;

        public const int ResumePaper = 54;
        public const int PaperContent = 55;
        public const int ResumeAdditionaInfo = 56;
        public const int AdditionaInfoContent = 57;

        /// <summary>
        /// This Exp field comes at 58, after every other block, so it lies outside the Exp range of
        /// 19 to 26.
        /// </summary>
        public const int Exp_IsInternshipExperience = 58;
    }
}
