/*
 * Records one staff member's action on a resume merge document, stamping the creation time and
 * copying the staff's id and company id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历合并的操作记录
    /// </summary>
   public class ResumeHandleRequest_Log
    {
       public ResumeHandleRequest_Log()
       {
           CreatedTime = DateTime.Now;
       }

       /// <summary>
       /// Chains to the parameterless constructor so CreatedTime is set too; DocId and the document
       /// link are not set here.
       /// </summary>
       public ResumeHandleRequest_Log(Staff staff)
           : this()
       {
           StaffId = staff.StaffId;
           // A staff member without a company is logged with CompanyId 0.
           CompanyId = staff.GetCompanyId();
       }

       public int Id { get; set; }

       public int StaffId { get; set; }

       public int CompanyId { get; set; }

       public int DocId { get; set; }

       public DateTime CreatedTime { get; set; }

       public virtual ResumeHandleRequest_Doc ResumeHandleRequest_Doc { get; set; }
    }
}
