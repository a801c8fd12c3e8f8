/*
 * Int flags for whether a work order is verified: 1 for yes and 0 for no.
 */
namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 工单是否以验证
    /// </summary>
    public static class WorkOrderIsVerify
    {
        public const int Yes = 1;
        public const int No = 0;
    }
}
