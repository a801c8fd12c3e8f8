/*
 * One education entry: date range, school, major text, degree code and whether the study was
 * unified enrollment.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 教育背景
    /// </summary>
    public class EducationBackground
    {
        public DateRange Date { get; set; }
        public string SchoolName { get; set; }
        public string ManualMajor { get; set; }
        public EducationalStatus Degree { get; set; }
        public bool IsUnifiedEnrollment { get; set; }
    }
}
