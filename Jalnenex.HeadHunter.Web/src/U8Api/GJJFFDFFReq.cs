/*
 * Request body for another voucher endpoint, shaped like the other requests in this folder. Its
 * wtfgsdetails list reuses the wtfgsdetail type declared alongside JCHTBCReq.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class GJJFFDFFReq : U8RequestParameter
    {
        public override string Url
        {
            get
            {
                // The path is fixed per class, so sending this type always targets the same
                // endpoint under the configured base address.
                return "/u8cloud/xsapi/voucher/gjjff";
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

        public string zfgjjje { get; set; }

        public string gjjje { get; set; }

        public string sfdf { get; set; }

        public string sfje { get; set; }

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
