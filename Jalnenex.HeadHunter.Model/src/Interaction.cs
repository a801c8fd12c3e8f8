/*
 * Groups a staff id with the int values PageSize, PageIndex and TotalCount, each 0 until set.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class Interaction
    {
        public int Id { get; set; }
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public int TotalCount { get; set; }
        public int StaffId { get; set; }
    }

}
