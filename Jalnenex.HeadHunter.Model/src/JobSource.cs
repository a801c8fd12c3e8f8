/*
 * Enum of a job's origin: added directly (0) or from the delivery center (1).
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum JobSource
    {
        /// <summary>
        /// 自己添加
        /// </summary>
        OrdinaryJob = 0,

        DeliveryCenter = 1
    }
}
