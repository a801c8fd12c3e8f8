/*
 * A job status change entry that adds a Type, a copied JobTitle, the JobId and the Job reference
 * to what Log holds.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobStatusChangeLog : Log
    {
        public int Type { get; set; }
        public string JobTitle { get; set; }
        public int JobId { get; set; }

        public virtual Job Job { get; set; }
    }

}
