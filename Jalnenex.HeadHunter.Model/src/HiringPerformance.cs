/*
 * Hiring performance record tied to one candidate step. It extends Performance with a flat copy of
 * candidate, job and client details taken at creation time. The New factories read through
 * step.JobCandidate, its Job and the job's Client, so those navigations must be loaded or
 * loadable, or a NullReferenceException follows.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class HiringPerformance : Performance
    {
        public string JobCandidateName { get; set; }      
        /// <summary>
        /// Holds the step's status code as text; the filters in
        /// HiringPerformanceCollectionExtionMethods match "2", "6", "8" and "9".
        /// </summary>
        public string StepStatus { get; set; }
        public int NewJobSalary { get; set; }
        public byte NewJobSalaryType { get; set; }
        public int CurrentJobSalary { get; set; }
        public string JobTitle { get; set; }
        public byte ResumeSource { get; set; }
        public string ClientName { get; set; }      
        public int StepId { get; set; }
        public int? ClientId { get; set; }
        public int? JobCandidateId { get; set; }
        public virtual JobCandidateStep JobCandidateStep { get; set; }
        public virtual Client Client { get; set; }
        public virtual JobCandidate JobCandidate { get; set; }

        /// <summary>
        /// Uses the candidate's own Staff as the performer and forwards to the four-argument New.
        /// </summary>
        public static HiringPerformance New(JobCandidateStep step, DateTime now)
        {
            var p = step.JobCandidate;
            return HiringPerformance.New(p.Staff,p,step,now);
        }

        /// <summary>
        /// Reads the inherited CheckStatus; a value of 2 counts as cancelled.
        /// </summary>
        public bool IsCancel { get { return CheckStatus == 2; } }

        /// <summary>
        /// Fills only the candidate, job and step fields plus an empty CheckStaffName. Company,
        /// staff, date, ClientId and JobCandidateId stay at their defaults.
        /// </summary>
        public static HiringPerformance New(Performance p,JobCandidate jobCandidate,JobCandidateStep step)
        {
            return new HiringPerformance()
                {
                    JobCandidateName = jobCandidate.ContactName,
                    StepStatus = step.Status,
                    NewJobSalary = jobCandidate.OfferSalary,
                    NewJobSalaryType = jobCandidate.OfferSalaryType,
                    JobTitle = jobCandidate.Job.Title,
                    ResumeSource = jobCandidate.Source,
                    ClientName = jobCandidate.Job.Client.Name,
                    JobCandidateStep=step,
                    CheckStaffName=String.Empty
                };
        }

        /// <summary>
        /// Date and CreatedTime both take the given now, so one call stamps both with the same
        /// value. A staff member with no CompanyId gets CompanyId 0 through GetValueOrDefault.
        /// BohuiReason and CheckStaffName start as empty strings.
        /// </summary>
        public static HiringPerformance New(Staff staff,JobCandidate jobCandidate,JobCandidateStep step,DateTime now)
        {
           return new HiringPerformance()
                {
                    BohuiReason=String.Empty,
                    CompanyId = staff.CompanyId.GetValueOrDefault(),
                    Date = now,
                    StaffPositionId = staff.PositionId,
                    Staff = staff,
                    LeaderStaffId = staff.LeaderId,
                    CreatedTime = now,
                    JobCandidateName = jobCandidate.ContactName,
                    StepStatus = step.Status,
                    NewJobSalary = jobCandidate.OfferSalary,
                    NewJobSalaryType = jobCandidate.OfferSalaryType,
                    JobTitle = jobCandidate.Job.Title,
                    ResumeSource = jobCandidate.Source,
                    ClientName = jobCandidate.Job.Client.Name,
                    JobCandidateStep=step,
                    ClientId =jobCandidate.Job.ClientId,
                    JobCandidateId =jobCandidate.Id,
                    StaffName =staff.Name,
                    CheckStaffName = String.Empty
                };
        }
    }
}
