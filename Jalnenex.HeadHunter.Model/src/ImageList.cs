/*
 * Image entry with its PC and mobile links and images, site type, sort order and top flag. Create
 * builds one and fills in defaults.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ImageList
    {
        /// <summary>
        /// Createtime takes the local DateTime.Now. An undefined site type becomes
        /// ImageListSiteType.Closed, and istop 0 becomes 2, so Create with istop 0 stores IsTop 2
        /// while istop 1 stays 1.
        /// </summary>
        public static ImageList Create(int imagetype, string mousetip, string pclink, string pcimageurl, string mblink, string mbimageurl, int sitetype, int sort, int istop)
        {
            return new ImageList()
            {
                Createtime = DateTime.Now,
                ImageType=imagetype,
                MouseTip=mousetip,
                PcLink=pclink,
                PcImageUrl=pcimageurl,
                MbLink=mblink,
                MbImageUrl=mbimageurl,
                SiteType=sitetype == ImageListSiteType.Undefined ? ImageListSiteType.Closed : sitetype,
                Sort=sort,
                IsTop = istop==0?2:istop
            };
        }

        public int ImageListId { get; set; }
        public int ImageType { get; set; }
        public String MouseTip { get; set; }
        public String PcLink { get; set; }
        public String PcImageUrl { get; set; }
        public String MbLink { get; set; }
        public String MbImageUrl { get; set; }
        public int SiteType { get; set; }
        public int Sort { get; set; }
        public DateTime Createtime { get; set; }
        public int IsTop { get; set; }


    }
}
