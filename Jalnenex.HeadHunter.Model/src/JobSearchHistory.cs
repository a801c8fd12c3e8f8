/*
 * One SearchKey string saved for a MemberID with CreateTime; it has no object references.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobSearchHistory
    {
        public int ID { get; set; }
        public string SearchKey { get; set; }
        public int MemberID { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
