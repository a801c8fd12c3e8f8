/*
 * Partial data class whose one declared member is an integer Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学院文件中心文件
    /// </summary>
    public partial class SchoolFileCenterFile
    {
        public int Id { get; set; }
    }
}
