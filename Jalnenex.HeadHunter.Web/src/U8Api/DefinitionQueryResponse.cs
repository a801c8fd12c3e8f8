/*
 * Query response for custom document entries with no error fields. data holds the counts and an
 * array of FullDefdoc results, each a parent with its children.
 */
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class DefinitionQueryResponse
    {

        public string status { get; set; }
        public DefinitionQueryDataResponse data { get; set; }
    }

    public class DefinitionQueryDataResponse
    {

        public int allcount { get; set; }
        public int retcount { get; set; }
        public FullDefdoc[] datas { get; set; }
    }
}
