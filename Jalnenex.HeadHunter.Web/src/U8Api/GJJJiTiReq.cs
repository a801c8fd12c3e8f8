using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class GJJJiTiReq : U8RequestParameter
    {
        /// <summary>
        /// Same header fields as the payroll voucher but a different endpoint and one amount.
        /// </summary>
        public override string Url => "/u8cloud/xsapi/voucher/gjjjt";
        /// <summary>
        /// 单据号
        /// </summary>
        public string billno { get; set; }

        /// <summary>
        /// 单据类型  72
        /// 单据类型编码，比如费用报销单的类型编码是72
        /// </summary>
        public string billtype { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 报销人
        /// </summary>
        public string bxr { get; set; }

        /// <summary>
        /// 填制人
        /// </summary>
        public string zdr { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        public string expensetype1 { get; set; }

        /// <summary>
        /// 费用项目
        /// </summary>
        public string expensetype2 { get; set; }

        /// <summary>
        /// 报销公司
        /// </summary>
        public string bxcorp { get; set; }

        /// <summary>
        /// 报销部门
        /// </summary>
        public string bxdept { get; set; }

        /// <summary>
        /// 纳税人类型 1 一般纳税人    2 小规模纳税人 ( 具体参照 设置 -> 公司参数设置中的业务规则设置)
        /// </summary>
        public string nsrlx { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string summary { get; set; }

        /// <summary>
        /// 集团核算维度(目前只支持设置供应商)
        /// </summary>
        public List<jtdetail> details { get; set; }
    }
}
