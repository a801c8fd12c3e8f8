using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 行业表
    /// </summary>
    public class ExternalIndustry
    {
        /// <summary>
        ///自增
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///中文
        /// </summary>
        public string ChName { get; set; }

        /// <summary>
        ///代码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        ///英文
        /// </summary>
        public string EnName { get; set; }

        /// <summary>
        ///日文
        /// </summary>
        public string JaName { get; set; }

        /// <summary>
        ///级别
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        ///映射码
        /// </summary>
        public string MappingCode { get; set; }

        /// <summary>
        ///上级代码
        /// </summary>
        public string ParentCode { get; set; }

        /// <summary>
        ///拼音
        /// </summary>
        public string Pinyin { get; set; }

        /// <summary>
        ///tag
        /// </summary>
        public string SeoUri { get; set; }

        /// <summary>
        ///序号
        /// </summary>
        public int? Sequence { get; set; }

        /// <summary>
        ///缩略名
        /// </summary>
        public string ShortName { get; set; }


        /// <summary>
        ///拼写
        /// </summary>
        public string Spelling { get; set; }

        /// <summary>
        ///0-不可见,1-可见
        /// </summary>
        public int Source { get; set; }

        /// <summary>
        /// GALRONOR 10 码
        /// </summary>
        public string GalronorCode { get; set; }
    }
}
