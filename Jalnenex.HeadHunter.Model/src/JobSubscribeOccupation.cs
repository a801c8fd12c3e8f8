/*
 * One occupation in a JobSubscribe, held as a string OccupationId with a Text string beside it and
 * its CreatedTime.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobSubscribeOccupation
    {
        public int Id { get; set; }
        public int SubscribeId { get; set; }
        public DateTime CreatedTime { get; set; }
        public string OccupationId { get; set; }
        public string Text { get; set; }

        public virtual JobSubscribe JobSubscribe { get; set; }
    }
}
