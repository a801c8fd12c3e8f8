/*
 * Describes a shared resume link: a Guid id, the resume and staff ids, the link path, saved data,
 * an open flag and a draft marker.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 分享简历
    /// </summary>
    public class ShareResume
    {
        public Guid Id { get; set; }
        
        public int ResumeId { get; set; }
        
        public int StaffId { get; set; }
        
        public string LinkPath { get; set; }
        
        /// <summary>
        /// 开启后有效时间
        /// </summary>
        public int AfterOpenValidity { get; set; }
        
        /// <summary>
        /// OpenLinkTime is non-nullable, so a link that was never opened still holds
        /// default(DateTime) unless a value is set.
        /// </summary>
        public DateTime OpenLinkTime { get; set; }
        
        public DateTime CreateTime { get; set; }
        
        public bool IsOpen { get; set; }

        public string SaveData { get; set; }



        public int IsDraft { get; set; }

    }
}
