/*
 * A receivable for a job, customer and job candidate. It stores status, delete and flush flags as
 * ints, the staff who created, edited, manage or referred it, and the ReceivableDetail and
 * FlushReceivable rows it owns.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Receivable
    {
        public Receivable()
        {
            this.FlushReceivables = new HashSet<FlushReceivable>();
            this.ReceivableDetails = new HashSet<ReceivableDetail>();
        }
    
        public int Id { get; set; }
        public int JobId { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// IsDel and IsNeedFlush are ints, not bools, so checks on them compare numbers.
        /// </summary>
        public int IsDel { get; set; }
        public int CreateStaffId { get; set; }
        public int CustManagerId { get; set; }
        public int CustId { get; set; }
        public System.DateTime EditTime { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int EditStaffId { get; set; }
        public int RefereeStaffId { get; set; }
        public int IsNeedFlush { get; set; }
        public int JobCandiId { get; set; }
    
        public virtual ICollection<FlushReceivable> FlushReceivables { get; set; }
        public virtual ICollection<ReceivableDetail> ReceivableDetails { get; set; }
    }
}
