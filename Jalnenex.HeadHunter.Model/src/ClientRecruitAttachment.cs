/*
 * One media attachment of a ClientRecruit, linked by ClientRecruitId. IsDefault receives the value
 * paired with its URL in UpdateRecruitAttachment.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRecruitAttachment
    {
        public int Id { get; set; }
        public string AttachmentUrl { get; set; }
        public int ClientRecruitId { get; set; }
        public Nullable<int> IsDefault { get; set; }
        public virtual ClientRecruit ClientRecruit { get; set; }
    }
}
