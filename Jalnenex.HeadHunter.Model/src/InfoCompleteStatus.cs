namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 资料状态
    /// </summary>
    public class InfoCompleteStatus
    {
        /// <summary>
        /// 完满
        /// </summary>
        public const int Completed = 1;
        /// <summary>
        /// 残缺
        /// </summary>
        public const int Uncompleted = 0;
    }
}
