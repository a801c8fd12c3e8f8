/*
 * Pairs a staff member with one disposition by int id and name, plus a Staff reference; the class
 * declares no Id field of its own.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 擅长环节
    /// </summary>
    public class StaffGoodDisposition
    {
        public int StaffId { get; set; }

        public int DispositionId { get; set; }

        public string DispositionName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
