/*
 * Deadlock process data class that declares only an integer Id property.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 死锁进程视图
    /// </summary>
    public partial class V_DeadLock_Process
    {
        public int Id { get; set; }
    }
}
