/*
 * Int constants numbered 1 to 6 for the channel through which a work-order consultation came in,
 * kept as plain constants in a static class instead of an enum.
 */
namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 工单咨询方式
    /// </summary>
    public static class WorkOrderConsultationType
    {
        public const int TelephoneConsulting = 1;
        public const int Online = 2;
        public const int OnlineMessage = 3;
        public const int Weekend = 4;
        public const int EnterpriseApp = 5;
        public const int NoAnswerBack = 6;
    }
}
