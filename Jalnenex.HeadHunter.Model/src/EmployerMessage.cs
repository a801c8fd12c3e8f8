/*
 * Holds one message to an employer contact, with a type, status and read flag. Job, candidate,
 * resume, confirm letter, contract and interview fields are nullable, so a message carries only
 * the links its type uses.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class EmployerMessage
    {
        public int Id { get; set; }

        /// <summary>
        /// Left null when the message concerns no job; the other Nullable ids below work the same
        /// way.
        /// </summary>
        public Nullable<int> JobId { get; set; }

        public Nullable<int> JobCandidateId { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public int Type { get; set; }

        public Nullable<int> ResumeId { get; set; }

        public int ClientContactId { get; set; }

        public Nullable<int> ConfirmLetterId { get; set; }

        public int Status { get; set; }

        public bool IsRead { get; set; }

        public Nullable<int> ClientContractId { get; set; }

        public DateTime CreateTime { get; set; }

        public Nullable<System.DateTime> InterviewTime { get; set; }

        public Nullable<int> InterviewType { get; set; }

        public int ClientId { get; set; }
    }
}
