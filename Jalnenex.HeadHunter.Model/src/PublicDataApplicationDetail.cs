/*
 * One node within a PublicDataApplication, linked by ApplicationId, with its own audit status,
 * reason and time, a duplicate message, and any reconsiderations filed against it.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class PublicDataApplicationDetail
    {
        /// <summary>
        /// Starts with an empty reconsideration set.
        /// </summary>
        public PublicDataApplicationDetail()
        {
            this.PublicDataApplicationReconsiderations = new HashSet<PublicDataApplicationReconsideration>();
        }

        public int Id { get; set; }
        public int ApplicationId { get; set; }
        /// <summary>
        /// A string, while this row's own Id is an int.
        /// </summary>
        public string NodeParentId { get; set; }
        public int NodeLevel { get; set; }
        public string NodeName { get; set; }
        public int HotCount { get; set; }
        public int AuditStatus { get; set; }
        public int? AuditReasonType { get; set; }
        public string AuditReasonContent { get; set; }
        public DateTime? AuditTime { get; set; }
        public string DuplicateMessage { get; set; }

        public virtual PublicDataApplication PublicDataApplication { get; set; }
        public virtual ICollection<PublicDataApplicationReconsideration> PublicDataApplicationReconsiderations { get; set; }
    }
}
