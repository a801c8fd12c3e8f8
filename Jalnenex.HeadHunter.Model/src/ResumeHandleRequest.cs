/*
 * Tracks a staff member's request to have a submitted resume document (html, type, hash code,
 * summary) matched to a resume. The constructor stamps the applicant's staff and company, builds
 * the ResumeHandleRequest_Doc and logs the applicant on it; Handle or UnFind later close the
 * request. HandleStatus is 0 while pending, 1 after Handle fills in the doc's name, contact and
 * ResumeId, and 2 after UnFind. Both closing calls set IsHandle and HandleTime.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历的合并请求
    /// </summary>
   public class ResumeHandleRequest
    {
       public ResumeHandleRequest()
       {

       }

       /// <summary>
       /// Staff.Company must be loaded when CompanyId has a value; AppCompanyId stays 0 and
       /// AppCompanyName null when CompanyId is null.
       /// </summary>
       public ResumeHandleRequest(Staff staff,string html,int type,string hashCode,string summary,string code, DateTime birthday, string eduId, string genderId, string liveId)
       {
           this.AppStaffId = staff.StaffId;
           this.AppStaffName = staff.Name;
           if (staff.CompanyId != null)
           {
               AppCompanyId = (int)staff.CompanyId;
               this.AppCompanyName = staff.Company.CompanyName;
           }
           this.CreatedTime = DateTime.Now;
           IsHandle = false;
           HandleStatus = 0;
           var doc = new ResumeHandleRequest_Doc(html, type, hashCode, summary,birthday,eduId,genderId,liveId);
           // AddLog runs before the doc is attached and sets its Weight to 1 for this first log
           // entry.
           doc.AddLog(staff);
           this.ResumeHandleRequest_Doc = doc;
           this.Code = code ?? string.Empty;
       }

       /// <summary>
       /// 操作记录
       /// </summary>
       public string Handle(string name, string telNum, string email,int resumeId)
       {
           // Returns a message on invalid input and an empty string on success; a rejected call
           // changes nothing.
           if (string.IsNullOrEmpty(name))
           {
               return "请输入名称";
           }

           // Either contact alone is enough, so a phone number with an empty email passes.
           if (string.IsNullOrEmpty(telNum) && string.IsNullOrEmpty(email))
           {
               return "请输入邮箱或者号码";
           }

           this.HandleTime = DateTime.Now;
           ResumeHandleRequest_Doc.ResumeName = name;
           ResumeHandleRequest_Doc.ResumeTelphone = telNum;
           ResumeHandleRequest_Doc.ResumeEmail = email;
           ResumeHandleRequest_Doc.ResumeId = resumeId;
           IsHandle = true;
           HandleStatus = 1;
           
           return string.Empty;
       }

       /// <summary>
       /// 标记为未找到
       /// </summary>
       public string UnFind()
       {
           this.HandleTime = DateTime.Now;
           IsHandle = true;
           // UnFind has no checks and always returns an empty string.
           HandleStatus = 2;
          
           return string.Empty;
       }

       public int Id { get; set; }

       public int AppStaffId { get; set; }

       public string AppStaffName { get; set; }

       public int AppCompanyId { get; set; }

       public string AppCompanyName { get; set; }

       public string Code { get; set; }

       public bool IsHandle { get; set; }

       public DateTime? HandleTime { get; set; }

       public DateTime CreatedTime { get; set; }

       public int DocId { get; set; }

       public int HandleStatus { get; set; }

       public virtual ResumeHandleRequest_Doc ResumeHandleRequest_Doc { get; set; }

       public virtual Staff Staff { get; set; }
    }
}
