/*
 * Holds one résumé as plain settable data: summary fields about the person plus arrays of work,
 * education, language and project entries, each dated by a DateRange. String and array properties
 * start empty rather than null, so the two derived queries, GetHighestDegree and
 * GetLastExperience, can enumerate them straight away. A DateRange cannot be changed once built.
 * It is made either through a constructor or through FromString, which parses "year, separator,
 * month" text and passes the numbers to the matching constructor.
 */
namespace Telnono.Model
{
    using System;
    using System.Linq;

    /// <summary>
    /// 简历
    /// </summary>
    public class Resume
    {
        public string ResumeCode { get; set; } = string.Empty;
        public string ResumeName { get; set; } = string.Empty;
        /// <summary>
        /// This property has no initialiser, so an unset value is default(DateTime), 0001-01-01
        /// 00:00.
        /// </summary>
        public DateTime RecentUpdated { get; set; }
        public string Name { get; set; } = string.Empty;
        public Gender Gender { get; set; }
        public Birthdate Birthdate { get; set; }
        public PersonalId PersonalId { get; set; }
        public MaitalStatus MaitalStatus { get; set; }
        public PoliticalStatus PoliticalStatus { get; set; }
        public string Email { get; set; } = string.Empty;
        public string MobilePhoneNumber { get; set; } = string.Empty;
        /// <summary>现居住地编码</summary>
        public string LiveLocation { get; set; } = string.Empty;
        /// <summary>户口所在地编码</summary>
        public string Hukou { get; set; } = string.Empty;
        public int YearsExperiences { get; set; }
        /// <summary>最高学历（简历摘要中给出的）</summary>
        public Degree Degree { get; set; }
        public bool HasHaiwai { get; set; }
        public string PhotoUrl { get; set; } = string.Empty;
        public Daogang Daogang { get; set; }
        public string DesiredSalary { get; set; } = string.Empty;
        public WorkType[] DesiredWorkType { get; set; } = new WorkType[0];
        public string[] DesiredLocations { get; set; } = new string[0];
        public string[] DesiredIndustries { get; set; } = new string[0];
        public string[] DesiredJobTypes { get; set; } = new string[0];
        public string CareerGoalDescription { get; set; } = string.Empty;
        /// <summary>自我评价</summary>
        public string Statements { get; set; } = string.Empty;
        /// <summary>
        /// Experiences and Educations are passed straight to LINQ by the methods below. If either
        /// is set to null instead of left as the default empty array, those methods throw
        /// ArgumentNullException.
        /// </summary>
        public Experience[] Experiences { get; set; } = new Experience[0];
        public Education[] Educations { get; set; } = new Education[0];
        public Language[] Languages { get; set; } = new Language[0];
        public ProjectExperience[] ProjectExperienceses { get; set; } = new ProjectExperience[0];

        /// <summary>
        /// 最高学历：摘要中的学历与各段教育经历中最高的一个；都没有时为 Undefined。
        /// </summary>
        public Degree GetHighestDegree()
        {
            // Appending the summary Degree means the sequence is never empty, so Max cannot throw
            // even with no education entries; in that case the result is simply the summary
            // Degree. Max uses the default comparer for Degree, so "highest" follows that type's
            // ordering.
            return Educations.Select(e => e.Degree).Concat(new[] { Degree }).Max();
        }

        /// <summary>
        /// 最近的一段工作经历（至今的优先，其次结束得最晚的）；没有时为 null。
        /// </summary>
        public Experience GetLastExperience()
        {
            // Entries without a DateRange are dropped, and sorting by IsCurrent descending puts
            // ongoing jobs first. The end key is year*100+month, so an end of 2012.07 gives 201207
            // and beats 2011.12 (201112). Ongoing jobs all have end key 0, so among them the start
            // key decides: 2013.03 (201303) wins over 2010.09 (201009). OrderBy is stable, so
            // entries equal on all three keys keep their array order and the earlier one is
            // returned.
            return Experiences
                .Where(e => e.DateRange != null)
                .OrderByDescending(e => e.DateRange.IsCurrent)
                .ThenByDescending(e => e.DateRange.DateToYear * 100 + e.DateRange.DateToMonth)
                .ThenByDescending(e => e.DateRange.DateFromYear * 100 + e.DateRange.DateFromMonth)
                .FirstOrDefault();
        }
    }

    /// <summary>
    /// 工作经历
    /// </summary>
    public class Experience
    {
        public DateRange DateRange { get; set; }
        public string Company { get; set; } = string.Empty;
        public string Department { get; set; } = string.Empty;
        public string JobTitle { get; set; } = string.Empty;
        /// <summary>职位类别编码</summary>
        public string JobCategory { get; set; } = string.Empty;
        /// <summary>月薪编码</summary>
        public string Salary { get; set; } = string.Empty;
        public string Industry { get; set; } = string.Empty;
        public string Nature { get; set; } = string.Empty;
        public string Scale { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
    }

    /// <summary>
    /// 教育经历
    /// </summary>
    public class Education
    {
        public DateRange DateRange { get; set; }
        public string School { get; set; } = string.Empty;
        public string StudyField { get; set; } = string.Empty;
        public Degree Degree { get; set; }
    }

    /// <summary>
    /// 语言能力
    /// </summary>
    public class Language
    {
        public LanguageCategory LanguageCategory { get; set; }
        /// <summary>听说</summary>
        public LanguageLevel ListenSpeakLevel { get; set; }
        /// <summary>读写</summary>
        public LanguageLevel ReadWrtiteLevel { get; set; }

        /// <summary>
        /// 听说与读写中较高的一个
        /// </summary>
        public LanguageLevel GetMaxLevel()
        {
            // When the two levels are equal, the read-write level is returned, which is the same
            // value.
            return ListenSpeakLevel > ReadWrtiteLevel ? ListenSpeakLevel : ReadWrtiteLevel;
        }
    }

    /// <summary>
    /// 项目经验
    /// </summary>
    public class ProjectExperience
    {
        public DateRange DateRange { get; set; }
        public string ProjectName { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Duty { get; set; } = string.Empty;
        public string SoftWareEnvironment { get; set; } = string.Empty;
        public string HardWareEnvironment { get; set; } = string.Empty;
        public string DevelopmentTool { get; set; } = string.Empty;
    }

    /// <summary>
    /// 起止年月；至今的没有结束年月（IsCurrent 为真，结束年月为 0）
    /// </summary>
    public class DateRange
    {
        /// <summary>
        /// 从某年月至今
        /// </summary>
        public DateRange(int dateFromYear, int dateFromMonth)
        {
            DateFromYear = dateFromYear;
            DateFromMonth = dateFromMonth;
            IsCurrent = true;
        }

        /// <summary>
        /// Stores the four numbers as given. IsCurrent stays false, so ToString prints the end date
        /// and GetLastExperience ranks the entry by its end year and month.
        /// </summary>
        public DateRange(int dateFromYear, int dateFromMonth, int dateToYear, int dateToMonth)
        {
            DateFromYear = dateFromYear;
            DateFromMonth = dateFromMonth;
            DateToYear = dateToYear;
            DateToMonth = dateToMonth;
        }

        /// <summary>
        /// The setters are private, so a range cannot change after construction.
        /// </summary>
        public int DateFromYear { get; private set; }
        public int DateFromMonth { get; private set; }
        public int DateToYear { get; private set; }
        public int DateToMonth { get; private set; }
        public bool IsCurrent { get; private set; }

        /// <summary>
        /// 从 "2010.09" 这样的年月至今；separator 为年与月之间的分隔符。
        /// </summary>
        public static DateRange FromString(string dateFrom, string separator)
        {
            // For "2010.09" with separator "." this parses 2010 and 9 and returns a range from
            // 2010-09 to now.
            int[] from = ParseYearMonth(dateFrom, separator);
            return new DateRange(from[0], from[1]);
        }

        /// <summary>
        /// 从 "2010.09" 到 "2012.07" 这样的起止年月；separator 为年与月之间的分隔符。
        /// </summary>
        public static DateRange FromString(string dateFrom, string dateTo, string separator)
        {
            // Both dates share one separator: "2010.09", "2012.07" and "." give from 2010, 9 and
            // to 2012, 7. Either text failing to parse throws before any range is made.
            int[] from = ParseYearMonth(dateFrom, separator);
            int[] to = ParseYearMonth(dateTo, separator);
            return new DateRange(from[0], from[1], to[0], to[1]);
        }

        /// <summary>
        /// Returns {year, month}. The whole text is trimmed, split on the separator with empty
        /// parts kept, and the first two parts are trimmed and converted, so " 2010 . 09 " with "."
        /// yields 2010 and 9. Parts past the second are ignored. A text without the separator has
        /// one part, so parts[1] throws IndexOutOfRangeException. A null text throws at Trim.
        /// </summary>
        private static int[] ParseYearMonth(string text, string separator)
        {
            // Non-numeric text throws FormatException, as Birthdate.FromString does.
            string[] parts = text.Trim().Split(new[] { separator }, StringSplitOptions.None);
            return new[] { Convert.ToInt32(parts[0].Trim()), Convert.ToInt32(parts[1].Trim()) };
        }

        public override string ToString()
        {
            // The year is padded to four digits and the month to two: (2010, 9) gives
            // "2010.09-至今", and (2010, 9, 2012, 7) gives "2010.09-2012.07".
            return IsCurrent
                ? string.Format("{0:0000}.{1:00}-至今", DateFromYear, DateFromMonth)
                : string.Format("{0:0000}.{1:00}-{2:0000}.{3:00}", DateFromYear, DateFromMonth, DateToYear, DateToMonth);
        }
    }
}
