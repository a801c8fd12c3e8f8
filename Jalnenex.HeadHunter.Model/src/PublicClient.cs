/*
 * Captures a client released into the public pool. It keeps a snapshot of the client's name,
 * company, status, contract terms and payments at release time, plus its previous manager. The
 * main constructor fills the snapshot, totals income rows by type into Fuwufei and InitialPayment,
 * marks the entry Youxiao and flags the client as public. SetToWuxiao later invalidates the entry,
 * and IsValid tests for Youxiao. Staff claims on the entry are kept in PublicClientApplications.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class PublicClient
    {
        public bool IsValid
        {
            get { return Status == PublicClientStatus.Youxiao; }
        }
        /// <summary>
        /// client must not be null, since its fields are read directly; prevManager and the
        /// client's company may be null. amount is enumerated twice, once per income type.
        /// </summary>
        public PublicClient(
            Client client,
            Staff prevManager,
            int publicReason,
            string publicReasonMemo,
            int publicScope,
            IQueryable<Income> amount,
            int memoCount,
            DateTime now)
        {
            // Without a previous manager, the name is stored as an empty string rather than null.
            if (prevManager == null)
            {
                this.ChiefManageStaff = null;
                this.ChiefManageStaffName = string.Empty;
            }
            else
            {
                this.ChiefManageStaff = prevManager;
                this.ChiefManageStaffName = prevManager.Name;
            }
            this.Client = client;
            this.ClientName = client.Name;
            this.Company = client.Company;
            this.CompanyName = client.Company == null ? string.Empty : client.Company.CompanyName;
            this.ClientStatus = client.StatusId;
            this.Source = client.SourceId;
            this.MemoCount = memoCount;
            // This value is overwritten below by the sum of the type-1 income rows.
            this.InitialPayment = client.InitialPayment;
            this.PublicReason = publicReason;
            this.PublicReasonMemo = publicReasonMemo ?? string.Empty;
            this.PublicScope = 1;
            this.PublicTime = now;
            this.ContractPaymentType = client.ContractPaymentType;
            this.FixedPayment = client.FixedPayment;
            try
            {
                
                // ToArray runs the query, and an empty result sums to 0. For example, type-0 rows
                // of 1000 and 500 plus one type-1 row of 300 give Fuwufei 1500 and InitialPayment
                // 300.
                decimal[] fuwufei =
                    amount
                    .Where(s => s.IncomeType == 0)
                    .Select(s => s.Amount).ToArray();
                this.Fuwufei = fuwufei == null ? 0 : fuwufei.Sum();

            }
            catch (Exception ex)
            {
                // Any failure while running the query is rethrown with this message, keeping the
                // original as the inner exception.
                throw new Exception("Fuwufei-PublicClient 构造函数中，计算服务费和首付款的位置出错了", ex);
            }

            try
            {
                decimal[] shoufukuan =
                    amount
                    .Where(s => s.IncomeType == 1)
                    .Select(s => s.Amount).ToArray();
                this.InitialPayment = shoufukuan == null ? 0 : shoufukuan.Sum();
            }
            catch (Exception ex)
            {
                throw new Exception("InitialPayment-PublicClient构造函数中，计算服务费和首付款的位置出错了", ex);
            }
           
            this.ContractRatio = client.ContractRatio;
            this.Status = PublicClientStatus.Youxiao;
            // Client status "2" or "3" gives level DaQuChi. Any other status gives 0, which
            // matches none of the named level constants.
            this.ApplicationLevel = client.StatusId == "2" || client.StatusId == "3" ? PublicClientApprovalOrApplicationLevel.DaQuChi : 0;
            if (this.Client != null) {
                this.Client.IsPublicClient = true;
            }
        }

        public void SetToWuxiao()
        {
            this.Status = PublicClientStatus.Wuxiao;
        }

        /// <summary>
        /// Only this constructor creates the applications set. The main constructor doesn't chain
        /// to it, so the set stays null there.
        /// </summary>
        public PublicClient()
        { 
            //初始化导航属性
            this.PublicClientApplications = new HashSet<PublicClientApplication>();
        }
        public Int32 Id { get; set; }
        public Nullable<Int32> ClientId { get; set; }

        public String ClientName { get; set; }

        public Nullable<Int32> CompanyId { get; set; }

        public String CompanyName { get; set; }

        public Int32 PublicScope { get; set; }

        public DateTime PublicTime { get; set; }

        public Int32 PublicReason { get; set; }

        public String PublicReasonMemo { get; set; }

        public Int32 Status { get; set; }

        public Decimal InitialPayment { get; set; }

        public Decimal Fuwufei { get; set; }

        public Decimal ContractRatio { get; set; }

        public Int32 ContractPaymentType { get; set; }

        public Decimal FixedPayment { get; set; }

        public String Source { get; set; }

        public String ClientStatus { get; set; }

        public Int32 MemoCount { get; set; }

        public Nullable<Int32> ChiefManageStaffId { get; set; }

        public String ChiefManageStaffName { get; set; }

        public Nullable<DateTime> RecruitmentUpdateTime { get; set; }

        public Int32 ApplicationLevel { get; set; }
        public Nullable<DateTime> LastRiseDate { get; set; }

        public virtual Client Client { get; set; }

        public virtual Company Company { get; set; }

        public virtual Staff ChiefManageStaff { get; set; }

        public virtual ICollection<PublicClientApplication> PublicClientApplications { get; set; }
    }
}
