/*
 * Staff score data class that declares only an integer Id property.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工积分
    /// </summary>
    public partial class StaffScore
    {
        public int Id { get; set; }
    }
}
