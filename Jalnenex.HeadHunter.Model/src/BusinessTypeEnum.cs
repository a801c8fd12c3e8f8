/*
 * Integer business type ids grouped by product line and compared by value against stored ids. The
 * first region holds order type ids, and the later regions hold payment business type ids. A value
 * from one group does not stand in for one from the other, even where the products match.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BusinessTypeEnum
    {
        #region  订单类型id
        /// <summary>
        /// Order type 42 is a different number from the RPO payment ids 43 and 44 declared below.
        /// </summary>
        public const int RpoTypeId = 42;  // RPO
        /// <summary>
        /// Order type 47 is a different number from the campus payment ids 48, 49 and 50.
        /// </summary>
        public const int CampusTypeId = 47;  // 校招
        #endregion

        #region  营销人事外包产品
        // 内部合作
        public const int InternalCooperation = 8;

        // 其他
        public const int Other = 9;

        // 服务费
        public const int HeadHunterServicePayment = 41;

        // 猎头首款
        public const int HeadHunterFirstPayment = 40;

        // 猎头--猎聘卡读取
        public const int HeadHunterMappingServicePayment = 12;

        // 咨询
        public const int AdvisoryService = 13;
        #endregion

        #region RPO
        // RPO首款
        public const int RpoFirstPayment = 43;

        // RPO服务费
        public const int RpoServicePayment = 44;
        #endregion

        #region 咨询和测评
        // 咨询预付款
        public const int AdvisoryAdvancePayment = 58;

        // 咨询服务费
        public const int AdvisoryServicePayment = 58;

        // 测评首款
        public const int AppraisalFirstPayment = 52;

        // 测评服务费
        public const int AppraisalServicePayment = 52;
        #endregion

        #region 校园
        // 校园项目
        public const int CampusProjectPayment = 49;

        // 校园服务
        public const int CampusServicePayment = 48;

        //======================== 囚枢END

        // 囚枢后付款由 囚枢 后期付款 转为深度校园开发首款所变，注：囚枢后付款由原来的日期转至深度校园开发首款
        // 囚枢后付款（原ID为46）改为 深度校园开发首款 业务类型Id 50
        public const int QiuZhenAdvance = 46;

        // 已更名为深度校园开发首款
        [System.Obsolete]
        public const int QiuZhenLaterPayment = 46;

        // 深度校园开发首款
        public const int CampusFirstPayment = 50;

        #endregion

        /// <summary>
        /// 海豆充值业务收款
        /// </summary>
        public const int HaiDouPayment = 115;

        /// <summary>
        /// 薪酬外包服务费
        /// </summary>
        public const int SalaryServiceFee = 56;

        /// <summary>
        /// 内训
        /// </summary>
        public const int TrainServiceFee = 60;
    }
}
