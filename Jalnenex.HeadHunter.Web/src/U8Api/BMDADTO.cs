/*
 * Compact department record; Code, Name and CompanyCode default to empty strings, PKDeptdoc to
 * null.
 */
namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class BMDADTO
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string CompanyCode { get; set; } = "";
        public string PKDeptdoc { get; set; }
        public int DeptType { get; set; }
    }
}
