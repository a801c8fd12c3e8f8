using System;

namespace Jalnenex.HeadHunter.Model.Enum
{
    /// <summary>
    /// Workflow type codes grouped by category. The first digit of each code is the category key
    /// used in WrokflowType.WrokflowTypes, so codes must stay inside their category's hundred
    /// range.
    /// </summary>
    public static class WorkFlowType
    {
        /// <summary>
        /// HR相关(300)
        /// </summary>
        public static class HR
        {
            /// <summary>
            /// 末端审批任务(301)
            /// </summary>
            public const int RecruiterTask = 301;
            /// <summary>
            /// 简历投放(302)
            /// </summary>
            public const int ResumeDelivery = 302;
            /// <summary>
            /// 学生PPT(303)
            /// </summary>
            public const int StudentPPT = 303;
            /// <summary>
            /// 简历投放申请投放(304)
            /// </summary>
            public const int ResumeDeliveryLizhi = 304;
            /// <summary>
            /// 离职审批(305)
            /// </summary>
            public const int Resignation = 305;
            /// <summary>
            /// 面谈拜访(306)
            /// </summary>
            public const int InterviewVisitTask = 306;
        }

        /// <summary>
        /// 客户相关(100)
        /// </summary>
        public static class Client
        {
            /// <summary>
            /// 通用标准合同
            /// </summary>
            public const int CommonContract = 101;
            /// <summary>
            /// 通用标准合同补充协议
            /// </summary>
            public const int CommonContractSupplement = 102;
            /// <summary>
            /// 通用标准合同续约细则
            /// </summary>
            public const int CommonContractRenewal = 103;
            /// <summary>
            /// 签署前勇任补充协议
            /// </summary>
            public const int CommonContractYongren = 104;
            /// <summary>
            /// 内部审批-邮件落款
            /// </summary>
            public const int EmailSignature = 106;
            /// <summary>
            /// 公共客户需求审批
            /// </summary>
            public const int PublicPool = 107;
            /// <summary>
            /// 客户流入审批
            /// </summary>
            public const int PrivatePool = 108;
            /// <summary>
            /// 个人客户流入审批
            /// </summary>
            public const int minePool = 109;
        }

        /// <summary>
        /// 财务相关(200)
        /// </summary>
        public static class Finance
        {
            /// <summary>
            /// 报销(201)
            /// </summary>
            public const int Reimburse = 201;
            /// <summary>
            /// 合同续约(202)
            /// </summary>
            public const int HouRenewal = 202;
            /// <summary>
            /// 客户投诉(203)
            /// </summary>
            public const int Complain = 203;
            /// <summary>
            /// 客户投诉返款(204)
            /// </summary>
            public const int Complain1 = 204;
            /// <summary>
            /// 预付款申请(205)
            /// </summary>
            public const int Prepay = 205;
            /// <summary>
            /// 复核工资(206)
            /// </summary>
            public const int RecheckSalary = 206;
            /// <summary>
            /// 续约专属(207)
            /// </summary>
            public const int HouRenewalLiZhi = 207;
            /// <summary>
            /// 发放管理(208)
            /// </summary>
            public const int Distribution = 208;
            /// <summary>
            /// 绩效考核(209)
            /// </summary>
            public const int Assessment = 209;
            /// <summary>
            /// 年终奖(210)
            /// </summary>
            public const int EndAssessment = 210;
        }

        /// <summary>
        /// 客户服务(500)
        /// </summary>
        public static class Customer
        {
            /// <summary>
            /// Customer service codes in the 500 range. They have no per-value descriptions, so
            /// their meaning comes from the URLs mapped in WrokflowType.WrokflowTypeUrls.
            /// </summary>
            public const int SignCustomerRemind = 501;
            public const int Complaint = 502;
            public const int customerReceive = 503;
            public const int VisitTask = 504;
        }


        /// <summary>
        /// BMS 400
        /// </summary>
        public static class BMS
        {
            /// <summary>
            /// 公司审批
            /// </summary>
            public const int CompanyApprove = 401;

            /// <summary>
            /// 用户审批
            /// </summary>
            public const int UserApprove = 402;
        }
    }
}
