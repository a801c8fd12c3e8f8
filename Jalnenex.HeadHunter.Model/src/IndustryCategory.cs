/*
 * An industry category with a Number and a Text, linked up only by the nullable ParentId and
 * ranked by SortOrder.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class IndustryCategory
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Text { get; set; }
        public int? ParentId { get; set; }
        public int SortOrder { get; set; }
    }
}
