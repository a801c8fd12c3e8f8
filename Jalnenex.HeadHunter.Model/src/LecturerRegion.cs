/*
 * Joins a lecturer to a region through LecturerId and RegionId, and exposes both related objects.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class LecturerRegion
    {
        public int Id { get; set; }
        public int LecturerId { get; set; }
        public int RegionId { get; set; }
    
        public virtual Region Region { get; set; }
        public virtual Lecturer Lecturer { get; set; }
    }
}
