namespace Jalnenex.HeadHunter.Model
{
    public class ClientEntryConfirmerType
    {
        /// <summary>
        /// 对方确认
        /// </summary>
        public const int ClientConfirm = 0;
        /// <summary>
        /// 公司确认
        /// </summary>
        public const int InternalConfirm = 1;
    }
}
