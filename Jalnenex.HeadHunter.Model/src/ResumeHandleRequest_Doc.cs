/*
 * Holds a submitted resume document, shared by the requests that point to it, together with the
 * details filled in once it is matched. Each AddLog adds a log entry for a staff member and
 * recomputes Weight as the number of entries. After two AddLog calls, for example, Weight is 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
   public class ResumeHandleRequest_Doc
    {
       /// <summary>
       /// Creates both collections so AddLog can run on a doc that has not been saved.
       /// </summary>
       public ResumeHandleRequest_Doc()
       {
           ResumeHandleRequests = new HashSet<ResumeHandleRequest>();
           this.ResumeHandleRequest_Log = new HashSet<ResumeHandleRequest_Log>();
       }

       public ResumeHandleRequest_Doc(string html, int type, string hashCode, string summay, DateTime bithday, string eduId, string gender, string liveId)
            : this()
       {
           this.Type = type;
           this.Html = html;
           this.HashCode = hashCode;
           // The name and contact fields start empty and are filled only when a request is
           // handled.
           this.ResumeName = string.Empty;
           this.ResumeTelphone = string.Empty;
           this.ResumeEmail = string.Empty;
           this.Summary = summay;

           ResumeBirthdate = bithday;
           ResumeEducationLevelId = eduId;
           ResumeGenderId = gender;
           // Only the live location gets a default when null; the other ids are stored as passed.
           ResumeLiveLocationId = liveId??"00";
       }

       public void AddLog(Staff staff)
       {
           ResumeHandleRequest_Log.Add(new ResumeHandleRequest_Log(staff));
           InitWeight();
       }

       private void InitWeight()
       {
           Weight = this.ResumeHandleRequest_Log.Count();
       }

       public int Id { get; set; }

       public int Type { get; set; }

       public string Html { get; set; }

       public string HashCode { get; set; }

       public string Summary { get; set; }

       public int Weight { get; set; }

       public int? ResumeId { get; set; }

       public string ResumeName { get; set; }

       public string ResumeTelphone { get; set; }

       public string ResumeEmail { get; set; }

       public DateTime ResumeBirthdate { get; set; }

       public string ResumeGenderId { get; set; }

       public string ResumeEducationLevelId { get; set; }

       public string ResumeLiveLocationId { get; set; }

       public virtual ICollection<ResumeHandleRequest> ResumeHandleRequests { get; set; }

       public virtual ICollection<ResumeHandleRequest_Log> ResumeHandleRequest_Log { get; set; }
    }
}
