/*
 * Pairs a keyword string with an ExpEnum value for one filter, without validation.
 */
namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class ExpFilterDto
    {
        public string KeyWords { get; set; }

        public ExpEnum ExpEnum { get; set; }
    }
}
