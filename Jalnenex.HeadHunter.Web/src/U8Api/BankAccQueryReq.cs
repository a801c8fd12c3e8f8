using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class BankAccQueryReq : U8RequestNoUrlParameter
    {
        public BankAccvo bankacc { get; set; }
    }
    /// <summary>
    /// Default field values that are sent unless the caller overrides them; currency defaults to
    /// "CNY".
    /// </summary>
    public class BankAccDTO
    {

        /// <summary>
        /// 银行账户永久主键
        /// </summary>
        public string pk_bankaccbas { get; set; } = "";

        /// <summary>
        /// 帐号
        /// </summary>
        public string account { get; set; } = "";

        /// <summary>
        /// 账户名称
        /// </summary>
        public string accountname { get; set; } = "";

        /// <summary>
        /// 银行类别
        /// </summary>
        public string pk_banktype { get; set; } = "";

        /// <summary>
        /// 开户单位
        /// </summary>
        public string ownercorp { get; set; } = "";

        /// <summary>
        /// 币种
        /// </summary>
        public string pk_currtype { get; set; } = "CNY";
        /// <summary>
        /// 账户性质
        /// </summary>
        public string acctype { get; set; } = "0";


        /// <summary>
        /// 往来标识
        /// </summary>
        public string arapprop { get; set; } = "2";


        /// <summary>
        /// 总分标识
        /// </summary>
        public string genebranprop { get; set; } = "2";


        /// <summary>
        /// 开户日期
        /// </summary>
        public string accopendate { get; set; } = "";

    }
}
