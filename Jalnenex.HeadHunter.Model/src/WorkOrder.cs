/*
 * One work order raised from an incoming call. It records the call time and place, the caller's
 * company, contact and industry, the consultation type and job description, who created it and
 * which counselor handles it (each with a company), status fields, and sign-in and handling times.
 * Most columns are nullable, so an order can exist with only part of this filled in.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    public class WorkOrder
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so an order need not be linked to a client.
        /// </summary>
        public Nullable<int> ClientId { get; set; }
        public Nullable<System.DateTime> InCallTime { get; set; }
        public string Location { get; set; }
        public Nullable<int> ConsultationType { get; set; }
        public string Industry { get; set; }
        public string CompanyName { get; set; }
        public string LinkMan { get; set; }
        public string LinkPhone { get; set; }
        public string JobDescription { get; set; }
        public Nullable<int> IsOffer { get; set; }
        public Nullable<System.DateTime> AddTime { get; set; }
        public Nullable<int> CreatorStaffId { get; set; }
        public string CreatorName { get; set; }
        public Nullable<int> CreatorCompany { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<int> WorkOrderStatus { get; set; }
        /// <summary>
        /// The remark is an integer code, and free-text reasons go in OtherReason.
        /// </summary>
        public Nullable<int> WorkOrderStatusRemark { get; set; }
        public string OtherReason { get; set; }
        public Nullable<int> CounselorId { get; set; }
        public string CounselorName { get; set; }
        public Nullable<int> CounselorCompany { get; set; }
        public Nullable<System.DateTime> SignInTime { get; set; }
        public Nullable<System.DateTime> HandleTime { get; set; }
        public Nullable<int> IsVerify { get; set; }
        /// <summary>
        /// These three are not nullable and read 0 on a new instance until set.
        /// </summary>
        public int BilledState { get; set; }
        public int IsRedistribution { get; set; }
        public int ClientSource { get; set; }
        public string TelNumber { get; set; }
        /// <summary>
        /// Scale and nature are stored both as text and as ids, and nothing here keeps the two in
        /// step.
        /// </summary>
        public string CompanyScale { get; set; }
        public string CompanyNature { get; set; }
        public Nullable<int> StockType { get; set; }
        public Nullable<int> CompanyScaleId { get; set; }
        public Nullable<int> CompanyNatureId { get; set; }
    }
}
