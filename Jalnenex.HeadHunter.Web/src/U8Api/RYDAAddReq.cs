namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class RYDAAddReq:U8RequestNoUrlParameter
    {
        public Psn psn { get; set; }
    }

    /// <summary>
    /// Has no fields; childrenvo is sent as a list of empty objects.
    /// </summary>
    public class RYDAAddChildrenvo
    {

    }

    public class RYDAAddParentvo
    {

        /// <summary>
        /// 当前公司
        /// </summary>
        public string currentcorp { get; set; }

        /// <summary>
        /// 人员基本信息
        /// </summary>
        public Psnbasvo psnbasvo { get; set; }

        /// <summary>
        /// 人员管理信息
        /// </summary>
        public Psnmanvo psnmanvo { get; set; }
    }

    public class Psnbasvo
    {

        /// <summary>
        /// 人员基本档案主键
        /// </summary>
        public string pk_psnbasdoc { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psnname { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string mobile { get; set; }
    }


    public class Psnmanvo
    {

        /// <summary>
        /// 编码
        /// </summary>
        public string psncode { get; set; }

        /// <summary>
        /// 人员类别主键
        /// </summary>
        public string pk_psncl { get; set; }

        /// <summary>
        /// 部门主键
        /// </summary>
        public string pk_deptdoc { get; set; }
    }
}
