/*
 * One Content string from a staff member with CreateDate; JobJDAnalysi and JobJDRNSSAIEvaluate
 * carry a JobJDSearchId.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobJDSearch
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string Content { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
