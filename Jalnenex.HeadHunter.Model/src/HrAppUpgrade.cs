/*
 * Records one HR client app release: the app type (0 is Android), an integer version, a
 * description and a URL.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// HR客户端升级记录
    /// </summary>
    public class HrAppUpgrade
    {
        public int HrAppUpgradeId { get; set; }

        /// <summary>
        /// 0 安卓app
        /// </summary>
        public int AppType { get; set; }

        public int AppVersion { get; set; }

        public string AppDesc { get; set; }

        public string AppUrl { get; set; }

    }
}
