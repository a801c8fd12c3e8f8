/*
 * One evaluation from FromStaffId to ToStaffId, with text, an anonymity flag, a creation time and
 * item data held as a JSON string.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffEvaluationDetail
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public int FromStaffId { get; set; }

        public bool IsAnonymous { get; set; }

        public int ToStaffId { get; set; }

        public DateTime CreatedTime { get; set; }

        public string ItemJson { get; set; }
    }
}
