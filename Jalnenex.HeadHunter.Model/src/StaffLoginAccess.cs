/*
 * Staff login access data class that declares only an integer Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工登录权限
    /// </summary>
    public partial class StaffLoginAccess
    {
        public int Id { get; set; }
    }
}
