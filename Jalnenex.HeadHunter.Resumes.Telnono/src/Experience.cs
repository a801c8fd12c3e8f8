/*
 * Plain data holder for one work-history entry; every field, the dates included, is kept as an
 * unparsed string.
 */
namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class Experience
    {
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string JobTitle { get; set; }
        public string Description { get; set; }
        public string Industry { get; set; }
    }
}
