/*
 * Holds an integer Limit for one staff member, linked through StaffId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class MyTelnonoResumeLimit
    {
        public int StaffId { get; set; }
        public int Limit { get; set; }
    
        public virtual Staff Staff { get; set; }
    }
}
