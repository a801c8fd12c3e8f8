/*
 * Holds one desired industry of a resume, identified by IndustryId, SortOrder and ResumeId, which
 * are the only values Equals and GetHashCode use.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeDesiredIndustry
    {
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var other = obj as ResumeDesiredIndustry;
            if (other == null)
            {
                return false;
            }

            // IndustryText is not compared here and is likewise left out of the hash.
            return this.IndustryId == other.IndustryId && this.SortOrder == other.SortOrder && ResumeId == other.ResumeId;
        }

        public override int GetHashCode()
        {
            // Example: IndustryId "a", SortOrder 2 and ResumeId 5 hash as the string "a_2_5"; a
            // null IndustryId formats as empty, so this never throws.
            return string.Format("{0}_{1}_{2}", IndustryId, SortOrder, ResumeId).GetHashCode(); ;
        }

        public bool IsValidate(out string msg)
        {
            msg = string.Empty;

            // A blank IndustryId passes; only a chosen id with no display text fails.
            if (!string.IsNullOrWhiteSpace(IndustryId) && string.IsNullOrWhiteSpace(IndustryText))
            {
                msg = "请选择期望行业！";
                return false;
            }

            return true;
        }

        public int ResumeId { get; set; }

        public string IndustryId { get; set; }

        public byte SortOrder { get; set; }

        public string IndustryText { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
