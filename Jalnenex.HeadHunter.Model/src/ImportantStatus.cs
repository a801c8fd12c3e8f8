using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 重要标记
    /// </summary>
    public static class ImportantStatus
    {
        /// <summary>
        /// 普通
        /// </summary>
        public static int Normal = 0;
        /// <summary>
        /// 重要
        /// </summary>
        public static int Important = 1;
    }
}
