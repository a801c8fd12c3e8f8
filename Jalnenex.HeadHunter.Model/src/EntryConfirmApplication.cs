namespace Jalnenex.HeadHunter.Model
{
    using System;

    /// <summary>
    /// A request to confirm a candidate's start date. Client, job, staff and company names are
    /// copied here so they are kept as they were when the request was made.
    /// </summary>
    public class EntryConfirmApplication
    {
        public int Id { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public int ClientId { get; set; }
        public string ClientName { get; set; }

        /// <summary>
        /// 职位Id
        /// </summary>
        public int JobId { get; set; }
        public string JobTitle { get; set; }

        /// <summary>
        /// 项目人选Id
        /// </summary>
        public int JobCandidateId { get; set; }

        /// <summary>
        /// 已入职(即将入职)人选
        /// </summary>
        public string JobCandidateContactName { get; set; }


        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime EntryTime { get; set; }

        /// <summary>
        /// 1待确认，2入职成功，3放弃入职，4未入职，5过检状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int AuditedStaffId { get; set; }
        /// <summary>
        /// Copied from the operator when the request is acted on.
        /// </summary>
        public string AuditedStaffName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AuditedTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string AuditedRemark { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// The creator's name and company are stored next to the Ids, so later renames do not
        /// change this record.
        /// </summary>
        public string CreatedStaffName { get; set; }
        public int CreatedCompanyId { get; set; }
        public string CreatedCompanyName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
    }
}
