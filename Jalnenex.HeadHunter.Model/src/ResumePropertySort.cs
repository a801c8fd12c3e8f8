/*
 * Builds, once per process, the table that gives each resume property code the SortOrder stored on
 * edit log rows. ResumeEditLog_Change's factories index the table by code, so every code passed to
 * them needs an entry here. A code without an entry makes those factories throw
 * KeyNotFoundException.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历属性排序，用于记录
    /// </summary>
    public static class ResumePropertySort
    {
        /// <summary>
        /// Keyed by the integer value of a ResumePropertyCodeDef member.
        /// </summary>
        public readonly static Dictionary<int, int> SortOrders;

        /// <summary>
        /// The static constructor runs before the first use of SortOrders. Add throws on a repeated
        /// key, so two members with the same value would make initialisation fail with a
        /// TypeInitializationException and leave the class unusable.
        /// </summary>
        static ResumePropertySort()
        {
            SortOrders = new Dictionary<int, int>();

            // Sort values repeat across the groups below, so they order rows only against the rows
            // compared with them. For example, LanguageSkillNode takes 21 beside the other
            // top-level nodes, while LanguageSkillValue takes 1 as the single row beneath that
            // node.
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificGender, 1);
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificName, 2);
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificAgenAndBirth, 3);
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificHukouCategory, 4);
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificCurrentLocation, 5);
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificWorkYears, 6);
            SortOrders.Add((int)ResumePropertyCodeDef.SpecificResumeLanguage, 7);
            SortOrders.Add((int)ResumePropertyCodeDef.ContanctMobileNum1, 8);
            SortOrders.Add((int)ResumePropertyCodeDef.ContanctMobileNum2, 9);
            SortOrders.Add((int)ResumePropertyCodeDef.ContanctEmail, 10);
            SortOrders.Add((int)ResumePropertyCodeDef.ContactTelAndEmail, 11);
            SortOrders.Add((int)ResumePropertyCodeDef.ContanctAddress, 12);
            SortOrders.Add((int)ResumePropertyCodeDef.ContanctBaiduMap, 13);
            SortOrders.Add((int)ResumePropertyCodeDef.NowWorkState, 14);
            SortOrders.Add((int)ResumePropertyCodeDef.ReceiveJobCategory, 15);
            SortOrders.Add((int)ResumePropertyCodeDef.ExpectedWorkIndustry, 16);
            SortOrders.Add((int)ResumePropertyCodeDef.ExpectedSalary, 17);
            SortOrders.Add((int)ResumePropertyCodeDef.OtherRequirement, 18);

            // The education fields take 2 to 7 after the node's 1, and EducationBackgroundUp sits
            // apart at 19.
            SortOrders.Add((int)ResumePropertyCodeDef.EducationBackgroundNode, 1);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationStartDate, 2);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationEndDate, 3);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationEdu, 4);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationSchoolName, 5);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationMajor, 6);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationDescription, 7);
            SortOrders.Add((int)ResumePropertyCodeDef.EducationBackgroundUp, 19);

            // Same pattern: node 1, fields 2 to 6, and WorkExperienceUp at 20.
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperienceNode, 1);
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperienceWorkStart, 2);
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperienceWorkEnd, 3);
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperienceIndustry, 4);
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperienceCompanyName, 5);
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperiencePosition, 6);
            SortOrders.Add((int)ResumePropertyCodeDef.WorkExperienceUp, 20);

            // Project experience has no separate Up entry here.
            SortOrders.Add((int)ResumePropertyCodeDef.ProjectExperienceNode, 1);
            SortOrders.Add((int)ResumePropertyCodeDef.ProjectExperienceStart, 2);
            SortOrders.Add((int)ResumePropertyCodeDef.ProjectExperienceEnd, 3);
            SortOrders.Add((int)ResumePropertyCodeDef.ProjectExperienceName, 4);
            SortOrders.Add((int)ResumePropertyCodeDef.ProjectExperiencePosition, 5);
            SortOrders.Add((int)ResumePropertyCodeDef.ProjectExperienceDescription, 6);

            SortOrders.Add((int)ResumePropertyCodeDef.LanguageSkillNode, 21);
            SortOrders.Add((int)ResumePropertyCodeDef.LanguageSkillValue, 1);

            // Only node codes are registered for these four groups, at 22 to 25.
            SortOrders.Add((int)ResumePropertyCodeDef.CertificationNode, 22);

            SortOrders.Add((int)ResumePropertyCodeDef.BaseInfoTitleNode, 23);

            SortOrders.Add((int)ResumePropertyCodeDef.BaseInfoDescriptionNode, 24);

            SortOrders.Add((int)ResumePropertyCodeDef.AttachmentNode, 25);


            // Values jump from 25 to 47 here, and 47 to 58 follow in listing order.
            SortOrders.Add((int)ResumePropertyCodeDef.OriginalAttachmentFile, 47);
            SortOrders.Add((int)ResumePropertyCodeDef.OriginalResumeHtml, 48);
            SortOrders.Add((int)ResumePropertyCodeDef.ResumeFace, 49);
            SortOrders.Add((int)ResumePropertyCodeDef.ResumeSummary, 50);
            SortOrders.Add((int)ResumePropertyCodeDef.CreatedTime, 51);
            SortOrders.Add(((int)ResumePropertyCodeDef.CreatedCompanyId), 52);
            SortOrders.Add((int)ResumePropertyCodeDef.CreatedStaffId, 53);
            SortOrders.Add((int)ResumePropertyCodeDef.LastUpdateTime, 54);
            SortOrders.Add((int)ResumePropertyCodeDef.LastUpdateCompanyId, 55);
            SortOrders.Add((int)ResumePropertyCodeDef.LastUpdateStaffId, 56);
            SortOrders.Add((int)ResumePropertyCodeDef.Weight, 57);
            SortOrders.Add((int)ResumePropertyCodeDef.IsHidden, 58);

        }
    }
}
