using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class GZXJFFDFFReq : U8RequestParameter
    {
        /// <summary>
        /// Unlike the NoUrl requests, this request carries its own endpoint path.
        /// </summary>
        public override string Url => "/u8cloud/xsapi/voucher/gzff";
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
        /// 实发金额
        /// </summary>
        public string sfje { get; set; }

        /// <summary>
        /// 应发工资
        /// </summary>
        public string yfgzje { get; set; }

        /// <summary>
        /// 养老保险
        /// </summary>
        public string ylabxje { get; set; }

        /// <summary>
        /// 医疗保险
        /// </summary>
        public string ylibxje { get; set; }

        /// <summary>
        /// 失业保险
        /// </summary>
        public string sybxje { get; set; }

        /// <summary>
        /// 公积金
        /// </summary>
        public string gjjje { get; set; }

        /// <summary>
        /// 个税
        /// </summary>
        public string gsje { get; set; }

        /// <summary>
        /// 是否代发
        /// </summary>
        public string sfdf { get; set; }

        /// <summary>
        /// 代发单位
        /// </summary>
        public string stfcorp { get; set; }
        /// <summary>
        /// 现金还是银行存款标识
        /// </summary>
        public string accounttype { get; set; }

        /// <summary>
        /// 银行账号或现金账号 
        /// </summary>
        public string yhzh { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string summary { get; set; }
        /// <summary>
        /// 扣款人员明细集合
        /// </summary>
        public List<zkkrydetail> zkkrydetails { get; set; }

        /// <summary>
        /// 往来公司明细集合
        /// </summary>
        public List<wtfgsdetail> wtfgsdetails { get; set; }
    }

    public class zkkrydetail
    {
        /// <summary>
        /// 人员编码
        /// </summary>
        public string zkkrybm { get; set; }

        /// <summary>
        /// 扣减金额
        /// </summary>
        public string zkkje { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string zkkrysummary { get; set; }
    }
}
