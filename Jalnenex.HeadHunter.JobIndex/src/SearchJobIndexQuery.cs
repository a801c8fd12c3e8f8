/*
 * Carries job search criteria, mixing properties with public fields; the nullable salary bounds
 * let either end of the range be left unset.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class SearchJobIndexQuery
    {
        //页号
        public int Page { get; set; }
        //每页数量
        public int PageSize { get; set; }
        //关键字
        public string KeyWords;
        //行业查询
        public string Industry { get; set; }
        //职业类别查询
        public string Occupation { get; set; }
        //学历查询
        public string EducationLevel;
        //薪酬查询
        public int? SalaryFrom;
        /// <summary>
        /// A null bound leaves that end of the salary range open.
        /// </summary>
        public int? SalaryTo;
        //工作地点查询
        public string Location ;
        //工作年限查询
        public int WorkingLifeTo;
        /// <summary>
        /// Non-nullable, so an unset working-life bound defaults to zero, unlike the salary bounds.
        /// </summary>
        public int WorkingLifeFrom;
        //公司性质
        public string CompanyNature;
        //发布时间
        public int WithinDay;
        //排序
        public int OrderField;
    }
}
