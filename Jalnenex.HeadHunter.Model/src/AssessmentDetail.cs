using System;

namespace Jalnenex.HeadHunter.Model
{
	public abstract class AssessmentDetail
	{
		public long Id { get; set; }
		public int AssessmentId { get; set; }
		public DateTime PerformanceDate { get; set; }

		//绩效归属人
		public int? StaffId { get; set; }
		public string StaffName { get; set; }

		//绩效审核人
		public int? CheckerStaffId { get; set; }
		public string CheckerStaffName { get; set; }

		public virtual Staff CheckerStaff { get; set; }
		public virtual Staff Staff { get; set; }


		#region 自定义方法
		/// <summary>
		/// 考核单细节添加
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Equals(AssessmentDetail detail)
		{
			// A null argument compares unequal. Id and AssessmentId take no part in the
			// comparison.
			if (detail == null)
				return false;
			// The names are compared with static string.Equals. Two null names compare equal, and
			// a null name on only one side gives false.
			return StaffId == detail.StaffId &&
					string.Equals(StaffName, detail.StaffName) &&
					PerformanceDate == detail.PerformanceDate &&
					CheckerStaffId == detail.CheckerStaffId &&
					string.Equals(CheckerStaffName, detail.CheckerStaffName);
		}
		#endregion
	}
}
