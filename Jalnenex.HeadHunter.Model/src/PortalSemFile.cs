/*
 * A file name and URL attached to a PortalSem, linked through SemId to the owner's SemId key.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public class PortalSemFile
    {
        public int Id { get; set; }
        public int SemId { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public System.DateTime CreateTime { get; set; }
    
        public virtual PortalSem PortalSem { get; set; }
    }
}
