/*
 * Records an employer's report that a placed candidate has left, with copies of the reporting
 * contact's and the responsible staff member's details. Both constructors copy names and ids into
 * plain fields and also set the matching navigation properties. A new record starts unhandled,
 * with Status 0, HandleStaffId 0 and HandleTime DateTime.MinValue; HandleNotLeave later marks it
 * handled with Status 2.
 */
using System;
using System.Linq;
using System.Web;

namespace Jalnenex.HeadHunter.Model
{
    public class EmployerLeaveFeedback
    {

        public EmployerLeaveFeedback()
        {

        }

        /// <summary>
        /// Takes staff and company from the letter, so letter.Staff must be loaded and its
        /// CompanyId must have a value, because .Value throws InvalidOperationException otherwise.
        /// </summary>
        public EmployerLeaveFeedback(EmployerConfirmLetter letter, ClientContact contact, DateTime leaveTime, bool isWarranty, string reason)
        {
            LetterId = letter.Id;
            ClientContactId = contact.Id;
            ClientContactName = contact.Name;
            ClientContactTitle = contact.JobTitle;
            ClientContactMobile = contact.MobileNumber;
            StaffId = letter.StaffId;
            StaffName = letter.Staff.Name;
            CompanyId = letter.Staff.CompanyId.Value;
            JobCandidateId = letter.JobCandidateId;
            LeaveTime = leaveTime;
            IsWarrantyPeriod = isWarranty;
            LeaveReason = reason;
            HandleTime = DateTime.MinValue;
            HandleStaffId = 0;
            Status = 0;
            HandleRemark = "";
            CreatedTime = DateTime.Now;
            ClientContact = contact;
            Company = letter.Staff.Company;
            EmployerConfirmLetter = letter;
            HandleStaff = null;
            Staff = letter.Staff;
        }

        /// <summary>
        /// Finds the letter itself and copes with missing data. Without a letter, staff and company
        /// come from the job's client, through ChiefManager and Company. Missing pieces give
        /// LetterId 0, StaffId 0, an empty StaffName and CompanyId 0. The candidate and contact
        /// must still be non-null.
        /// </summary>
        public EmployerLeaveFeedback(JobCandidate candidate, ClientContact contact, DateTime leaveTime, bool isWarranty, string reason)
        {
            // EmployerConfirmLetters may be null. When there are several non-discarded letters,
            // the first in enumeration order is used.
            var letter = candidate.EmployerConfirmLetters == null ? null : candidate.EmployerConfirmLetters.Where(s=>!s.IsDiscard).FirstOrDefault();
            var job = candidate.Job;
            var client = job == null ? null : job.Client;
            var staff = letter != null ? letter.Staff : (client == null ? null : client.ChiefManager);

            LetterId = letter == null ? 0 : letter.Id;
            ClientContactId = contact.Id;
            ClientContactName = contact.Name;
            ClientContactTitle = contact.JobTitle;
            ClientContactMobile = contact.MobileNumber;
            StaffId = staff==null?0:staff.StaffId;
            StaffName = staff == null ? "" : staff.Name;
            CompanyId = staff == null ? 0 : staff.CompanyId.Value; ;
            JobCandidateId = candidate.Id;
            LeaveTime = leaveTime;
            IsWarrantyPeriod = isWarranty;
            LeaveReason = reason;
            HandleTime = DateTime.MinValue;
            HandleStaffId = 0;
            Status = 0;
            HandleRemark = "";
            CreatedTime = DateTime.Now;
            ClientContact = contact;
            Company = letter == null ? (client==null ? null : client.Company) : letter.Staff.Company;
            EmployerConfirmLetter = letter;
            HandleStaff = null;
            Staff = letter == null ? (client == null ? null : client.ChiefManager) : letter.Staff;
        }


        /// <summary>
        /// Stores the handling staff member, the remark and the current time, and sets Status to 2.
        /// The leave details reported by the employer are kept.
        /// </summary>
        public void HandleNotLeave(Staff handleStaff, string remark)
        {
            HandleRemark = remark;
            HandleStaff = handleStaff;
            HandleTime = DateTime.Now;
            Status = 2;
        }

        public int Id { get; set; }
        public int LetterId { get; set; }
        public int ClientContactId { get; set; }
        public string ClientContactName { get; set; }
        public string ClientContactTitle { get; set; }
        public string ClientContactMobile { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public int JobCandidateId { get; set; }
        public DateTime LeaveTime { get; set; }
        public bool IsWarrantyPeriod { get; set; }
        public string LeaveReason { get; set; }
        public DateTime HandleTime { get; set; }
        public int HandleStaffId { get; set; }
        public int Status { get; set; }
        public string HandleRemark { get; set; }
        public DateTime CreatedTime { get; set; }

        public virtual ClientContact ClientContact { get; set; }
        public virtual Company Company { get; set; }
        public virtual Staff HandleStaff { get; set; }
        public virtual JobCandidate JobCandidate { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual EmployerConfirmLetter EmployerConfirmLetter { get; set; }

    }
}
