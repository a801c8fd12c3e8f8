/*
 * One education entry: date range with its raw text, school, major, a level with text and code,
 * and the unified-admission flag.
 */
namespace Drarador.Model
{
    /// <summary>
    /// 教育经历
    /// </summary>
    public class EducationExperience
    {
        public DataView<DateRange> DateRange { get; set; }

        public string SchoolName { get; set; }

        public string MajorName { get; set; }

        public DataView<string> EducationLevel { get; set; }

        /// <summary>
        /// 是否统招
        /// </summary>
        public bool UnifiedAdmission { get; set; }
    }
}
