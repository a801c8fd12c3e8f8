/*
 * Stores a named template of social security bases and ratios, owned by a staff member and a
 * company. Each insurance kind has its own base and one or two ratio fields, and the Unit-named
 * ratios are kept apart from the others. BaseAcc, PersonRadioAcc and UnitRadioAcc form a separate
 * group. The class holds only the numbers; how a base and a ratio combine into an amount is
 * decided by the code that reads it.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class SocialSecurityTemplate
    {
        public int Id { get; set; }

        public string TempName { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// BaseSS is one general base, while most insurance kinds below also carry a base field of
        /// their own.
        /// </summary>
        public decimal BaseSS { get; set; }

        public decimal PensionRadioSS { get; set; }

        public decimal MedicalRadioSS { get; set; }

        public decimal MedicalBaseSS { get; set; }

        public decimal IllBessradioSS { get; set; }

        public decimal UnemploymentRadioSS { get; set; }

        public decimal BaseAcc { get; set; }

        public decimal PersonRadioAcc { get; set; }

        public decimal UnemploymentBaseSS { get; set; }

        public decimal MaternityBaseSS { get; set; }

        public decimal MaternityRadioSS { get; set; }

        public decimal MaternityUnitRadioSS { get; set; }

        public decimal WorkInjuryBaseSS { get; set; }

        public decimal WorkInjuryRadioSS { get; set; }

        public decimal WorkInjuryUnitRadioSS { get; set; }

        public decimal PensionUnitRadioSS { get; set; }

        public decimal UnemploymentUnitRadioSS { get; set; }

        public decimal MedicalUnitRadioSS { get; set; }

        public decimal UnitRadioAcc { get; set; }
        /// <summary>
        /// 医疗保险基数 -- 基本医疗保险基数
        /// </summary>
        public decimal BasicMedicalBaseSS { get; set; }
        /// <summary>
        /// 基本医疗保险 -- 个人比例
        /// </summary>
        public decimal BasicMedicalRadioSS { get; set; }
        /// <summary>
        /// 基本医疗保险 -- 单位比例
        /// </summary>
        public decimal BasicMedicalUnitRadioSS { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
    }
}
