/*
 * Holds two request bodies for related voucher endpoints, each naming its own path through Url. It
 * also holds their line types: jtdetail, which NZJJiTiReq and SBJiTiReq also use, and zkkdetail
 * for the zkkrydetails list. As elsewhere, every value is a string and property names are the JSON
 * field names.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class GZXJJiTiReq : U8RequestParameter
    {
        public override string Url
        {
            get
            {
                return "/u8cloud/xsapi/voucher/gzjt";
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

        public string amount { get; set; }

        public List<jtdetail> details { get; set; }

        public string summary { get; set; }
    }

    /// <summary>
    /// Shared line type: changing its fields changes the details arrays of GZXJJiTiReq, NZJJiTiReq
    /// and SBJiTiReq at once.
    /// </summary>
    public class jtdetail
    {
        public string expensetype2 { get; set; }
        public string jtdept { get; set; }
        public string jtje { get; set; }
        public string dsummary { get; set; }
    }


    /// <summary>
    /// Second request in this file; it sends a zkkrydetails list instead of details and posts to
    /// its own path.
    /// </summary>
    public class GZXJFFZFKXReq : U8RequestParameter
    {
        public override string Url
        {
            get
            {
                return "/u8cloud/xsapi/voucher/gzzf";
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

        public string sfje { get; set; }

        public string summary { get; set; }

        public string zfhx { get; set; }

        public string accounttype { get; set; }

        public string yhzh { get; set; }
        /// <summary>
        /// 红包派单人员明细
        /// </summary>
        public List<zkkdetail> zkkrydetails { get; set; }
    }

    /// <summary>
    /// One entry of zkkrydetails; each line carries its own kxlx field.
    /// </summary>
    public class zkkdetail
    {
        public string zkkrybm { get; set; }

        public string zkkje { get; set; }

        public string zkkrysummary { get; set; }

        public string kxlx { get; set; }
    }
}
