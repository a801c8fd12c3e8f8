/*
 * Describes a job position by name, by category and grade (each as id and name), by status and by
 * scope. It is the parent of staff, performance, assessment, profit, stock and knowledge-bank
 * rows.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Position
    {
        /// <summary>
        /// Each of the seven collections starts as an empty HashSet, so children can be added to a
        /// new Position at once.
        /// </summary>
        public Position()
        {
            this.Staffs = new HashSet<Staff>();
            this.Performances = new HashSet<Performance>();
            this.AssessmentStaffConfigs = new HashSet<AssessmentStaffConfig>();
            this.Assessments = new HashSet<Assessment>();
            this.Profits = new HashSet<Profit>();
            this.Stocks = new HashSet<Stock>();
            this.KnowledgeBank_Position = new HashSet<KnowledgeBank_Position>();
        }
    
        public int Id { get; set; }
        public string PositionName { get; set; }
        /// <summary>
        /// Category is nullable and CategoryId is not; they are separate properties, and nothing in
        /// this class keeps them in step.
        /// </summary>
        public Nullable<int> Category { get; set; }
        public string CategoryName { get; set; }
        public int Grade { get; set; }
        public string GradeName { get; set; }
        public int CategoryId { get; set; }
        public int Status { get; set; }
        public int Scope { get; set; }
    
        public virtual ICollection<Staff> Staffs { get; set; }
        public virtual ICollection<Performance> Performances { get; set; }
        public virtual ICollection<AssessmentStaffConfig> AssessmentStaffConfigs { get; set; }
        public virtual ICollection<Assessment> Assessments { get; set; }
        public virtual ICollection<Profit> Profits { get; set; }
        public virtual ICollection<Stock> Stocks { get; set; }
        public virtual ICollection<KnowledgeBank_Position> KnowledgeBank_Position { get; set; }
    }
}
