/*
 * Matches the JSON reply of the voucher API: a status, an error message, and data holding the bill
 * number plus a list of corpno and voucherno pairs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class U8CommonResponse
    {
        /// <summary>
        /// 请求是否成功 "successful" 成功, "failed" 失败，失败情况下，errmsg 字段会填充错误消息
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errormsg { get; set; }
        
        public Data data { get; set; }

        /// <summary>
        /// Nothing in SendData sets this; when a reply without such a field is deserialized, it
        /// stays false.
        /// </summary>
        public bool IsNormal { get; set; }
    }

    public class Data
    {
        public string billno { get; set; }

        public List<Vouchers> Vouchers { get; set; }
    }

    public class Vouchers
    {
        public string corpno { get; set; }

         public string voucherno { get; set; }
    }
}
