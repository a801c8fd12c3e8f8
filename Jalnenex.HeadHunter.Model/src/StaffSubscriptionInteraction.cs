/*
 * Ties a staff id to a category id and a keyword string.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class StaffSubscriptionInteraction
    {
        public int Id { get; set; }
        public int CategoryID { get; set; }
        public string Keyword { get; set; }
        public int StaffId { get; set; }
    }
}
