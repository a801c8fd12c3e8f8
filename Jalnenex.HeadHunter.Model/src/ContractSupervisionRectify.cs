/*
 * Holds a rectification record for a contract, restating party A's contact details, the contract
 * period, refund and compensation terms, fee ratios with their bounds, payment method and ratios,
 * and term months. It owns six child collections (job amounts, ratio amounts, service fees,
 * service resumes, interview sections and attachments), and each child links back to this record.
 * ContractInterview refers to it through ContractRectifyId and its navigation, and attachments
 * through RectifyId.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model {



    public class ContractSupervisionRectify {

        /// <summary>
        /// Creates all six child collections as empty sets, so a new rectification can collect
        /// children before it is saved and none of the collections is null.
        /// </summary>
        public ContractSupervisionRectify() {
            ClientContractJobAmount = new HashSet<ClientContractJobAmount>();
            ClientContractRatioAmt = new HashSet<ClientContractRatioAmt>();
            ClientContractServiceFee = new HashSet<ClientContractServiceFee>();
            ClientContractServiceResume = new HashSet<ClientContractServiceResume>();
            ContractInterview = new HashSet<ContractInterview>();
            ContractSupervisionRectifyAttachments = new HashSet<ContractSupervisionRectifyAttachments>();
        }

        public int Id { get; set; }
        public int ContractId { get; set; }
        public string PartyAName { get; set; }
        public string PartyACallNumber { get; set; }
        public string PartyAContact { get; set; }
        public string PartyAEmail { get; set; }
        /// <summary>
        /// DateTo and DateFrom are nullable, so a rectification may leave the contract period open.
        /// </summary>
        public DateTime? DateTo { get; set; }
        public DateTime? DateFrom { get; set; }
        public string RefundContent { get; set; }
        public string CompensateContent { get; set; }
        public int SubstituteWarranty { get; set; }
        public int FreeNum { get; set; }
        public int CreaterStaffId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int Status { get; set; }
        public int AmountType { get; set; }
        /// <summary>
        /// Two fee ratios, each with one bound: ratio 1 has an upper bound and ratio 2 a lower
        /// bound.
        /// </summary>
        public decimal FuwufeiRatio1 { get; set; }
        public decimal FuwufeiRatio2 { get; set; }
        public decimal FuwufeiRatio1UpperBound { get; set; }
        public decimal FuwufeiRatio2LowerBound { get; set; }
        /// <summary>
        /// Nullable salary warranty limits; null means no limit value is recorded.
        /// </summary>
        public int? MinSalaryWarranty { get; set; }
        public int? MaxSalaryWarranty { get; set; }
        public int ContractTemplateType { get; set; }
        public decimal TotalFuwuAmount { get; set; }
        public int MinTollAmount { get; set; }
        public bool DownPaymentMethod { get; set; }
        public int InitialPaymentAmount { get; set; }
        public byte PaymentMethod { get; set; }
        /// <summary>
        /// The payment ratios are nullable and may be absent, unlike the non-nullable fee ratios
        /// above.
        /// </summary>
        public decimal? PaymentRatio1 { get; set; }
        public decimal? PaymentRatio2 { get; set; }
        public string NoExcavationContent { get; set; }
        public int BusinessMonth { get; set; }
        public int FunctionMonth { get; set; }

        /// <summary>
        /// Child rows are loaded through these virtual navigations.
        /// </summary>
        public virtual ICollection<ClientContractJobAmount> ClientContractJobAmount { get; set; }
        public virtual ICollection<ClientContractRatioAmt> ClientContractRatioAmt { get; set; }
        public virtual ICollection<ClientContractServiceFee> ClientContractServiceFee { get; set; }
        public virtual ICollection<ClientContractServiceResume> ClientContractServiceResume { get; set; }
        public virtual ICollection<ContractInterview> ContractInterview { get; set; }
        public virtual ICollection<ContractSupervisionRectifyAttachments> ContractSupervisionRectifyAttachments { get; set; }
    }
}
