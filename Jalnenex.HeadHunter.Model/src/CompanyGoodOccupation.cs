/*
 * Links one company to an occupation, keyed by an int id unlike the string ids of the industry and
 * location links.
 */
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyGoodOccupation
    {
        public int CompanyId { get; set; }

        public virtual Company Company { get; set; }

        public int OccupationId { get; set; }

       
        public string OccupationName { get; set; }
    }
}
