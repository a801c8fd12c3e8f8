/*
 * Maps search hits into result DTOs. ToDto and ToDtoes convert ResumeIndex objects, taking their
 * highlighted snippets from a dictionary keyed by resume id. ResumeMapping instead loads a stored
 * Lucene document by doc id and highlights its fulltext field itself. Both paths share helpers
 * that build a placeholder name, undo DocumentBuilder's "0" placeholders, and parse stored ticks
 * and numbers. Those parsers fall back to zero, null or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lucene.Net.Documents;
using Lucene.Net.Search;
using Lucene.Net.Search.VectorHighlight;
using SolrNet.Impl;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class DocumentMapping
    {
        /// <summary>
        /// One highlighter instance is shared by every ResumeMapping call.
        /// </summary>
        static readonly FastVectorHighlighter Highlighter = new FastVectorHighlighter();
        /// <summary>
        /// A null or empty name falls back to "某" plus a gender word. For example, gender "1" gives
        /// "某男".
        /// </summary>
        private static string FrmName(string name, string gender)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return name;
            }
            return "某" + FrmGender(gender);
        }

        /// <summary>
        /// Only "1" gives "男", and any other non-empty value gives "女". A null or empty gender
        /// gives "人".
        /// </summary>
        private static string FrmGender(string gender)
        {
            if (!string.IsNullOrEmpty(gender))
            {
                if (gender == "1")
                {
                    return "男";
                }
                return "女";
            }
            return "人";
        }
        /// <summary>
        /// Null or empty input returns an empty array rather than null.
        /// </summary>
        public static SearchResumeResultItemDTO[] ToDtos(ResumeIndex[] indexes, IDictionary<string, HighlightedSnippets> hi)
        {
            if (indexes == null || (!indexes.Any()))
                return new SearchResumeResultItemDTO[] { };

            return indexes.Select(s =>
             ToDto(s, hi)).ToArray();
        }

        /// <summary>
        /// Works like ToDtos but builds the shorter item type through ToDtoes.
        /// </summary>
        public static SearchResumeResultItemsDTO[] ToDtos2(ResumeIndex[] indexes, IDictionary<string, HighlightedSnippets> hi)
        {
            if (indexes == null || (!indexes.Any()))
                return new SearchResumeResultItemsDTO[] { };

            return indexes.Select(s =>
             ToDtoes(s, hi)).ToArray();
        }

        public static SearchResumeResultItemDTO ToDto(ResumeIndex index, IDictionary<string, HighlightedSnippets> hi)
        {
            string ss = string.Empty;
            // The lookup key is the resume id as text. Only the first snippet of the first
            // highlighted field is used. A missing entry or an empty list leaves the snippet
            // empty.
            if (hi.ContainsKey(index.ResumeId.ToString()))
            {
                if (hi[index.ResumeId.ToString()].Values.Any() && (hi[index.ResumeId.ToString()].Values.ToArray()[0]).Any())
                    ss = hi[index.ResumeId.ToString()].Values.ToList()[0].ToList()[0];
                else
                    ss = string.Empty;
            }
            // Age comes from the calendar-year difference, and a null Lastupdated becomes
            // DateTime.MinValue. The status is computed against DateTime.Now.
            return new SearchResumeResultItemDTO
            {
                ResumeId = index.ResumeId,
                Name = FrmName(index.Name, index.GenderId),
                Gender = index.GenderId,
                Age = (GetAgeOrZero(index.Birthdate)),
                EducationLevel = index.EducationLevel,
                LastUpdatedTime = (index.Lastupdated ?? DateTime.MinValue),
                Industry = index.Industry,
                JobCandidateCount = index.JobcandidateCount,
                MemoCount = index.MemoCount,
                RecentJobTitle = index.RecentJobTitle,
                RecentCompany = index.RecentCompany,
                YearsExperience = index.YearsExperience,
                LiveLocationId = index.location,
                NativeLocationId = index.nativelocation,
                ResumeSource = index.Source,
                ResumeReportId = index.ResumereportId,
                CreatedTime = index.CreatedTime,
                KeywordsHtml = ss,
                ResumeTuijianStatus=Model.Domain.ResumeTuijianStatus
                .GetResumeTuijianStatus(index.CandidatelastCommunicationTime,GetFrmValue( index.CandidateStatus),DateTime.Now),
                BaseInfoCompleted=index.BaseInfoCompleted,
                CareergoalCompleted=index.CareergoalCompleted,
                ExperienceCompleted=index.ExperienceCompleted,
                EducationCompleted=index.EducationCompleted,
                ProjectExperienceCompleted=index.ProjectExperienceCompleted,
                LanguageCompleted=index.LanguageCompleted,
                PhotoCompleted=index.PhotoCompleted,
                CreaterStaffId=index.CreaterStaffId.GetValueOrDefault(),
                CreaterStaffName=index.CreaterStaffName
            };
        }


        /// <summary>
        /// Copies only the id, display name, mobile number and recent job title, and never reads
        /// the snippet dictionary.
        /// </summary>
        public static SearchResumeResultItemsDTO ToDtoes(ResumeIndex index, IDictionary<string, HighlightedSnippets> hi)
        {
            return new SearchResumeResultItemsDTO
            {
                ResumeId = index.ResumeId,
                Name = FrmName(index.Name, index.GenderId),
                MobileNumber=index.Mobilenumber,
                JobName=index.RecentJobTitle
            };
        }

        /// <summary>
        /// Reads the stored fields written by DocumentBuilder. A null document yields an empty DTO.
        /// </summary>
        public static SearchResumeResultItemDTO ResumeMapping(int docId, IndexSearcher indexSearcher, Query keywords, DateTime now)
        {
            Document doc = indexSearcher.Doc(docId);
            if (doc == null)
                return new SearchResumeResultItemDTO();
            // With a query, KeywordsHtml is the best fulltext fragment of about 180 characters,
            // which relies on the stored term vectors. A null query leaves it empty. The status
            // uses the caller's now instead of reading the clock.
            return new SearchResumeResultItemDTO
            {
                ResumeId = Convert.ToInt32(doc.Get("resumeid")),
                Name = FrmName(doc.Get("name"), doc.Get("gender")),
                Gender = doc.Get("gender"),
                Age = GetAgeOrZero(doc.Get("birthdate")),
                EducationLevel = doc.Get("educationlevel"),
                LastUpdatedTime = GetDateTimeOrMinValue(doc.Get("lastupdated")),
                Industry = doc.Get("industry"),
                JobCandidateCount = GetInt32OrZero(doc.Get("jobcandidatecount")),
                MemoCount = GetInt32OrZero(doc.Get("memocount")),
                RecentJobTitle = doc.Get("jobtitle"),
                RecentCompany = doc.Get("recentcompany"),
                YearsExperience = (short)GetInt32OrZero(doc.Get("yearsexperience")),
                LiveLocationId = doc.Get("location"),
                NativeLocationId = doc.Get("nativelocation"),
                ResumeSource = (byte)GetInt32OrZero(doc.Get("source")),
                ResumeReportId = GetInt32OrNull(GetFrmValue(doc.Get("resumereportid"))),
                CreatedTime = GetDateTimeOrMinValue(doc.Get("createdtime")),
                KeywordsHtml = keywords == null ? String.Empty : Highlighter.GetBestFragment(
                            Highlighter.GetFieldQuery(keywords),
                            indexSearcher.IndexReader, docId, "fulltext", 180),
                ResumeTuijianStatus=Model.Domain.ResumeTuijianStatus
                .GetResumeTuijianStatus(doc.Get("candidatelastcommunicationtime"), GetFrmValue(doc.Get("candidatestatus")), now),
                CreaterStaffId=Convert.ToInt32(doc.Get("createrstaffid")),
                CreaterStaffName=doc.Get("createrstaffname")
            };
        }

        /// <summary>
        /// Null, empty and "0" all become empty text.
        /// </summary>
        private static string GetFrmValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            if(value.Equals("0"))
                return string.Empty;
            return value;
        }

        /// <summary>
        /// Returns "1" if either input is empty. Otherwise the time is parsed as ticks. Once 60
        /// hours or more have passed, the result is "1" if the status is in CanTuijian and "2" if
        /// not. Within 60 hours only status "9" gives "2". Unparseable time becomes
        /// DateTime.MinValue, which always counts as over 60 hours ago.
        /// </summary>
        public static string FrmResumeTuijianStatus(string candidateTime,string status)
        {
            if (string.IsNullOrEmpty(candidateTime) || string.IsNullOrEmpty(status))
                return "1";
            DateTime datetime = GetDateTimeOrMinValue(candidateTime);
            if ((DateTime.Now - datetime) >= new TimeSpan(60, 0, 0))
            {
                if (Model.JobCandidateStepStatus.CanTuijian.Contains(status))
                    return "1";  
                return "2";
            }
            if ("9" == status)
                return "2";
            return "1";
        }

        static int? GetInt32OrNull(string p)
        {
            int r;
            if (!int.TryParse(p, out r))
                return null;
            return r;
        }

        /// <summary>
        /// Parses ticks and subtracts calendar years only, so someone whose birthday is still ahead
        /// this year counts a year older. Unparseable text or a year-1 date gives 0.
        /// </summary>
        static int GetAgeOrZero(string p)
        {
            long r;

            if (!long.TryParse(p, out r))
                return 0;

            var d=new DateTime(r);

            if (d.Year == DateTime.MinValue.Year)
                return 0;//如果为最小年则年龄为零

            var now = DateTime.Now;
            return now.Year - d.Year;
        }

        /// <summary>
        /// Same rule as the tick-string overload, applied to a DateTime directly.
        /// </summary>
        private static int GetAgeOrZero(DateTime birthday)
        {
            if (birthday.Year == DateTime.MinValue.Year)
                return 0;//如果为最小年则年龄为零

            var now = DateTime.Now;
            return now.Year - birthday.Year;
        }

        /// <summary>
        /// Null or non-numeric text gives 0, so an absent stored field reads as zero.
        /// </summary>
        static int GetInt32OrZero(string p)
        {
            int r;
            if (!int.TryParse(p, out r))
                return 0;

            return r;
        }

        /// <summary>
        /// Null or non-numeric text gives DateTime.MinValue.
        /// </summary>
        static DateTime GetDateTimeOrMinValue(string value)
        {
            long x;

            if (long.TryParse(value, out x))
                return new DateTime(x);
            return DateTime.MinValue;
        }
    }
}
