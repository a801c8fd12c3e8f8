namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    /// <summary>
    /// Department扩展
    /// </summary>
    public class DepartmentExtend
    {
        /// <summary>
        /// 业务总监部门DepartmentId
        /// </summary>
        public const int BusinessDirectorDepartment = 31;
    }
}
