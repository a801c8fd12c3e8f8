using System;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	/// 员工考核类型配置试图
	/// </summary>
	public class AssessmentStaffConfig
	{
		public int Id { get; set; }
		/// <summary>
		/// 助理/顾问/实习顾问用户Id
		/// </summary>
		public int StaffId { get; set; }
		/// <summary>
		/// 客户 公司Id  人才通客户Id
		/// </summary>
		public int CompanyId { get; set; }

		public int Year { get; set; }
		public int Month { get; set; }

		/// <summary>
		/// 考核类型   1 助理  2 顾问  3  实习顾问 
		/// </summary>
		public Byte AssessmentType { get; set; }

		/// <summary>
		/// 底薪
		/// </summary>
		public decimal BaseSalary { get; set; }

		/// <summary>
		/// 提成工资
		/// </summary>
		public decimal PerformanceSalary { get; set; }

		/// <summary>
		/// 职位Id 实习顾问用
		/// </summary>
		public int PositionId { get; set; }

		public virtual Staff Staff { get; set; }
		public virtual Company Company { get; set; }
		public virtual Position Position { get; set; }

		/// <summary>
		/// Multiplier from total salary to the assessment amount: 4.5 by default, 4 when
		/// AssessmentType is 1.
		/// </summary>
		private decimal Factor = (decimal)4.5;

		public AssessmentStaffConfig()
		{
			// At construction AssessmentType is still 0, so this leaves Factor at 4.5. The amount
			// getters call InitFactor again after the type has been set.
			InitFactor();
		}

		/// <summary>
		/// 初始化boosts因子
		/// </summary>
		private void InitFactor()
		{
			// Factor is only ever lowered to 4, never set back to 4.5. Once an object has seen
			// type 1, it keeps 4 even if the type changes.
			if (AssessmentType == 1)
			{
				Factor = 4;
			}
		}

		/// <summary>
		/// 助理考核推荐标准
		/// </summary>
		public int TuiJianStandard
		{
			get
			{
				// Every standard is 0 while AssessmentType is 0 (unset). Any nonzero type gets the
				// same fixed value.
				return AssessmentType != 0 ? 20 : 0;
			}
		}

		/// <summary>
		/// 助理考核面试标准
		/// </summary>
		public int MianshiStandard
		{
			get
			{
				return AssessmentType != 0 ? 10 : 0;
			}
		}

		/// <summary>
		/// 工资统计
		/// </summary>
		public decimal TotalSalary
		{
			get
			{
				// Example: base 5000 plus performance 3000 gives 8000. Type 1 then yields an
				// assessment amount of 32000, and types 2 and 3 yield 36000.
				return AssessmentType != 0 ? BaseSalary + PerformanceSalary : 0;
			}
		}

		/// <summary>
		/// 助理考核考核总金额
		/// </summary>
		public decimal AssistantTotalAssessmentAmount
		{
			get
			{
				InitFactor();
				// The three amount properties share one formula, so assistant, intern and
				// consultant amounts differ only through Factor.
				return TotalSalary * Factor;
			}
		}

		/// <summary>
		/// 助理积分
		/// </summary>
		public int MianshiStandarNumberOftheMonth
		{
			get
			{
				return AssessmentType != 0 ? 6 : 0;
			}
		}

		/// <summary>
		/// 助理考核签约2单标准
		/// </summary>
		public int QianyueStandarNumber
		{
			get
			{
				return AssessmentType != 0 ? 2 : 0;
			}
		}


		/// <summary>
		/// 助理考核入职2单标准
		/// </summary>
		public int RuzhiStandarNumber
		{
			get
			{
				return AssessmentType != 0 ? 2 : 0;
			}
		}


		/// <summary>
		///实习顾问 考核总金额
		/// </summary>
		public decimal InternConsultantTotalAssessmentAmount
		{
			get
			{
				InitFactor();
				return TotalSalary * Factor;
			}
		}

		/// <summary>
		///顾问 考核总金额
		/// </summary>
		public decimal ConsultantTotalAssessmentAmount
		{
			get
			{
				InitFactor();
				return TotalSalary * Factor;
			}
		}
	}
}
