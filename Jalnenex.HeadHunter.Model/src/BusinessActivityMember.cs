/*
 * Links a staff member to a business activity; SortOrder decides which member
 * BusinessActivity.FirstStaff returns.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BusinessActivityMember
    {
        public int BusinessActivityId { get; set; }
        public int StaffId { get; set; }
        public int SortOrder { get; set; }
        public virtual BusinessActivity BusinessActivity { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
