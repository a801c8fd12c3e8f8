/*
 * Default placeholder image paths. The first four are site-relative and include a separate big
 * image for women. The Office3_ constants are absolute URLs to the same big, middle and small
 * images on one host, with no women's variant.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class PhotoDefault
    {
        public const string BigPhotoUrl = "/static/images/defaultphoto_big.gif";
        public const string BigWomenPhotoUrl = "/static/images/defaultphoto_big_women.gif";
        public const string MiddlePhotoUrl = "/static/images/defaultphoto_middle.gif";
        public const string SmallPhotoUrl = "/static/images/defaultphoto_small.gif";

        public const string Office3_BigPhotoUrl = "http://staff.huade.example/static/images/defaultphoto_big.gif";
        public const string Office3_MiddlePhotoUrl = "http://staff.huade.example/static/images/defaultphoto_middle.gif";
        public const string Office3_SmallPhotoUrl = "http://staff.huade.example/static/images/defaultphoto_small.gif";
    }
}
