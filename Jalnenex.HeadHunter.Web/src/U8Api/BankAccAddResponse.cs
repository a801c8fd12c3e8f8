/*
 * Response shapes for bank accounts, and the account record both directions share. The add
 * response returns one BankAccvo in data, while the query response returns an array.
 * BankAccQueryDataResponse holds the same array beside allcount and retcount, but
 * BankAccQueryResponse.data is the plain array rather than this wrapper.
 */
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class BankAccAddResponse
    {

        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }

        public BankAccvo data { get; set; }
    }
    public class BankAccQueryResponse
    {

        public string status { get; set; }
        public string errorcode { get; set; } 
        public string errormsg { get; set; } 
        public string stacktrace { get; set; }

        public BankAccvo[] data { get; set; }
    }
    public class BankAccQueryDataResponse 
    {

        public int allcount { get; set; }
        public int retcount { get; set; }

        public BankAccvo[] datas { get; set; }
    }
    /// <summary>
    /// Every field defaults to an empty string, so a new instance has no null fields. BankAccDTO
    /// carries the same fields but gives non-empty defaults to the currency and the three flag
    /// fields.
    /// </summary>
    public class BankAccvo
    {

        /// <summary>
        /// 银行账户永久主键
        /// </summary>
        public string pk_bankaccbas { get; set; }="";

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
        public string pk_currtype { get; set; } = "";
        /// <summary>
        /// 账户性质
        /// </summary>
        public string acctype { get; set; } = "";


        /// <summary>
        /// 往来标识
        /// </summary>
        public string arapprop { get; set; } = "";


        /// <summary>
        /// 总分标识
        /// </summary>
        public string genebranprop { get; set; } = "";


        /// <summary>
        /// 开户日期
        /// </summary>
        public string accopendate { get; set; } = "";
    }
}
