/*
 * Extends the base assessment with an assistant's counts, amounts and scores, and offers three
 * ways to bring the tracked income and hiring details in line with a newly submitted list,
 * matching items with the detail types' Equals. The 2 methods change the live collections in both
 * directions. The 1 methods add missing items and return stale ones for the caller to remove. The
 * unsuffixed methods leave the collections alone and report both sides in a DateChangeClass. Every
 * method first snapshots the tracked collection, adds copies stamped with this Id rather than the
 * submitted objects, and leaves matched items untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	/// 助理考核Model
	/// </summary>
	public class AssistantAssessment : Assessment
	{
		#region 单边提成助理
		/// <summary>
		/// 职位金额(分解结果为职位做标)
		/// </summary>
		public decimal? PerformanceJigeAmount { get; set; }
		/// <summary>
		/// 职位业绩 (分解结果为职位做标)
		/// </summary>
		public decimal? PerformanceDabiaoAmount { get; set; }
		/// <summary>
		/// 推荐人才数量 (分解结果为职位做标)
		/// </summary>
		public int? TuijianJigeNumber { get; set; }

		/// <summary>
		/// 推荐人才数量 作标数
		/// </summary>
		public int? TuijianDabiaoNumber { get; set; }

		/// <summary>
		/// 面试人才数量(分解结果为职位做标)
		/// </summary>
		public int? MianshiJigeNumber { get; set; }
		/// <summary>
		/// 面试人才数量 作标数
		/// </summary>
		public int? MianshiDabiaoNumber { get; set; }

		/// <summary>
		/// 业绩总额
		/// </summary>
		public decimal? PerformanceAmount { get; set; }

		/// <summary>
		/// 业绩积分
		/// </summary>
		public decimal? PerformanceScore { get; set; }
		/// <summary>
		/// 推荐人才数
		/// </summary>
		public int? TuijianTotal
		{
			get;
			set;
		}

		/// <summary>
		/// 推荐人才积分
		/// </summary>
		public decimal? TuijianScore { get; set; }

		/// <summary>
		/// 客户面试数
		/// </summary>
		public int? KehuMianshiTotal
		{
			get;
			set;
		}

		/// <summary>
		/// 客户面试积分
		/// </summary>
		public decimal? KehuMianshiScore { get; set; }

		/// <summary>
		/// 发offer人数
		/// </summary>
		public int? OfferTotal { get; set; }

		/// <summary>
		/// 发offer积分
		/// </summary>
		public decimal? OfferScore { get; set; }
		/// <summary>
		/// 入职人数
		/// </summary>
		public int? RuzhiTotal { get; set; }

		/// <summary>
		/// 入职人数积分
		/// </summary>
		public decimal? RuzhiScore { get; set; }

		/// <summary>
		/// 可查看简历积分
		/// </summary>
		public int?	 DabiaoResumeTotal { get; set; }

		/// <summary>
		/// 可查看简历数
		/// </summary>
		public int? ResumeScore { get; set; }

		#endregion


		#region TwoCon  方法
		/// <summary>
		/// 修改方案2 
		/// </summary>
		/// <param name="newDetails"></param>
		public void UpdateIncomeDetails2(ICollection<IncomeAssessmentDetail> newDetails)
		{
			// Copying the argument to a list fixes its contents, so the Any check below, which
			// runs once per existing detail, always scans the same items; the caller's collection
			// is not changed.
			newDetails = newDetails.ToList();
			// The snapshot is taken before any Add, so added copies are neither matched against
			// later items nor considered for removal, and the removal loop can change the live set
			// without changing what it iterates.
			var list = IncomeAssessmentDetails.ToList();

			foreach (var detail in newDetails)
			{
				// The lookup is against the snapshot, so if newDetails holds two equal items that
				// are both absent, both are added.
				if (list.FirstOrDefault(a => a.Equals(detail)) == null)
				{
					// A new object is built instead of adding detail itself; its Id is left at the
					// default and its AssessmentId points at this record.
					IncomeAssessmentDetails.Add(new IncomeAssessmentDetail
					{
						AssessmentId = Id,
						ClientId = detail.ClientId,
						ClientName = detail.ClientName,
						JobCandidateId = detail.JobCandidateId,
						JobCandidateName = detail.JobCandidateName,
						IncomeType = detail.IncomeType,
						IncomeAmount = detail.IncomeAmount,
						PerformanceRatio = detail.PerformanceRatio,
						PerformanceAmount = detail.PerformanceAmount,
						StaffId =detail.StaffId,
						StaffName = detail.StaffName,
						CheckerStaffId = detail.CheckerStaffId,
						CheckerStaffName = detail.CheckerStaffName,
						PerformanceDate = detail.PerformanceDate
					});
				}
			}

			int count = list.Count;
			for (int i = 0; i < count; i++)
			{
				var temp = list[i];
				// Example: tracked {A, B} and submitted {B, C}. C was copied in above, A is
				// removed here and B stays, giving {B, copy of C}.
				if (!newDetails.Any(a => a.Equals(temp)))
				{
					// The removed detail is unlinked from this assessment before it leaves the
					// set.
					temp.Assessment = null;
					temp.AssessmentId = 0;
					IncomeAssessmentDetails.Remove(temp);
				}
			}
		}

		/// <summary>
		/// 修改方案2 
		/// </summary>
		/// <param name="newDetails"></param>
		public void UpdateHiringDetails2(ICollection<HiringAssessmentDetail> newDetails)
		{
			// Unlike the income version, newDetails is not copied, so it is enumerated once by the
			// foreach and again by Any for each existing detail.
			var list = HiringAssessmentDetails.ToList();

			foreach (var detail in newDetails)
			{
				if (list.FirstOrDefault(a => a.Equals(detail)) == null)
				{
					// Copies StepStatus in place of the income fields; otherwise the same rules as
					// UpdateIncomeDetails2 apply.
					HiringAssessmentDetails.Add(new HiringAssessmentDetail
					{
						AssessmentId = Id,
						ClientId = detail.ClientId,
						ClientName = detail.ClientName,
						JobCandidateId = detail.JobCandidateId,
						JobCandidateName = detail.JobCandidateName,
						StepStatus = detail.StepStatus,
						StaffId = detail.StaffId,
						StaffName = detail.StaffName,
						CheckerStaffId = detail.CheckerStaffId,
						CheckerStaffName = detail.CheckerStaffName,
						PerformanceDate = detail.PerformanceDate
					});
				}
			}

			int count = list.Count;
			for (int i = 0; i < count; i++)
			{
				var temp = list[i];
				if (!newDetails.Any(a => a.Equals(temp)))
				{
					temp.Assessment = null;
					temp.AssessmentId = 0;
					HiringAssessmentDetails.Remove(temp);
				}
			}
		}

		/// <summary>
		/// 修改方案1  只返回多余的集合  可调用其余的方法删除考核单集合
		/// </summary>
		/// <param name="newDetails"></param>
		public List<IncomeAssessmentDetail> UpdateIncomeDetails1(ICollection<IncomeAssessmentDetail> newDetails)
		{
			newDetails = newDetails.ToList();
			var list = IncomeAssessmentDetails.ToList();

			foreach (var detail in newDetails)
			{
				if (list.FirstOrDefault(a => a.Equals(detail)) == null)
				{
					IncomeAssessmentDetails.Add(new IncomeAssessmentDetail
					{
						AssessmentId = Id,
						ClientId = detail.ClientId,
						ClientName = detail.ClientName,
						JobCandidateId = detail.JobCandidateId,
						JobCandidateName = detail.JobCandidateName,
						IncomeType = detail.IncomeType,
						IncomeAmount = detail.IncomeAmount,
						PerformanceRatio = detail.PerformanceRatio,
						PerformanceAmount = detail.PerformanceAmount,
						StaffId = detail.StaffId,
						StaffName = detail.StaffName,
						CheckerStaffId = detail.CheckerStaffId,
						CheckerStaffName = detail.CheckerStaffName,
						PerformanceDate = detail.PerformanceDate
					});
				}
			}

			// Nothing is removed here. The result lists the tracked details, taken from the
			// snapshot made before adding, that have no match in newDetails. Example: tracked {A,
			// B} and submitted {B, C}: the set becomes {A, B, copy of C} and [A] is returned.
			return list.Where(s => !newDetails.Any(a => a.Equals(s))).ToList();
		}

		/// <summary>
		/// 修改方案1  只返回多余的集合  可调用其余的方法删除考核单集合
		/// </summary>
		/// <param name="newDetails"></param>
		public List<HiringAssessmentDetail> UpdateHiringDetails1(ICollection<HiringAssessmentDetail> newDetails)
		{
			// Same flow as UpdateIncomeDetails1 over the hiring set; newDetails is read directly,
			// not copied.
			var list = HiringAssessmentDetails.ToList();

			foreach (var detail in newDetails)
			{
				if (list.FirstOrDefault(a => a.Equals(detail)) == null)
				{
					HiringAssessmentDetails.Add(new HiringAssessmentDetail
					{
						AssessmentId = Id,
						ClientId = detail.ClientId,
						ClientName = detail.ClientName,
						JobCandidateId = detail.JobCandidateId,
						JobCandidateName = detail.JobCandidateName,
						StepStatus = detail.StepStatus,
						StaffId = detail.StaffId,
						StaffName = detail.StaffName,
						CheckerStaffId = detail.CheckerStaffId,
						CheckerStaffName = detail.CheckerStaffName,
						PerformanceDate = detail.PerformanceDate
					});
				}
			}

			// Stale hiring details are returned but stay in HiringAssessmentDetails until the
			// caller removes them.
			return list.Where(s => !newDetails.Any(a => a.Equals(s))).ToList();
		}
		#endregion


		#region OOP   方法  (复杂)

		/// <summary>
		/// 班表方法Date
		/// </summary>
		/// <param name="collection"></param>
		/// <returns></returns>
		public DateChangeClass<IncomeAssessmentDetail> UpdateIncomeDetails(ICollection<IncomeAssessmentDetail> collection)
		{
			// Both lists start empty, so a result with nothing to change has two empty lists,
			// never null.
			var changeClass = new DateChangeClass<IncomeAssessmentDetail> { AddList = new List<IncomeAssessmentDetail>(), DeleteList = new List<IncomeAssessmentDetail>() };
			var newColl = new List<IncomeAssessmentDetail>();
			//去除新提交集合  null 集合,
			if (collection.Any())
			{
				// An empty input leaves newColl as an empty list, which gives the same result as
				// ToList; a null input would throw from Any before this point.
				newColl = collection.ToList();
			}

			var scheduleDetails = new List<IncomeAssessmentDetail>();
			//去除数据库考核单集合  null 集合
			if (IncomeAssessmentDetails.Any())
			{
				// The live set is only read; this method never adds to or removes from
				// IncomeAssessmentDetails.
				scheduleDetails = IncomeAssessmentDetails.ToList();
			}
			foreach (var detail in collection)
			{
				if (scheduleDetails.FirstOrDefault(a => a.Equals(detail)) == null)
				{

					// New items go only into AddList, as copies stamped with this Id; the caller
					// decides when to persist them.
					changeClass.AddList.Add(new IncomeAssessmentDetail
					{
						AssessmentId = Id,
						ClientId = detail.ClientId,
						ClientName = detail.ClientName,
						JobCandidateId = detail.JobCandidateId,
						JobCandidateName = detail.JobCandidateName,
						IncomeType = detail.IncomeType,
						IncomeAmount = detail.IncomeAmount,
						PerformanceRatio = detail.PerformanceRatio,
						PerformanceAmount = detail.PerformanceAmount,
						StaffId = detail.StaffId,
						StaffName = detail.StaffName,
						CheckerStaffId = detail.CheckerStaffId,
						CheckerStaffName = detail.CheckerStaffName,
						PerformanceDate = detail.PerformanceDate
					});
				}
			}

			//删除不变的班表内容,剩下的是要删除的班表内容.
			scheduleDetails.ForEach(s =>
			{
				if (!newColl.Any(a => a.Equals(s)))
				{
					// DeleteList holds the tracked objects themselves, not copies, so the caller
					// acts on the same instances held in IncomeAssessmentDetails.
					changeClass.DeleteList.Add(s);
				}
			});

			// Example: tracked {A, B} and submitted {B, C} give AddList [copy of C] and DeleteList
			// [A]; B appears in neither.
			return changeClass;
		}

		/// <summary>
		/// 班表方法Date
		/// </summary>
		/// <param name="collection"></param>
		/// <returns></returns>
		public DateChangeClass<HiringAssessmentDetail> UpdateHiringDetails(ICollection<HiringAssessmentDetail> collection)
		{
			// Hiring counterpart of UpdateIncomeDetails: same guards and result shape, but it
			// copies StepStatus instead of the income fields.
			var changeClass = new DateChangeClass<HiringAssessmentDetail> { AddList = new List<HiringAssessmentDetail>(), DeleteList = new List<HiringAssessmentDetail>() };
			var newColl = new List<HiringAssessmentDetail>();
			//去除新提交集合  null 集合,
			if (collection.Any())
			{
				newColl = collection.ToList();
			}

			var scheduleDetails = new List<HiringAssessmentDetail>();
			//去除数据库考核单集合  null 集合
			if (HiringAssessmentDetails.Any())
			{
				scheduleDetails = HiringAssessmentDetails.ToList();
			}
			foreach (var detail in collection)
			{
				if (scheduleDetails.FirstOrDefault(a => a.Equals(detail)) == null)
				{
					changeClass.AddList.Add(new HiringAssessmentDetail
					{
						AssessmentId = Id,
						ClientId = detail.ClientId,
						ClientName = detail.ClientName,
						JobCandidateId = detail.JobCandidateId,
						JobCandidateName = detail.JobCandidateName,
						StepStatus = detail.StepStatus,
						StaffId = detail.StaffId,
						StaffName = detail.StaffName,
						CheckerStaffId = detail.CheckerStaffId,
						CheckerStaffName = detail.CheckerStaffName,
						PerformanceDate = detail.PerformanceDate
					});
				}
			}

			//删除不变的班表内容,剩下的是要删除的班表内容.
			scheduleDetails.ForEach(s =>
			{
				// Existing hiring details with no match in the submitted list are reported, not
				// removed.
				if (!newColl.Any(a => a.Equals(s)))
				{
					changeClass.DeleteList.Add(s);
				}
			});

			return changeClass;
		}

		#endregion


	}
}
