/*
 * Defines the integer codes for a client complaint work order's status and for the kinds of
 * progress entries recorded against it, plus a lookup that turns a progress code into its Chinese
 * display label. The two numberings are independent. Status codes run 0 to 6 and progress codes
 * run 0 to 9, and the same idea can sit at different numbers: status Feedback is 3, while the
 * feedback label belongs to progress type 4.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 客户投诉状态
    /// </summary>
    public class ClientComplaintWorkOrderStatus
    {
        /// <summary>
        /// 未指派
        /// </summary>
        public const int NotAssign = 0;

        /// <summary>
        /// 未接收
        /// </summary>
        public const int NotReceive = 1;

        /// <summary>
        /// 已接收
        /// </summary>
        public const int Received = 2;

        /// <summary>
        /// 反馈
        /// </summary>
        public const int Feedback = 3;

        /// <summary>
        /// 完成
        /// </summary>
        public const int Finish = 4;

        /// <summary>
        /// 拒绝
        /// </summary>
        public const int Reject = 5;

        /// <summary>
        /// 驳回
        /// </summary>
        public const int TurnDown = 6;
    }
    /// <summary>
    /// 客诉进度类型
    /// </summary>
    public static class ClientComplaintWorkOrderProgressType
    {
        /// <summary>
        /// Progress codes are plain ints from 0 to 9. The constants exist so the switch below can
        /// use named case labels, and the method still accepts any int outside this range.
        /// </summary>
        public const int ProgressType0 = 0;
        public const int ProgressType1 = 1;
        public const int ProgressType2 = 2;
        public const int ProgressType3 = 3;
        public const int ProgressType4 = 4;
        public const int ProgressType5 = 5;
        public const int ProgressType6 = 6;
        public const int ProgressType7 = 7;
        public const int ProgressType8 = 8;
        public const int ProgressType9 = 9;
        
        /// <summary>
        /// 工单进度类型名称
        /// </summary>
        /// <param name="ProgressType"></param>
        /// <returns></returns>
        public static string WorkOrderProgressTypeName(int ProgressType)
        {
            // Starts empty, so an unknown code such as 10 or -1 matches no case and yields an
            // empty string rather than null or an exception.
            string name = "";
            switch (ProgressType)
            {
                case ProgressType0:
                    name = "指派";
                    break;
                case ProgressType1:
                    name = "转发";
                    break;
                case ProgressType2:
                    name = "接收处理";
                    break;
                case ProgressType3:
                    name = "客服转发";
                    break;
                case ProgressType4:
                    name = "反馈";
                    break;
                case ProgressType5:
                    name = "拒绝";
                    break;
                case ProgressType6:
                    name = "驳回";
                    break;
                case ProgressType7:
                    name = "结单";
                    break;
                case ProgressType8:
                    name = "客诉下派";
                    break;
                case ProgressType9:
                    name = "客诉上升";
                    break;
            }
            // Each known code returns exactly one fixed label, because every case assigns the name
            // and then breaks.
            return name;
        }
    }
}
