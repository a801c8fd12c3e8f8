/*
 * Holds a staff member's personal home page links and its access log. PageViewCount is the number
 * of entries in the loaded log collection. The constructor starts that collection as an empty set,
 * so a new page reports 0 views.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class PersonHomePage
    {
        public int PageViewCount
        {
            get { return PersonHomeAccessLogs.Count; }
        }

        public int Id { get; set; }
        public int StaffId { get; set; }
        public string SinaWeibo { get; set; }
        public string QQWeibo { get; set; }
        public string Wechat { get; set; }

        public string Mark { get; set; }
        public virtual Staff Staff { get; set; }

        public PersonHomePage()
        {
            PersonHomeAccessLogs = new HashSet<PersonHomeAccessLog>();
        }

        public virtual ICollection<PersonHomeAccessLog> PersonHomeAccessLogs { get; set; }
    }
}
