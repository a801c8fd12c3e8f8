/*
 * Links one company to an industry by string id and keeps the industry name with it.
 */
using System.Data.Entity;



namespace Jalnenex.HeadHunter.Model
{
    public class CompanyGoodIndustry
    {
        public int CompanyId { get; set; }

        public virtual Company Company { get; set; }

        public string IndustryId { get; set; }

      
        public string IndustryName { get; set; }
    }
}
