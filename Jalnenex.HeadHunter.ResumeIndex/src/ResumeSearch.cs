using System;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    /// <summary>
    /// Search record for one education entry of a résumé. Several entries can share the same
    /// resumeid. Every yes/no trait is Boolean? so that null (not set) stays distinct from false; a
    /// filter that tests for false will not match null entries. datefrom and dateto are not
    /// nullable, so an entry built without them holds DateTime.MinValue, which a date-range filter
    /// would treat as a real, very early date. Likewise educationlevelid and countrytype hold 0
    /// when never assigned. year is a float, so a length of study such as 1.5 fits. Nothing here
    /// checks that dateto is on or after datefrom, or that ishighest and isless are not both true.
    /// </summary>
    public class Search_Edus
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        public int resumeid { get; set; }
        /// <summary>
        /// MBA就读状态
        /// </summary>
        public string mbastatus { get; set; }
        /// <summary>
        /// 是否最高学历
        /// </summary>
        public Boolean? ishighest { get; set; }
        /// <summary>
        /// 是否非最高学历
        /// </summary>
        public Boolean? isless { get; set; }
        /// <summary>
        /// 是否统招
        /// </summary>
        public Boolean? unifiedadmission { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime datefrom { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime dateto { get; set; }
        /// <summary>
        /// 学制
        /// </summary>
        public float year { get; set; }
        /// <summary>
        /// 院校
        /// </summary>
        public string institution { get; set; }
        /// <summary>
        /// 学历ID
        /// </summary>
        public int educationlevelid { get; set; }
        /// <summary>
        /// 国家类型
        /// </summary>
        public int countrytype { get; set; }
        /// <summary>
        /// 是否985
        /// </summary>
        public Boolean? is985 { get; set; }
        /// <summary>
        /// 是否211
        /// </summary>
        public Boolean? is211 { get; set; }
        /// <summary>
        /// 是否双一流
        /// </summary>
        public Boolean? isdouble { get; set; }
        /// <summary>
        /// QS500
        /// </summary>
        public Boolean? qs500 { get; set; }
        /// <summary>
        /// QS200
        /// </summary>
        public Boolean? qs200 { get; set; }
        /// <summary>
        /// QS100
        /// </summary>
        public Boolean? qs100 { get; set; }
        /// <summary>
        /// 是否民办
        /// </summary>
        public Boolean? isminban { get; set; }
        /// <summary>
        /// 是否独立院校
        /// </summary>
        public Boolean? isduliyuanxiao { get; set; }
        /// <summary>
        /// 是否一本
        /// </summary>
        public Boolean? isyiben { get; set; }
        /// <summary>
        /// 是否二本
        /// </summary>
        public Boolean? iserben { get; set; }
        /// <summary>
        /// 是否八大美院
        /// </summary>
        public Boolean? isbadameiyuan { get; set; }
    }

    /// <summary>
    /// 搜简历Exps对象
    /// </summary>
    public class Search_Exps
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        public int resumeid { get; set; }
        /// <summary>
        /// 公司或者组织名称
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 是否财富500强
        /// </summary>
        public Boolean? is500qiang { get; set; }
        /// <summary>
        /// 是否高新科技
        /// </summary>
        public Boolean? ishightech { get; set; }
        /// <summary>
        /// 是否上市公司
        /// </summary>
        public Boolean? islisted { get; set; }
        /// <summary>
        /// 是否小巨人
        /// </summary>
        public Boolean? islittlegiant { get; set; }
        /// <summary>
        /// 是否央企
        /// </summary>
        public Boolean? issoe { get; set; }
    }
}
