/*
 * Staff leader data class that declares only an integer Id property.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工上级
    /// </summary>
    public partial class StaffLeader
    {
        public int Id { get; set; }
    }
}
