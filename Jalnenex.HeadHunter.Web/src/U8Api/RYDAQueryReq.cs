/*
 * Filters for a person query. page_size is an int with no initializer, so it is 0 unless set.
 */
namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class RYDAQueryReq:U8RequestNoUrlParameter
    {
        public string corpcode { get; set; }

        public string psncode { get; set; }

        public string psnname { get; set; }

        public int page_size { get; set; }
    }
}
