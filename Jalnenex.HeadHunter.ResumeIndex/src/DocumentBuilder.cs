/*
 * Turns one Resume into a Lucene Document for the resume index. BuildDocument writes the scalar
 * fields first, then repeats a field name once per item for experiences, desired industries,
 * locations, occupations and languages, and returns the document to the caller.
 * DocumentMapping.ResumeMapping reads the stored fields back, and it turns the "0" placeholders
 * written here for missing values back into empty ones. GetFullText feeds ResumeFullTextBuilder to
 * produce the one analyzed text that keyword search and highlighting run over.
 */
using System;
using System.Globalization;
using System.Linq;
using Lucene.Net.Documents;
using Jalnenex.HeadHunter.Model;
using Field = Lucene.Net.Documents.Field;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class DocumentBuilder
    {
        /// <summary>
        /// 构建 Lucene 索引文档
        /// </summary>
        /// <param name="resume">简历</param>
        public Document BuildDocument(Jalnenex.HeadHunter.Model.Resume resume)
        {
            // Store.YES fields can be read back from hits, while Store.NO fields are only indexed
            // for matching or filtering. NOT_ANALYZED text is indexed as one exact term rather
            // than split into words.
            var doc = new Document();

            doc.Add(new Field("resumeid", resume.ResumeId.ToString(CultureInfo.InvariantCulture),
                                Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("name", resume.Name.ToString(CultureInfo.InvariantCulture), Field.Store.YES,
                              Field.Index.NOT_ANALYZED));


            doc.Add(new Field("gender", resume.GenderId,
                                Field.Store.YES, Field.Index.NOT_ANALYZED));

            // Dates are stored as DateTime ticks, and DocumentMapping parses the count back. A
            // default DateTime in year 1 therefore reads back as age 0.
            doc.Add(new Int64Field("birthdate", resume.Birthdate.Ticks, Field.Store.YES));

            #region 学历

            doc.Add(new Field("educationlevel", resume.EducationLevelId, Field.Store.YES, Field.Index.NOT_ANALYZED));

            // Besides the raw id, the level is indexed as integers from EducationLevel, which
            // numeric queries can sort or filter on.
            doc.Add(new Int32Field("educationlevelsortorder", EducationLevel.GetSortOrderScore(resume.EducationLevelId), Field.Store.NO));

            //添加一个学历状态的筛选， 拥有双学历的学历状态为“统招”(这个是可以搜索到统招的条件)
            doc.Add(new Int32Field("educationlevelstatus", EducationLevel.GetEducationStatus(resume.EducationLevelId), Field.Store.NO));
            #endregion

            doc.Add(new Int32Field("yearsexperience", resume.YearsExperience, Field.Store.YES));

            doc.Add(new Field("location", resume.LiveLocationId, Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("nativelocation", resume.NativeLocationId ?? string.Empty, Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Int32Field("annualsalary", resume.AnnualSalary, Field.Store.NO));

            doc.Add(new Field("industry", resume.RecentIndustry, Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("occupation", resume.RecentOccupation, Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("jobtitle", resume.RecentJobTitle, Field.Store.YES, Field.Index.ANALYZED));

            doc.Add(new Field("recentcompany", resume.RecentCompany, Field.Store.YES, Field.Index.ANALYZED));

            doc.Add(new Field("sourcetype", resume.SourceType,
                              Field.Store.NO, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("source", resume.Source.ToString(CultureInfo.InvariantCulture),
                              Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Int64Field("candidatelastcommunicationtime", resume.CandidateLastCommunicationTime.Ticks, Field.Store.YES));

            // GetDefaultValue writes "0" for a null or empty status, and ResumeMapping's
            // GetFrmValue maps that "0" back to empty text.
            doc.Add(new Field("candidatestatus", GetDefaultValue(resume.CandidateStatus, "0"),
                      Field.Store.YES, Field.Index.NOT_ANALYZED));

            // The field is left out when there is no value. GetDateTimeOrMinValue then gets null
            // for it on a hit and returns DateTime.MinValue.
            if (resume.LastUpdatedTime.HasValue)
            {
                doc.Add(new Int64Field("lastupdated", resume.LastUpdatedTime.Value.Ticks, Field.Store.YES));
            }

            doc.Add(new Int64Field("createdtime", resume.CreatedTime.Ticks, Field.Store.YES));

            doc.Add(new Field("resumesourcecode", GetDefaultValue(resume.ResumeSourceCode, "0"),
                Field.Store.NO, Field.Index.NOT_ANALYZED));

            // Term vectors with positions and offsets are kept because ResumeMapping highlights
            // this field with FastVectorHighlighter.
            doc.Add(new Field("fulltext", GetFullText(resume), Field.Store.YES, Field.Index.ANALYZED,
                              Field.TermVector.WITH_POSITIONS_OFFSETS));

            // Counts are written as text, an empty collection gives "0", and GetInt32OrZero parses
            // them back.
            doc.Add(new Field("jobcandidatecount", resume.JobCandidates.Any() ? resume.JobCandidates.Count().ToString(): "0",
                              Field.Store.YES, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("memocount", resume.Memos.Any() ? resume.Memos.Count().ToString() : "0", Field.Store.YES, Field.Index.NOT_ANALYZED));

            // With no last report the id is "0". ResumeMapping turns that into a null
            // ResumeReportId through GetFrmValue and GetInt32OrNull.
            doc.Add(new Field("resumereportid", resume.LastResumeReport == null ? "0" : resume.LastResumeReport.Id.ToString(), Field.Store.YES, Field.Index.NOT_ANALYZED));

            // Completion flags come from bool.ToString(), so a query must match the exact text
            // "True" or "False".
            doc.Add(new Field("baseInfocompleted", resume.BaseInfoCompleted.ToString(), Field.Store.NO, Field.Index.NOT_ANALYZED));

            doc.Add(new Field("careergoalcompleted", resume.CareergoalCompleted.ToString(), Field.Store.NO, Field.Index.NOT_ANALYZED));
            doc.Add(new Field("educationcompleted", resume.EducationCompleted.ToString(), Field.Store.NO, Field.Index.NOT_ANALYZED));
            doc.Add(new Field("experiencecompleted", resume.ExperienceCompleted.ToString(), Field.Store.NO, Field.Index.NOT_ANALYZED));
            doc.Add(new Field("languagecompleted", resume.LanguageCompleted.ToString(), Field.Store.NO, Field.Index.NOT_ANALYZED));
            doc.Add(new Field("photocompleted", resume.PhotoCompleted.ToString(), Field.Store.NO, Field.Index.NOT_ANALYZED));
            // Without a StaffId the id is "0" and the name is empty. resume.Staff is read only
            // when StaffId has a value.
            doc.Add(new Field("createrstaffid", !resume.StaffId.HasValue ? "0" :resume.StaffId.Value.ToString() , Field.Store.YES,Field.Index.NOT_ANALYZED_NO_NORMS));
            doc.Add(new Field("createrstaffname", !resume.StaffId.HasValue ? string.Empty : resume.Staff.Name, Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS));

            doc.Add(new Int32Field("experiencecount", resume.Experiences == null || (!resume.Experiences.Any()) ? 0 : resume.Experiences.Count, Field.Store.YES));
            doc.Add(new Int32Field("educationcount", resume.Educations == null || (!resume.Educations.Any()) ? 0 : resume.Educations.Count, Field.Store.YES));

            // Each experience adds another value under the same two field names, so a query
            // matches any past job. These values are indexed but not stored.
            if (resume.Experiences != null && resume.Experiences.Any())
            {
                resume.OrderedExperiences.ToList().ForEach(s =>
                {
                    doc.Add(new Field("jobtitleofexp", s.JobTitle, Field.Store.NO, Field.Index.ANALYZED));
                    doc.Add(new Field("companyofexp", s.Company, Field.Store.NO, Field.Index.ANALYZED));
                });
            }

            // Each desired id is its own exact term under one field name, so a term query matches
            // a resume that lists it anywhere. A null collection adds no field.
            if (resume.DesiredIndustries != null)
            {
                foreach (ResumeDesiredIndustry item in resume.DesiredIndustries)
                {
                    doc.Add(new Field("desiredindustries", item.IndustryId,
                              Field.Store.NO, Field.Index.NOT_ANALYZED));
                }
            }

            if (resume.DesiredLocations != null)
            {
                foreach (ResumeDesiredLocation item in resume.DesiredLocations)
                {
                    doc.Add(new Field("desiredlocations", item.LocationId,
                              Field.Store.NO, Field.Index.NOT_ANALYZED));
                }
            }

            if (resume.DesiredOccupations != null)
            {
                foreach (ResumeDesiredOccupation item in resume.DesiredOccupations)
                {
                    doc.Add(new Field("desiredoccupations", item.OccupationId,
                              Field.Store.NO, Field.Index.NOT_ANALYZED));
                }
            }

            doc.Add(new Int32Field("desiredsalaryfrom", resume.DesiredSalaryFrom, Field.Store.NO));
            doc.Add(new Int32Field("desiredsalaryto", resume.DesiredSalaryTo, Field.Store.NO));

            foreach (ResumeLanguage item in resume.Languages)
            {
                string lang = item.LanguageId;
                string proficiency = item.ProficiencyId;

                doc.Add(new Field("language", lang, Field.Store.NO, Field.Index.NOT_ANALYZED));
                // The language and proficiency are joined into one term so a single query matches
                // both. For example, language "x" with proficiency "2" gives "x002".
                doc.Add(new Field("languagelevel", GetLanaugeLevelValue(lang, proficiency), Field.Store.NO, Field.Index.NOT_ANALYZED));
            }
            return doc;
        }


        #region Private Methods

        /// <summary>
        /// For example, ("", "0") gives "0", while "5" is returned as is.
        /// </summary>
        private static string GetDefaultValue(string input, string defaultValue)
        {
            if (!string.IsNullOrEmpty(input))
            {
                return input;
            }

            return defaultValue;
        }
        #endregion

        /// <summary>
        /// A null argument formats as empty text, so a null level gives the code followed by "00".
        /// </summary>
        internal static string GetLanaugeLevelValue(string langcode, string langlevel)
        {
            return string.Format("{0}00{1}", langcode, langlevel);
        }

        /// <summary>
        /// Each piece ends with a space, so neighbouring values become separate words. The source
        /// code is added only when present, then the rest follows in a fixed order.
        /// </summary>
        private string GetFullText(Jalnenex.HeadHunter.Model.Resume resume)
        {
            var fullTextBulider = new ResumeFullTextBuilder();
            if (!string.IsNullOrEmpty(resume.ResumeSourceCode))
            {
                fullTextBulider.Append(resume.ResumeSourceCode);
            }

            fullTextBulider.Append(resume.Name);
            fullTextBulider.Append(resume.MobileNumber);
            fullTextBulider.Append(resume.Email);
            fullTextBulider.Append(resume.Statements);
            fullTextBulider.Append(resume.Experiences);
            fullTextBulider.Append(resume.Educations);
            fullTextBulider.Append(resume.SortOrderProjectExperiences);
            return fullTextBulider.ToString();
        }
    }
}
