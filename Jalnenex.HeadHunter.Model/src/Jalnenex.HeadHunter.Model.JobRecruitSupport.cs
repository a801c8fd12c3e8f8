/*
 * Records one user key's support for a JobRecruit, by its id and navigation property, with an
 * optional creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobRecruitSupport
    {
        public int Id { get; set; }
        public  string UserKey { get; set; }
        public  int JobRecruitId { get; set; }
        public  DateTime? CreateTime { get; set; }

        public  virtual JobRecruit JobRecruit { get; set; }
    }
}
