/*
 * Defines the numeric codes used to classify income. Byte codes 0 to 5 name income categories, and
 * Int32 constants are client contract term IDs. Two static arrays pick out which income categories
 * and which contract terms take part in distribution, so callers can test membership with one
 * lookup.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public static class IncomeType
	{
        /// <summary>
        /// Holds the byte codes 0 and 1. Because FuwuFei and InitialPayment are const, this
        /// initializer can read them even though they are declared further down.
        /// </summary>
        public static readonly byte[] CanDistrubition = new byte[]{FuwuFei,InitialPayment};

		/// <summary>
		/// Category codes run from 0 to 4 without gaps, and Undefined takes the next value, 5.
		/// </summary>
		public const byte FuwuFei = 0; // 入职服务费
        public const byte InitialPayment = 1; // 入职缴费(出资收入)
        public const byte GongsiWanglai = 2; // 公司往来收入
        public const byte BankInterest = 3; // 银行利息
        public const byte Other = 4; // 其他

        public const byte Undefined = 5; // 未定义

        /// <summary>
        /// 客户合同条款ID：入职服务费
        /// </summary>
        public const Int32 ServiceFee = 41;
        /// <summary>
        /// Evaluates to 63 (41 + 22) at compile time.
        /// </summary>
        public const Int32 ServiceFeeI = ServiceFee + 22;

        /// <summary>
        /// 客户合同条款ID：入职缴费(出资收入)
        /// </summary>
        public const Int32 ReceivePayment = 40;
        /// <summary>
        /// Evaluates to 62 (40 + 22) at compile time.
        /// </summary>
        public const Int32 ReceivePaymentI = ReceivePayment + 22;

        /// <summary>
        /// Every entry is a const, so the order of declaration does not matter. Some IDs are listed
        /// twice. ConsultingServiceFee shares 58 with AdvisoryAdvancePayment, and
        /// EvaluationServiceFee shares 52 with AppraisalFirstPayment, so a membership test on 58 or
        /// 52 matches both names. The readonly modifier fixes only the array reference; the
        /// elements can still be assigned.
        /// </summary>
        public static readonly Int32[] DistrubitionTerm = new Int32[]{ServiceFee,ReceivePayment, 
HeadHunterMappingServicePayment,
AdvisoryService,
RpoFirstPayment,
RpoServicePayment,
AdvisoryAdvancePayment,
AdvisoryAdvancePayment,
AppraisalFirstPayment,
AppraisalFirstPayment,
QiuZhenAdvance,
QiuZhenAdvance,
SalaryServiceFee,HaidouServicePayment};

        // 入职服务费-猎撞职位(cm_info_company_contract_job)
        public const Int32 HeadHunterMappingServicePayment = 12;

        // 人力资源外包项目费-RPO项目(cm_info_company_contract_rpo)
        public const Int32 AdvisoryService = 13;

        // RPO首期付款金额-RPO项目(cm_info_company_contract_rpo)
        public const Int32 RpoFirstPayment = 43;

        // RPO服务费-RPO项目(cm_info_company_contract_rpo)
        public const Int32 RpoServicePayment = 44;

        // 首期付款金额(半续期)-咨询项目(cm_info_company_contract_consult)
        public const Int32 AdvisoryAdvancePayment = 58;
        // 服务费发布-咨询项目(cm_info_company_contract_consult)
        public const Int32 ConsultingServiceFee = 58;

        // 测评项目-首期付款(cm_info_company_contract_evaluation)
        public const Int32 AppraisalFirstPayment = 52;
        // 测评服务费-测评项目(cm_info_company_contract_evaluation)
        public const Int32 EvaluationServiceFee = 52;

        // 项目人次费(提前支付)-校园招聘项目(cm_info_company_contract_campus)
        public const Int32 CampusProjectPayment = 49;
        // 服务费发布-校园招聘项目(cm_info_company_contract_campus)
        public const Int32 CampusServicePayment = 48;

        // 项目款(提前首付)-校园项目(cm_info_company_contract_campus)
        public const Int32 QiuZhenAdvance = 46;

        // 首期付款金额-校园招聘项目(cm_info_company_contract_campus)
        public const Int32 QiuZhenLaterPayment = 46;

        // 项目款(提前首付)-校园项目(cm_info_company_contract_campus)
        public const Int32 CampusFirstPayment = 50;
        
        // 服务费发布-逆满包海兜项目(cm_info_company_contract_haidou)
        public const Int32 HaidouServicePayment = 115;

        // 工资单发布-工资发放项目(cm_info_company_contract_salary)
        public const Int32 SalaryServiceFee = 56;
	}
}
