/*
 * Holds one supervision text with integer item, type and category codes, an int IsUse, and flags
 * for whether it needs rectifying or a remark.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class SupervisionContext
    {
        public int Id { get; set; }
        public string SupervisionText { get; set; }
        public int SupervisionItems { get; set; }
        public int SupervisionType { get; set; }
        public int IsUse { get; set; }
        public bool IsNeedRectify { get; set; }
        public bool IsRemarks { get; set; }
        public int Category { get; set; }
    }
}
