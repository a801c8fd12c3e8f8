/*
 * Holds a subset of JobIndex's values, namely title, id, locations and salary range, with no Solr
 * attributes.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class JobIndexDocument
    {
            public string Title { get; set; }
            public int JobId { get; set; }
            public string[] Locations { get; set; }
            public int SalaryFrom { get; set; }
            public int SalaryTo { get; set; }
    }
}
