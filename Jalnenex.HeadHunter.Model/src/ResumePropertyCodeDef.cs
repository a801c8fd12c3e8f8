namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历属性编号，用于简历修改记录的排序（见 ResumePropertySort）。
    /// A top-level item's code is its own sort order (1 to 17, 19 to 25 and 47 to 58), save
    /// OtherRequirement: it sorts 18 but takes code 46, as ResumePropertyCodeDefine leaves 18 unused
    /// and the full-size picture is logged as 46. The items inside the education, work, project and
    /// language nodes are numbered 26 to 45.
    /// </summary>
    public enum ResumePropertyCodeDef
    {
        SpecificGender = 1,
        SpecificName = 2,
        SpecificAgenAndBirth = 3,
        SpecificHukouCategory = 4,
        SpecificCurrentLocation = 5,
        SpecificWorkYears = 6,
        SpecificResumeLanguage = 7,
        ContanctMobileNum1 = 8,
        ContanctMobileNum2 = 9,
        ContanctEmail = 10,
        ContactTelAndEmail = 11,
        ContanctAddress = 12,
        ContanctBaiduMap = 13,
        NowWorkState = 14,
        ReceiveJobCategory = 15,
        ExpectedWorkIndustry = 16,
        ExpectedSalary = 17,
        OtherRequirement = 46,
        EducationBackgroundNode = 26,
        EducationStartDate = 27,
        EducationEndDate = 28,
        EducationEdu = 29,
        EducationSchoolName = 30,
        EducationMajor = 31,
        EducationDescription = 32,
        EducationBackgroundUp = 19,
        WorkExperienceNode = 33,
        WorkExperienceWorkStart = 34,
        WorkExperienceWorkEnd = 35,
        WorkExperienceIndustry = 36,
        WorkExperienceCompanyName = 37,
        WorkExperiencePosition = 38,
        WorkExperienceUp = 20,
        ProjectExperienceNode = 39,
        ProjectExperienceStart = 40,
        ProjectExperienceEnd = 41,
        ProjectExperienceName = 42,
        ProjectExperiencePosition = 43,
        ProjectExperienceDescription = 44,
        LanguageSkillNode = 21,
        LanguageSkillValue = 45,
        CertificationNode = 22,
        BaseInfoTitleNode = 23,
        BaseInfoDescriptionNode = 24,
        AttachmentNode = 25,
        OriginalAttachmentFile = 47,
        OriginalResumeHtml = 48,
        ResumeFace = 49,
        ResumeSummary = 50,
        CreatedTime = 51,
        CreatedCompanyId = 52,
        CreatedStaffId = 53,
        LastUpdateTime = 54,
        LastUpdateCompanyId = 55,
        LastUpdateStaffId = 56,
        Weight = 57,
        IsHidden = 58
    }
}
