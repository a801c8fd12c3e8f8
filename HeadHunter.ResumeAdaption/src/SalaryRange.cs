/*
 * A plain From and To integer pair used for the desired salary range.
 */
namespace HeadHunter.ResumeAdaption
{
    public class SalaryRange
    {
        public int From;
        public int To;
    }
}
