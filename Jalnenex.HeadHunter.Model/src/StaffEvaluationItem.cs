/*
 * Staff evaluation item data class that declares only an integer Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工评价项
    /// </summary>
    public partial class StaffEvaluationItem
    {
        public int Id { get; set; }
    }
}
