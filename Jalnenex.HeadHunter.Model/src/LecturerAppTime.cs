/*
 * Stores a decimal AppNum against an AppId and a LectureId, with its creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LecturerAppTime
    {
        public int Id { get; set; }
        public int AppId { get; set; }
        public decimal AppNum { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int LectureId { get; set; }
    }
}
