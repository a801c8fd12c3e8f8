using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class BMDAAddReq : U8RequestNoUrlParameter
    {
        /// <summary>
        /// Takes an array, so one request can add several departments.
        /// </summary>
        public Deptdoc[] deptdoc { get; set; }

    }

    /// <summary>
    /// Blank filters default to empty strings; page_size defaults to "1", so one record comes back
    /// unless it is raised.
    /// </summary>
    public class BMDAQueryReq: U8RequestNoUrlParameter
    { 

        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; } = "";

        /// <summary>
        /// 删除标识
        /// </summary>
        public string dr { get; set; } = "";

        /// <summary>
        /// 永久id 主键
        /// </summary>
        public string id { get; set; } = "";

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; } = "";

        /// <summary>
        /// 结束时间
        /// </summary>
        public string endTs { get; set; } = "";

        /// <summary>
        /// 开始时间
        /// </summary>
        public string startTs { get; set; } = "";

        /// <summary>
        /// 查询页码
        /// </summary>
        public string page_now { get; set; } = "";

        /// <summary>
        /// 查询页数
        /// </summary>
        public string page_size { get; set; } = "1";


        /// <summary>
        /// 帐套编码
        /// </summary>
        public string unitcode { get; set; } = "";

    }

    /// <summary>
    /// depttype and isuseretail are value types and so are always sent, as 0 and false when unset.
    /// </summary>
    public class Deptdoc
    {

        /// <summary>
        /// 操作时间
        /// </summary>
        public string createDate { get; set; }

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
        /// 零售标记
        /// </summary>
        public bool isuseretail { get; set; }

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
