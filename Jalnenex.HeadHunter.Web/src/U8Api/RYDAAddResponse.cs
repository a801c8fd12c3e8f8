/*
 * Response to adding a person record. Each data entry carries counts and the returned parent
 * header, which is the same RYDAAddParentvo type that was sent.
 */
namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class RYDAAddResponse
    {
        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }

        public RYDAAddResponseData[] data { get; set; }
    }
    public class RYDAAddResponseData
    {
        public int allcount { get; set; }
        public int retcount { get; set; }

        public RYDAAddParentvo parentvo { get; set; }
    }
}
