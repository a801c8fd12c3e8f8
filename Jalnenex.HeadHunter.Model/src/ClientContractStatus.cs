using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContractStatus
    {
        /// <summary>
        /// Both 3 (ShiXiao) and 4 (DaoQi) count as expired.
        /// </summary>
        public static List<int> DaoQiStatus = new List<int>() { 3, 4 };
        public static List<int> ShengXiaoStatus = new List<int>() { 1 };
        /// <summary>
        /// The contract statuses treated as client contact states: in effect, invalid and expired.
        /// </summary>
        public static List<int> ClientContactStatus = new List<int>() { ClientContractStatus.ShengXiao, ClientContractStatus.ShiXiao, ClientContractStatus.DaoQi };

        /// <summary>
        /// 审核中
        /// </summary>
        public const int HeTongShenHeZhong = 0;
        /// <summary>
        /// 合同生效
        /// </summary>
        public const int ShengXiao = 1;
        /// <summary>
        /// 合同审核失败
        /// </summary>
        public const int HeTongShenHeShiBai = 2;
        /// <summary>
        /// 合同失效
        /// </summary>
        public const int ShiXiao = 3;
        /// <summary>
        /// 合同到期
        /// </summary>
        public const int DaoQi = 4;
        /// <summary>
        /// 代我司签
        /// </summary>
        public const int SelfSign = 5;
        /// <summary>
        /// 代客户签
        /// </summary>
        public const int ClientSign = 6;
        /// <summary>
        /// 该状态是进程中增加一个状态，所以没有在合同数据表写入数据的变更
        /// </summary>
        public const int CaoGao = -1;

        /// <summary>
        /// 合同下载
        /// </summary>
        public const int ClientDownload = -13;

        /// <summary>
        /// 合同失效
        /// </summary>
        public const int ElectronicShiXiao = -14;
        /// <summary>
        /// 申请延期
        /// </summary>
        public const int Extension = -15;        
        /// <summary>
        /// 延期通过
        /// </summary>
        public const int ExtensionPass = -16;    
        /// <summary>
        /// 延期驳回
        /// </summary>
        public const int ExtensionReject = -17;

        /// <summary>
        /// 审核驳回
        /// </summary>
        public const int Reject = 2;
        /// <summary>
        /// 待回传附件
        /// </summary>
        public const int WaitAppendix = 7;
        /// <summary>
        /// 附件审核中
        /// </summary>
        public const int ContractFilaAudit = 8;
        /// <summary>
        /// 审核通过
        /// </summary>
        public const int AuditPass = 9;
        /// <summary>
        /// 撤回合同
        /// </summary>
        public const int Recall = 10;
        /// <summary>
        /// 失效待审查
        /// </summary>
        public const int ReplyDelete = 11;

        /// <summary>
        /// 等待生效
        /// </summary>
        public const int XunQianShengXiao = 12;

        /// <summary>
        /// 监察待整改
        /// </summary>
        public const int JianChaDaiZhengGai = 13;

        /// <summary>
        /// 监察审查中
        /// </summary>
        public const int JianChaDaiShenHe = 14;

        /// <summary>
        /// 监察审核驳回
        /// </summary>
        public const int JianChaZhengGaiBoHui = 15;

        /// <summary>
        /// 监察审核通过
        /// </summary>
        public const int JianChaZhengGaiTongGuo = 16;

        /// <summary>
        /// 监察合规
        /// </summary>
        public const int JianChaHeGui = 17;

        /// <summary>
        /// 监察违规
        /// </summary>
        public const int JianChaWeiGui = 18;

        /// <summary>
        /// 流程终止
        /// </summary>
        public const int LiuChengZhongZhi = 19;

        /// <summary>
        /// 获取合同状态名称(办公系统)--如果修改名称 切记修改RedmineManage里相关状态
        /// </summary>
        /// <param name="status">合同状态</param>
        /// <returns>状态名称</returns>
        public static string GetStatusName(int status)
        {
            // Several constants share a value: Reject and HeTongShenHeShiBai are both 2, so case 2
            // covers both. Both 3 and -14 map to the same name. CaoGao (-1) has no case and gets
            // an empty string.
            switch (status)
            {
                // 合同状态-0
                case 0:
                    return "审核中";
                // 合同状态-1
                case 1:
                    return "合同生效";
                // 合同状态-2
                case 2:
                    return "驳回";
                // 合同状态-3
                case 3:
                    return "合同失效";
                // 合同状态-4
                case 4:
                    return "合同到期";
                // 合同状态-5
                case 5:
                    return "代我司签";
                // 合同状态-6
                case 6:
                    // This name reads "awaiting client signature", while the ClientSign constant's
                    // summary reads "signed on the client's behalf".
                    return "待客户签";
                // 合同状态- -13
                case -13:
                    return "合同下载";
                // 合同状态- -14
                case -14:
                    return "合同失效";
                // 合同状态- -15
                case -15:
                    return "申请延期";
                // 合同状态- -16
                case -16:
                    return "延期通过";
                // 合同状态- -17
                case -17:
                    return "延期驳回";
                // 合同状态- 7
                case 7:
                    return "待回传附件";
                // 合同状态- 8
                case 8:
                    return "附件审核中";
                // 合同状态- 9
                case 9:
                    return "通过";
                // 合同状态- 10
                case 10:
                    return "撤回合同";
                // 合同状态- 11
                case 11:
                    return "失效待审核";
                // 合同状态- 12
                case 12:
                    return "等待生效";
                // 合同状态- 13
                case 13:
                    return "监察待整改";
                // 合同状态- 14
                case 14:
                    return "监察审核中";
                // 合同状态- 15
                case 15:
                    return "监察审核驳回";
                // 合同状态- 16
                case 16:
                    return "监察审核通过";
                // 合同状态- 17
                case 17:
                    return "监察合规";
                // 合同状态- 18
                case 18:
                    return "监察违规";
                // 合同状态- 19
                case 19:
                    return "流程终止";
                default:
                    // Unknown codes return an empty string, not null.
                    return string.Empty;
            }
        }
    }
}
