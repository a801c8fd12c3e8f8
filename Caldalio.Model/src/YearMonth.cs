/*
 * Stores a year and a month exactly as given, with no range check, in BirthYear and BirthMonth.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 年月（出生年月、经历的起止年月）
    /// </summary>
    public class YearMonth
    {
        public int BirthYear { get; set; }

        public int BirthMonth { get; set; }

        public YearMonth(int year, int month)
        {
            this.BirthYear = year;
            this.BirthMonth = month;
        }
    }
}
