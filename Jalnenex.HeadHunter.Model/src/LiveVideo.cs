/*
 * Live video stream entry with a name, stream URL, owning company id, sort position, and an
 * optional device serial and cover image. The two CreateLiveVideo factories build instances with
 * an object initializer and perform no validation, and both leave LiveVideoId at 0.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class LiveVideo
    {
        /// <summary>
        /// 视屏直播ID
        /// </summary>
        public int LiveVideoId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 直播地址
        /// </summary>
        public string LiveUrl { get; set; }

        /// <summary>
        /// 授课公司ID
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 排序 
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 设备序列号
        /// </summary>
        public string DeviceSerial { get; set; }


        /// <summary>
        ///视频封面url
        /// </summary>
        public string ImageUrl { get; set; }

        public LiveVideo() { }
        /// <summary>
        /// 创建视屏直播
        /// </summary>        
        public static LiveVideo CreateLiveVideo(string name, string liveurl, int companyid,int sort)
        {
            // Leaves DeviceSerial and ImageUrl null; the six-argument overload sets them.
            return new LiveVideo()
            {
                Name = name,
                LiveUrl = liveurl,
                CompanyId = companyid,
                Sort=sort
            };
        }
        /// <summary>
        /// 创建视屏直播
        /// </summary>        
        public static LiveVideo CreateLiveVideo(string name, string liveurl, int companyid, int sort,string deviceSerial,string imageUrl)
        {
            // Sets every property except LiveVideoId; null or empty strings are stored exactly as
            // given.
            return new LiveVideo()
            {
                Name = name,
                LiveUrl = liveurl,
                CompanyId = companyid,
                DeviceSerial = deviceSerial,
                Sort=sort,
                ImageUrl = imageUrl
            };
        }
    }
}
