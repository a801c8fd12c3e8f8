/*
 * One support entry for a ClientRecruit, recording a user key and an optional time, linked through
 * ClientRecruitId and the navigation.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRecruitSupport
    {
        public int Id { get; set; }
        public string UserKey { get; set; }
        public int ClientRecruitId { get; set; }
        public Nullable<DateTime> CreateTime { get; set; }

        public virtual ClientRecruit ClientRecruit { get; set; }
    }
}
