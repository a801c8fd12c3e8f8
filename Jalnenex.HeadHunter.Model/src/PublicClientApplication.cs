/*
 * Records one staff member's request to claim a public-pool client, together with its review
 * outcome. The main constructor copies the pool entry's client, company, contract and payment
 * snapshot, adds the applicant's name and company, and starts the request at DaiShen. A reviewer
 * then calls SetCheckStatusBohui or SetCheckStatusTongyi; each sets the status, reviewer, reviewer
 * name and check time. Neither method looks at the current status, so a later call replaces an
 * earlier decision.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class PublicClientApplication
    {
        public PublicClientApplication() { }
        /// <summary>
        /// pc and staff must not be null. ContactName, ContactNumber and IsAttachment keep their
        /// defaults, and CheckTime stays at the default DateTime until a review method runs.
        /// </summary>
        public PublicClientApplication(PublicClient pc, Staff staff, string memo,string tycId) {
            this.PublicClient = pc;
            this.Staff = staff;
            this.StaffName = staff.Name;
            // Application time comes from the local clock, whereas the review time is supplied by
            // the caller.
            this.ApplicationTime = DateTime.Now;
            this.ClientId = pc.ClientId;
            this.ClientName = pc.ClientName;
            this.CompanyId = pc.CompanyId;
            this.CompanyName = pc.CompanyName;
            this.ApplicationMemo = memo;
            this.CheckStatus = PublicClientApplicationCheckStatus.DaiShen;
            this.CheckStatusMemo = string.Empty;
            this.ContractRatio = pc.ContractRatio;
            this.ContractPaymentType = pc.ContractPaymentType;
            this.FixedPayment = pc.FixedPayment;
            this.CheckStaffName = string.Empty;
            this.InitialPayment = pc.InitialPayment;
            this.Fuwufei = pc.Fuwufei;
            this.Source = pc.Source;
            this.ClientStatus = pc.ClientStatus;
            this.PublicScope = pc.PublicScope;
            this.PublicTime = pc.PublicTime;
            this.PublicReason = pc.PublicReason;
            // StaffCompanyId is the applicant's company, which can differ from CompanyId, the
            // client's company copied from pc.
            this.StaffCompanyId = staff.CompanyId;
            this.PublicReasonMemo = pc.PublicReasonMemo;
            this.ChiefManageStaffId = pc.ChiefManageStaffId;
            // Whitespace-only names are stored as empty strings.
            this.ChiefManageStaffName = string.IsNullOrWhiteSpace(pc.ChiefManageStaffName) ? string.Empty : pc.ChiefManageStaffName;
            this.TycId = tycId;
        }
        /// <summary>
        /// The reviewer name comes from staffName rather than from staff, so both are stored as
        /// given; checkStatusText becomes the memo.
        /// </summary>
        public void SetCheckStatusBohui(Staff staff, string staffName, DateTime actionTime, string checkStatusText) {
            this.CheckStatus = PublicClientApplicationCheckStatus.Bohui;
            this.CheckStatusMemo = checkStatusText;
            this.CheckTime = actionTime;
            this.CheckStaff =staff;
            this.CheckStaffName = staffName;
        }

        /// <summary>
        /// Clears any memo left by an earlier SetCheckStatusBohui call.
        /// </summary>
        public void SetCheckStatusTongyi(Staff staff, string staffName, DateTime actionTime) {
            this.CheckStatus = PublicClientApplicationCheckStatus.Tongyi;
            this.CheckStatusMemo = string.Empty;
            this.CheckTime = actionTime;
            this.CheckStaff = staff;
            this.CheckStaffName = staffName;
        }
        public Int32 Id { get; set; }

        public Nullable<Int32> StaffId { get; set; }

        public Nullable<Int32> PublicClientId { get; set; }

        public String StaffName { get; set; }

        public DateTime ApplicationTime { get; set; }

        public Nullable<Int32> ClientId { get; set; }

        public String ClientName { get; set; }

        public Nullable<Int32> CompanyId { get; set; }

        public String CompanyName { get; set; }

        public String ApplicationMemo { get; set; }

        public Int32 CheckStatus { get; set; }

        public String CheckStatusMemo { get; set; }

        public DateTime CheckTime { get; set; }

        public Nullable<Int32> CheckStaffId { get; set; }

        public String CheckStaffName { get; set; }

        public Decimal ContractRatio { get; set; }

        public Int32 ContractPaymentType { get; set; }

        public Decimal FixedPayment { get; set; }

        public String Source { get; set; }

        public String ClientStatus { get; set; }

        public Decimal InitialPayment { get; set; }

        public Decimal Fuwufei { get; set; }

        public Int32 PublicReason { get; set; }

        public DateTime PublicTime { get; set; }

        public Int32 PublicScope { get; set; }

        public Nullable<Int32> StaffCompanyId { get; set; }

        public String PublicReasonMemo { get; set; }

        public Nullable<Int32> ChiefManageStaffId { get; set; }

        public String ChiefManageStaffName { get; set; }

        public String TycId { get; set; }

        public String ContactName { get; set; }

        public String ContactNumber { get; set; }
        public Boolean IsAttachment { get; set; }

        public virtual Client Client { get; set; }

        public virtual Company Company { get; set; }
         
        public virtual Company StaffCompany { get; set; }

        public virtual PublicClient PublicClient { get; set; }

        public virtual Staff CheckStaff { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual Staff ChiefManageStaff { get; set; }

    }
}
