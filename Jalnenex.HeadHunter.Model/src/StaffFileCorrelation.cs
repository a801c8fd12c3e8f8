/*
 * Links a staff member to a StaffFile by id, with a FileType, an optional BusinessId and a bool
 * Status.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffFileCorrelation
    {
        public int Id { get; set; }

        public int StaffId { get; set; }

        public int FileId { get; set; }

        public int FileType { get; set; }

        public int? BusinessId { get; set; }

        public bool Status { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual StaffFile StaffFile { get; set; }
    }
}
