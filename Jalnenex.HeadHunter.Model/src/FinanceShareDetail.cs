/*
 * One company's part of a FinanceShare. It records the paying company in FromCompanyId and a
 * second company in CompanyId, along with the amount, head count and remark. It also has its own
 * audit status, with the same 0/1/2 codes as the parent.
 */
using System;
namespace Jalnenex.HeadHunter.Model
{
    public class FinanceShareDetail
    {
        public int Id { get; set; }

        /// <summary>
        /// FinanceShareId is the key behind the FinanceShare navigation, which ties this row to its
        /// parent request.
        /// </summary>
        public int FinanceShareId { get; set; }

        /// <summary>
        /// 员工id
        /// </summary>
        public int StaffId { get; set; }

        public int FinanceId { get; set; }
        
        /// <summary>
        /// 付款公司
        /// </summary>
        public int FromCompanyId { get; set; }

        /// <summary>
        /// CompanyId backs the Company navigation. It is kept separate from the paying company in
        /// FromCompanyId.
        /// </summary>
        public int CompanyId { get; set; }

        public decimal Amount { get; set; }
        /// <summary>
        /// 人数
        /// </summary>
        public int StaffNum { get; set; }

        public string Remark { get; set; }
        /// <summary>
        /// 申请摊销的费用编号
        /// </summary>
        public int IsShare { get; set; }

        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 所对应的个体费用申请id
        /// </summary>
        public int? FinanceApplicationId { get; set; }

        /// <summary>
        /// 审核状态0-待审核,1-已通过,2-已否决
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 审核人ID
        /// </summary>
        public int? AuditStaffId { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime { get; set; }

        public virtual Company Company { get; set; }
        /// <summary>
        /// The class has two ExpendApplication navigations, so the model mapping must name the
        /// foreign key for each one. Entity Framework conventions cannot pair them on their own.
        /// </summary>
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual ExpendApplication FinanceShareApplication { get; set; }
        public virtual FinanceShare FinanceShare { get; set; }
    }
}
