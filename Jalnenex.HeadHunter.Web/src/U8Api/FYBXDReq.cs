/*
 * Request body for one voucher endpoint, whose relative path this class's Url returns: header
 * fields plus a list of detail lines. Every value is a string, so callers format amounts and dates
 * themselves. Property names are written to JSON unchanged, so renaming one changes the field the
 * server receives.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class FYBXDReq : U8RequestParameter
    {
        public override string Url
        {
            get
            {
                return "/u8cloud/xsapi/voucher/fybx";
            }
        }
        public string billno { get; set; }

        public string billtype { get; set; }

        public string billdate { get; set; }

        public string bxr { get; set; }

        public string zdr { get; set; }

        public string expensetype1 { get; set; }

        public string expensetype2 { get; set; }
        public string cwcj { get; set; }
        public string bxcorp { get; set; }

        public string bxdept { get; set; }

        public string yffk { get; set; }

        public string amount { get; set; }

        public string sfft { get; set; }

        public string nsrlx { get; set; }

        public string accounttype { get; set; }

        public string yhzh { get; set; }

        public string summary { get; set; }

        public string ks { get; set; }

        public string cpx { get; set; }

        public string htbh { get; set; }

        public string kxlx { get; set; }
        public string bzxm { get; set; }

        public string jrcp { get; set; }

        /// <summary>
        /// Sent as a JSON array; a null list is serialized as null rather than as an empty array.
        /// </summary>
        public List<detail> details { get; set; }
    }

     /// <summary>
     /// One entry of the details list; its properties become the fields of each array element.
     /// </summary>
     public class detail
    {
        public string expensetype2 { get; set; }

        public string fygsdept { get; set; }

        public string bhsje { get; set; }
        public string sj { get; set; }

        public string jshj { get; set; }

        public string dsummary { get; set; }
    }
}
