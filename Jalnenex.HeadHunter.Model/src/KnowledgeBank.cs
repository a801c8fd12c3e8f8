/*
 * Models a knowledge entry with creator details, visit and vote counts, and navigation
 * collections. The Staff constructor fills the creator and company fields, zeroes the counts and
 * marks the entry unpublished. It does not run the parameterless constructor, so the collections
 * stay null until they are set. The vote methods add a digg to Diggs and then recount one side
 * from the whole set. The visit method checks Visitores before counting.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class KnowledgeBank
    {
        public KnowledgeBank(Staff staff)
        {
            this.CreatedTime = DateTime.Now;

            this.DownCount = 0;

            this.UpCount = 0;

            this.CreatedStaffId = staff.StaffId;

            this.CreatedStaffName = staff.Name;

            // Throws InvalidOperationException when the staff member has no company id; Company
            // must also be loaded to read the company name.
            this.CompanyId = staff.CompanyId.Value;

            this.CompanyName = staff.Company.CompanyName;

            this.CreatedStaffPicUrl = staff.SmallPictureUrl;

            this.IsPublish = KnowledgeBankIsPublish.No;
        }

        /// <summary>
        /// Counts a visit only for a staff id not yet in Visitores. It adds no visitor record, so
        /// the caller must add one to stop the same staff member being counted again.
        /// </summary>
        public void IncrementVistCount(int staffId)
        {
            if (this.Visitores.Any(s => s.StaffId == staffId))
            {
                return;
            }

            this.VisitCount += 1;
        }

        private void AddDigges(KnowledgeBank_Digg digg)
        {
            this.Diggs.Add(digg);
        }

        public void AddDownDiggs(KnowledgeBank_Digg digg)
        {
            AddDigges(digg);

            // Recounts from the whole set instead of adding 1, so the count still matches Diggs
            // when a duplicate digg is not added to the set. UpDown 1 counts as down and 0 as up,
            // and neither method updates the other side's count.
            this.DownCount = this.Diggs.Count(s => s.UpDown == 1);
        }

        public void AddUpDiggs(KnowledgeBank_Digg digg)
        {
            AddDigges(digg);

            this.UpCount = this.Diggs.Count(s => s.UpDown == 0);
        }

        /// <summary>
        /// Starts every navigation collection as an empty set, which the vote and visit methods
        /// rely on.
        /// </summary>
        public KnowledgeBank()
        {
            this.Diggs = new HashSet<KnowledgeBank_Digg>();
            this.Enterprises = new HashSet<KnowledgeBank_Enterprise>();
            this.Industries = new HashSet<KnowledgeBank_Industry>();
            this.Visitores = new HashSet<KnowledgeBank_Visitor>();
            this.KnowledgeBank_Position = new HashSet<KnowledgeBank_Position>();
        }

        public int Id { get; set; }

        public string IndustryCategory { get; set; }

        public int CompanyId { get; set; }

        public int CreatedStaffId { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public int CreditScore { get; set; }

        public int VisitCount { get; set; }

        public int IsPublish { get; set; }

        public DateTime CreatedTime { get; set; }

        public string CompanyName { get; set; }

        public string CreatedStaffName { get; set; }

        public string CreatedStaffPicUrl { get; set; }

        public int UpCount { get; set; }

        public int DownCount { get; set; }

        public string Summary { get; set; }

        public virtual ICollection<KnowledgeBank_Digg> Diggs { get; set; }

        public virtual ICollection<KnowledgeBank_Enterprise> Enterprises { get; set; }

        public virtual ICollection<KnowledgeBank_Industry> Industries { get; set; }

        public virtual ICollection<KnowledgeBank_Visitor> Visitores { get; set; }

        public virtual KnowledgeBank KnowledgeBank1 { get; set; }

        public virtual KnowledgeBank KnowledgeBank2 { get; set; }

        public virtual ICollection<KnowledgeBank_Position> KnowledgeBank_Position { get; set; }
    }
}
