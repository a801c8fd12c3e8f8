/*
 * Records a file attached to an expense application by name and URL, with a creation time, an
 * integer status and a link to the parent application.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationFile
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Status { get; set; }
    
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
