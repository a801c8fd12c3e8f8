namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Codes for how a replacement candidate's guarantee period is handled, from 1 to 3.
    /// </summary>
    public class SubstituteWarrantyType
    {
        /// <summary>
        /// 重新计算
        /// </summary>
        public const int Recalculate = 1;

        /// <summary>
        /// 不进行任何操作
        /// </summary>
        public const int Nothing = 2;

        /// <summary>
        /// 延续原来的替补账期 
        /// </summary>
        public const int Continue = 3;
    }
}
