/*
 * Person query response: status, error fields and a paged wrapper whose datas are flat RYDAData
 * rows.
 */
namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class RYDAQueryResponse
    {
        /// <summary>
        /// success请求成功Fail请求失败
        /// </summary>
        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }

        public RYDAQueryResponseData data { get; set; }
    }

    public class RYDAQueryResponseData
    {
        public int allcount { get; set; }
        public int retcount { get; set; }

        public RYDAData[] datas { get; set; }
    }


    /// <summary>
    /// 自定义
    /// </summary>
    public class RYDAData
    {
        /// <summary>
        /// Each row carries unitcode and unitname, the same field names as the account-set fields
        /// of Defdoc, next to the person's code, name and mobile.
        /// </summary>
        public string unitcode { get; set; }

        public string unitname { get; set; }

        public string psncode { get; set; }

        public string psnname { get; set; }

        public string mobile { get; set; }
    }
}
