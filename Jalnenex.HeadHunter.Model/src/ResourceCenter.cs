/*
 * One resource center entry: a type and tag, title, body, cover image, an uploaded file reference
 * given by URL, key and name, an enable flag, an access counter, three free extension strings and
 * timestamps. Only ModifiedTime may be null.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    public class ResourceCenter
    {
        public int Id { get; set; }

        public int Type { get; set; }

        public string Tag { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string CoverImg { get; set; }

        public string FileUrl { get; set; }

        public string FileKey { get; set; }

        public string FileName { get; set; }

        public bool IsEnable { get; set; }

        public int AccessNum { get; set; }

        /// <summary>
        /// Ext1 to Ext3 have no meaning defined in this class.
        /// </summary>
        public string Ext1 { get; set; }

        public string Ext2 { get; set; }

        public string Ext3 { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime? ModifiedTime { get; set; }
    }
}
