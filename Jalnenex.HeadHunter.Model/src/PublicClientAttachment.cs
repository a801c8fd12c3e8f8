/*
 * An attachment URL with a name, and a size and length kept as strings, linked to its owner by
 * ParentId and sorted by Type.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class PublicClientAttachment
    {
        public int Id { get; set; }
        public string AttachmentUrl { get; set; }
        public DateTime CreatedTime { get; set; }
        public int ParentId { get; set; }
        public int Type { get; set; }

        public string Name { get; set; }
        public string Size { get; set; }
        public string Length { get; set; }

    }
}
