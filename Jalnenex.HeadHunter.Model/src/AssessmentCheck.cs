/*
 * Holds one manual adjustment to a staff member's assessment for a company, year and quarter: the
 * adjustment amount, the bonus clawback, a note, the creator and the date, plus name copies of the
 * staff member, the creator and the company.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
    /// 考核手动调整Model
	/// </summary>
	public class AssessmentCheck
	{
		public int AssessmentCheckId { get; set; }

		public DateTime AssCheckDate { get; set; }

		public int AssCheckYear { get; set; }

		public int AssCheckQuarter { get; set; }

		public int CompanyId { get; set; }

		public string AssCheckNote { get; set; }

		public int CreateStaffId { get; set; }

		public int StaffId { get; set; }

		public string CompanyName { get; set; }

		public string CreateStaffName { get; set; }

		public string StaffName { get; set; }
        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal AssCheckAmount { get; set; }
        /// <summary>
        /// 奖金扣回
        /// </summary>
        public decimal BackAmount { get; set; }
	}
}
