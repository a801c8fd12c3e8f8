/*
 * Describes one business license held by a company: its names and codes, register and
 * business-term dates, status, audit fields, a U8CCode and a set of related accounts.
 * Company.GetU8CCode scans a company's licenses and returns the first non-empty U8CCode it finds
 * here.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyBusinessLicense
    {
        /// <summary>
        /// Starts BusinessLicenseAccounts as an empty HashSet, so accounts can be added to a new
        /// license without a null check.
        /// </summary>
        public CompanyBusinessLicense()
        {
            this.BusinessLicenseAccounts = new HashSet<BusinessLicenseAccount>();
        }

        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string LicenseName { get; set; }
        public string LegalPersons { get; set; }
        public string CreditCode { get; set; }
        public string TaxNumber { get; set; }
        public Nullable<int> LicenseType { get; set; }
        public Nullable<System.DateTime> RegisterDate { get; set; }
        public string RegisterAddress { get; set; }
        /// <summary>
        /// Both term bounds are nullable, and BusunessLongTerm is a nullable bool, so each of them
        /// can be unknown on its own.
        /// </summary>
        public Nullable<System.DateTime> BusinessTermFrom { get; set; }
        public Nullable<System.DateTime> BusinessTermTo { get; set; }
        public Nullable<bool> BusunessLongTerm { get; set; }
        public int Status { get; set; }
        public int CreatedStaffId { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CompanyBalanceUrl { get; set; }
        /// <summary>
        /// 更改日期
        /// </summary>
        public System.DateTime UpdatedDate { get; set; }

        /// <summary>
        /// 公司纳税人类型
        /// </summary>
        public int TaxpayerType { get; set; }

        /// <summary>
        /// u8c编码
        /// </summary>
        public string U8CCode { get; set; }

        public virtual Company Company { get; set; }
        public virtual ICollection<BusinessLicenseAccount> BusinessLicenseAccounts { get; set; }
    }
}
