/*
 * One SearchKey string in a JobSubscribe, linked by SubscribeId and by the JobSubscribe reference.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobSubscribeKey
    {
        public int Id { get; set; }
        public int SubscribeId { get; set; }
        public string SearchKey { get; set; }
        public DateTime CreatedTime { get; set; }

        public virtual JobSubscribe JobSubscribe { get; set; }
    }
}
