/*
 * Holds two request bodies for two voucher endpoints. SBJiTiReq sends a set of gsfd amount fields
 * plus jtdetail lines. SBFFDFFReq repeats most of those gsfd fields, adds further amount fields
 * and takes wtfgsdetail lines. Each class names its own fixed path through Url, and every amount
 * is a string sent exactly as given.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class SBJiTiReq : U8RequestParameter
    {
        public override string Url
        {
            get
            {
                return "/u8cloud/xsapi/voucher/sbjt";
            }
        }

        public string billno { get; set; }

        public string billtype { get; set; }

        public string billdate { get; set; }

        public string bxr { get; set; }

        public string zdr { get; set; }

        public string expensetype1 { get; set; }

        public string bxcorp { get; set; }

        public string bxdept { get; set; }

        public string nsrlx { get; set; }

        /// <summary>
        /// Seven gsfd amount fields start here; SBFFDFFReq repeats the first five of them but not
        /// gsfdcnfje or gsfdcqhlxje.
        /// </summary>
        public string gsfdylabxje { get; set; }

        public string gsfdylibxje { get; set; }

        public string gsfdsyebxje { get; set; }

        public string gsfdgsbxje { get; set; }

        public string gsfdsyubxje { get; set; }

        public string gsfdcnfje { get; set; }

        public string gsfdcqhlxje { get; set; }

        public string summary { get; set; }

        public List<jtdetail> details { get; set; }
    }

    /// <summary>
    /// Unlike SBJiTiReq, this class has expensetype2 and no details list; its lines go in
    /// wtfgsdetails instead.
    /// </summary>
    public class SBFFDFFReq : U8RequestParameter
    {
        public override string Url
        {
            get
            {
                return "/u8cloud/xsapi/voucher/sbff";
            }
        }

        public string billno { get; set; }

        public string billtype { get; set; }

        public string billdate { get; set; }

        public string bxr { get; set; }

        public string zdr { get; set; }

        public string expensetype1 { get; set; }

        public string expensetype2 { get; set; }

        public string bxcorp { get; set; }

        public string bxdept { get; set; }

        public string nsrlx { get; set; }

        public string gsfdylabxje { get; set; }

        public string gsfdylibxje { get; set; }

        public string gsfdsyebxje { get; set; }

        public string gsfdgsbxje { get; set; }

        public string gsfdsyubxje { get; set; }

        /// <summary>
        /// Five more amount fields follow the gsfd group, without that prefix. They are separate
        /// JSON fields, so the server receives both sets.
        /// </summary>
        public string ylabxje { get; set; }

        public string ylibxje { get; set; }

        public string sybxje { get; set; }

        public string cqhlfje { get; set; }

        public string cnwje { get; set; }

        public string sfje { get; set; }

        public string sfdf { get; set; }
        // 对方报销
        public string dfje { get; set; }

        public string stfcorp { get; set; }

        public string accounttype { get; set; }

        public string yhzh { get; set; }

        public string summary { get; set; }
        /// <summary>
        /// 被冲抵他方的管理人员信息
        /// </summary>
        public List<wtfgsdetail> wtfgsdetails { get; set; }
    }
}
