/*
 * Links one company to a location by string id and keeps the location name with it.
 */
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyGoodLocation
    {
        public int CompanyId { get; set; }

        public virtual Company Company { get; set; }

        public string LocationId { get; set; }

       
        public string LocationName { get; set; }

    }
}
