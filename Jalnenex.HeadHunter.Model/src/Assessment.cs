/*
 * Base for quarterly assessment records: key fields for staff, company, position, year and
 * quarter, score and rank, name copies, navigation references and four detail collections. The
 * constructor gives each collection an empty HashSet. The nested DateChangeClass carries the add
 * and delete lists that the derived update methods return. The Equals overload decides whether two
 * assessments cover the same staff, company and period.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	/// 助理考核Model
	/// </summary>
	public abstract class Assessment
	{
		public int Id { get; set; }

		public int? StaffId { get; set; }

		public int? CompanyId { get; set; }

		public int? PositionId { get; set; }

		public int AssessmentYear { get; set; }

		public int	 AssessmentQuarter { get; set; }

		public decimal TotalScore {get;set;}

		public int Rank { get;set;}

		public int AssessmentFactor { get; set; }

		public string CompanyName { get; set; }

		public string PositionName { get; set; }

		public string StaffName { get; set; }

		public int? ResumeNum { get; set; }

		public int AsteriskResumeNum { get; set; }

		public decimal? PerformanceCarryDownAmount { get; set; }

		public virtual Company Company { get; set; }

		public virtual Position Position { get; set; }

		public virtual Staff Staff { get; set; }

		public virtual ICollection<HiringAssessmentDetail> HiringAssessmentDetails { get; set; }

		public virtual ICollection<IncomeAssessmentDetail> IncomeAssessmentDetails { get; set; }

		public virtual ICollection<QianyueAssessmentDetail> QianyueAssessmentDetails { get; set; }

		public virtual ICollection<LiushiAssessmentDetail> LiushiAssessmentDetails { get; set; }

		public Assessment()
		{
			// Each collection starts as an empty set, so the update methods in derived classes can
			// call ToList, Any, Add and Remove on it without a null check.
			HiringAssessmentDetails = new HashSet<HiringAssessmentDetail>();
			IncomeAssessmentDetails = new HashSet<IncomeAssessmentDetail>();
			QianyueAssessmentDetails = new HashSet<QianyueAssessmentDetail>();
			LiushiAssessmentDetails = new HashSet<LiushiAssessmentDetail>();
		}


		#region 自定义方法
		/// <summary>;
		/// 班表出发制定改变使用。创建新增修改集合。
		/// </summary>
		/// <typeparam name="T">分类参数</typeparam>
		public class DateChangeClass<T>
		{
			//添加集合
			public List<T> AddList { get; set; }
			//修改或删除集合
			public List<T> DeleteList { get; set; }
		}

		/// <summary>
		/// 判断两个Assessment对象是否相同，对象间是否有交集的判断方式：Model间的StaffId,CompanyId,AssessmentYear,AssessmentQuarter必须相同。
		/// </summary>
		/// <param name="ass"></param>
		/// <returns></returns>
		public bool Equals(Assessment ass)
		{
			if (ass == null)
				return false;
			// PositionId and Id take no part, so two records for different positions in the same
			// quarter compare equal. Nullable ids use lifted equality: StaffId null on both sides
			// matches, but null against 5 does not.
			return ass.StaffId == StaffId && ass.CompanyId == CompanyId && ass.AssessmentQuarter == AssessmentQuarter && ass.AssessmentYear == AssessmentYear;
		}

		#endregion

	}
}
