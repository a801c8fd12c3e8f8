/*
 * Response shapes for department records. Each response has status, error and stack trace fields
 * plus data. The add response carries the returned records directly as an array. The query
 * response nests them under a page wrapper that holds allcount, retcount and the datas array.
 */
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class BMDAAddResponse
    {

        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }
        public Deptvos[] data { get; set; }
    }
    public class BMDAQueryResponse
    {

        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }
        public BMDAQueryDataResponse data { get; set; }
    }

    public class BMDAQueryDataResponse
    {

        public int allcount { get; set; }
        public int retcount { get; set; }
        public Deptvos[] datas { get; set; }
    }
    public class Deptvos
    {

        /// <summary>
        /// 操作时间
        /// </summary>
        public string createDate { get; set; }

        /// <summary>
        ///停用标识
        /// </summary>
        public string canceled { get; set; }

        /// <summary>
        /// 部门属性
        /// </summary>
        public string deptattr { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string deptcode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string deptname { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        public int depttype { get; set; }


        /// <summary>
        /// This is an int here, while the request-side Deptdoc.isuseretail is a bool, so the retail
        /// flag has a different type in each direction.
        /// </summary>
        public int isuseretail { get; set; }

        /// <summary>
        /// 公司永久id
        /// </summary>
        public string pk_corp { get; set; }

        /// <summary>
        /// 部门永久id
        /// </summary>
        public string pk_deptdoc { get; set; }
    }

}
