/*
 * A plain record of an integer Count and Frequency for a job on a transfer date.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class CandidateTransferLog
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int Count { get; set; }
        public DateTime TransferDate { get; set; }
        public int Frequency { get; set; }
    }
}
