/*
 * Pairs a StaffId with a UId; the class declares no Id of its own.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffMapping
    {
        public int StaffId { get; set; }

        public int UId { get; set; }
    }
}
