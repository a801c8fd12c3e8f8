/*
 * Request and record shapes for custom document entries. An add request wraps one Defdoc. A query
 * request filters by key, code, name, company and list key, each defaulting to an empty string. A
 * query result entry, FullDefdoc, pairs a parent header with its array of child Defdoc entries.
 */
namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class DefinitionAddReq : U8RequestNoUrlParameter
    {
        public Defdoc defdoc { get; set; }
    }

    public class DefinitionQueryReq : U8RequestNoUrlParameter
    {

        /// <summary>
        /// 编码
        /// </summary>
        public string primarykey { get; set; } = "";

        /// <summary>
        /// 档案编码
        /// </summary>
        public string doccode { get; set; } = "";

        /// <summary>
        /// 档案名称
        /// </summary>
        public string docname { get; set; } = "";

        /// <summary>
        /// 公司编码
        /// </summary>
        public string corpcode { get; set; } = "";

        /// <summary>
        /// 档案的永久主键
        /// </summary>
        public string pk_defdoclist { get; set; } = "";
    }

    public class FullDefdoc
    {
        public DefdocParentVO parentvo { get; set; }
        public Defdoc[] childrenvo { get; set; }
    }

    /// <summary>
    /// The parent header exposes only the iscorpcanchg flag.
    /// </summary>
    public class DefdocParentVO
    {
        public bool iscorpcanchg { get; set; }
    }


    /// <summary>
    /// Used by both requests and responses; only pk_defdoclist has a default, an empty string, and
    /// the other fields start as null.
    /// </summary>
    public class Defdoc
    {
        public string primarykey { get; set; }
        public string pk_defdoc { get; set; }

        /// <summary>
        /// 档案编码
        /// </summary>
        public string doccode { get; set; }

        /// <summary>
        /// 档案名称
        /// </summary>
        public string docname { get; set; }

        /// <summary>
        /// 所属公司永久主键
        /// </summary>
        public string pk_corp { get; set; }

        /// <summary>
        /// 帐套编码
        /// </summary>
        public string unitcode { get; set; }

        /// <summary>
        /// 帐套名称
        /// </summary>
        public string unitname { get; set; }

        /// <summary>
        /// 档案列表永久主键
        /// </summary>
        public string pk_defdoclist { get; set; } = "";
    }
}
