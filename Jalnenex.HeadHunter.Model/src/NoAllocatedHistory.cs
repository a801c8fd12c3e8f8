/*
 * Records a staff member tied to an IncomeId, with the row's creation date.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class NoAllocatedHistory
    {
        public int Id { get; set; }
        public int IncomeId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
