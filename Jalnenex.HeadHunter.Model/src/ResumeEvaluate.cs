/*
 * Builds a resume evaluation record from the evaluating staff member, the resume, a grade and a
 * text, with ResumeEvaluateGrade naming grades 0 and 1. CreateEvaluate goes through the
 * parameterless constructor, so its category and file collections start as empty sets.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeEvaluateGrade
    {
        /// <summary>
        /// 差
        /// </summary>
        public const int Bad = 0;

        /// <summary>
        /// 好
        /// </summary>
        public const int Good = 1;
    }

    public class ResumeEvaluate
    {
        /// <summary>
        /// Copies the staff member's name and company at creation time. CompanyId.Value throws if
        /// the staff member has no company id, and Company must be loaded. A resume without a staff
        /// id stores 0 as ResumeStaffId. Status is fixed at 2, the grade is stored without checking
        /// it against ResumeEvaluateGrade, and EdcInvestId stays 0.
        /// </summary>
        public static ResumeEvaluate CreateEvaluate(Staff staff, Resume resume, int grade, string description)
        {
            ResumeEvaluate addEvaluate = new ResumeEvaluate()
            {
                ResumeId = resume.ResumeId,
                ResumeStaffId = resume.StaffId.HasValue ? resume.StaffId.Value : 0,
                Grade = grade,
                StaffId = staff.StaffId,
                StaffName = staff.Name,
                CompanyId = staff.CompanyId.Value,
                CompanyName = staff.Company.CompanyName,
                Status = 2,
                Description = description,
                CreatedTime = DateTime.Now
            };
            return addEvaluate;
        }

        public ResumeEvaluate()
        {
            this.ResumeEvaluateCategories = new HashSet<ResumeEvaluateCategory>();
            this.ResumeEvaluateFiles = new HashSet<ResumeEvaluateFile>();
        }

        public int Id { get; set; }

        public int ResumeId { get; set; }

        public int Grade { get; set; }

        public int ResumeStaffId { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Description { get; set; }

        public DateTime CreatedTime { get; set; }

        public int Status { get; set; }

        public string Reason { get; set; }

        /// <summary>
        /// EDC 寻访编号，0 表示非 EDC 评论
        /// </summary>
        public int EdcInvestId { get; set; }

        public virtual Resume Resume { get; set; }

        public virtual Staff ResumeStaff { get; set; }

        public virtual ICollection<ResumeEvaluateCategory> ResumeEvaluateCategories { get; set; }

        public virtual Staff Staff1 { get; set; }

        public virtual ICollection<ResumeEvaluateFile> ResumeEvaluateFiles { get; set; }
    }
}
