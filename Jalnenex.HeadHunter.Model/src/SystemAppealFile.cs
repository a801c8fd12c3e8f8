/*
 * Describes a file for an appeal id, by PicKey, type and extension; every field but Id may be
 * null.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class SystemAppealFile
    {
        public int Id { get; set; }
        public Nullable<int> AppealId { get; set; }
        public string PicKey { get; set; }
        public Nullable<int> FileType { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        public string FileExt { get; set; }
    }
}
