using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class KSDAAddReq : U8RequestNoUrlParameter
    {
        public Cbdocvo cbdocvo { get; set; }

    }

    /// <summary>
    /// As in the other queries, page_size defaults to "1" and blank filters are empty strings.
    /// </summary>
    public class KSDAQueryReq : U8RequestNoUrlParameter
    {

        /// <summary>
        /// 客户编码
        /// </summary>
        public string custcode { get; set; } = "";

        /// <summary>
        /// 客户名称
        /// </summary>
        public string custname { get; set; } = "";

        /// <summary>
        /// 客户简称
        /// </summary>
        public string custshortname { get; set; } = "";

        /// <summary>
        /// 操作时间结束
        /// </summary>
        public string endCreatetime { get; set; } = "";

        /// <summary>
        /// 时间戳结束
        /// </summary>
        public string endTs { get; set; } = "";

        /// <summary>
        /// 查询页码
        /// </summary>
        public string page_now { get; set; } = "";

        /// <summary>
        /// 查询页数
        /// </summary>
        public string page_size { get; set; } = "1";

        /// <summary>
        /// 永久地区
        /// </summary>
        public string pk_areacl { get; set; } = "";

        /// <summary>
        /// 操作时间开始
        /// </summary>
        public string startCreatetime { get; set; } = "";

        /// <summary>
        /// 时间戳开始
        /// </summary>
        public string startTs { get; set; } = "";

        /// <summary>
        /// 纳税人属性
        /// </summary>
        public string taxpayer { get; set; } = "";
    }

    public class KSDAAssignReq : U8RequestNoUrlParameter
    {
        /// <summary>
        /// Assigns existing customer records to companies, one entry per company and customer pair.
        /// </summary>
        public Custbasvo[] custbasvo { get; set; }
    }

    /// <summary>
    /// A customer record: the main data plus its lists of addresses and bank accounts.
    /// </summary>
    public class Cbdocvo
    {

        public Addr[] addrs { get; set; }
        public Bank[] banks { get; set; }
        public Parentvo parentvo { get; set; }
    }

    public class Addr
    {

        /// <summary>
        /// 地址名称
        /// </summary>
        public string addrname { get; set; }

        /// <summary>
        /// 默认标识
        /// </summary>
        public string defaddrflag { get; set; }

        /// <summary>
        /// 地区 类型编码
        /// </summary>
        public string pk_areacl { get; set; }
    }

    public class Bank
    {

        /// <summary>
        /// 银行账户名
        /// </summary>
        public string accname { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string account { get; set; }

        /// <summary>
        /// 默认标识
        /// </summary>
        public string defflag { get; set; }
    }

    public class Parentvo
    {

        /// <summary>
        /// 客户档案永久主键
        /// </summary>
        public string pk_cubasdoc { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string creator { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string custcode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string custname { get; set; }

        /// <summary>
        /// 客户属性
        /// </summary>
        public string custprop { get; set; }

        /// <summary>
        /// 客户简称
        /// </summary>
        public string custshortname { get; set; }


        /// <summary>
        /// 永久地区
        /// </summary>
        public string pk_areacl { get; set; }


        /// <summary>
        /// 建档人
        /// </summary>
        public string pk_corp1 { get; set; }
        /// <summary>
        /// 地区类型编码
        /// </summary>
        public string areacl_code { get; set; }



    }


    /// <summary>
    /// pk_cubasdoc should be an existing customer key such as Parentvo.pk_cubasdoc.
    /// </summary>
    public class Custbasvo
    {
        public string pk_corp { get; set; }
        public string pk_cubasdoc { get; set; }
        public string custprop { get; set; }
    }
}
