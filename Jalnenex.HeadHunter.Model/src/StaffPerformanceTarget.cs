/*
 * Staff performance target record holding a StaffId and a Staff reference.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工业绩目标
    /// </summary>
    public partial class StaffPerformanceTarget
    {
        public int Id { get; set; }
        public int StaffId { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
