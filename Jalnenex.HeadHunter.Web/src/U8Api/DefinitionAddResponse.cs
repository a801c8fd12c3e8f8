/*
 * Add response for custom document entries: status, error fields and the returned array of Defdoc
 * entries.
 */
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class DefinitionAddResponse
    {

        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }

        public string stacktrace { get; set; }
        public Defdoc[] data { get; set; }
    }
}
