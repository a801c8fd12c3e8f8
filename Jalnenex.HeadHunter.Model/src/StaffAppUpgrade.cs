/*
 * Describes one app release: its type and version text, a description, a download URL, a path URL,
 * a creation time and a ForceUpdate int.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffAppUpgrade
    {
        public int StaffAppUpgradeId { get; set; }

        public int AppType { get; set; }

        public string AppVersion { get; set; }

        public string AppDesc { get; set; }

        public string AppUrl { get; set; }

        public DateTime? CreatedTime { get; set; }
        
        public int ForceUpdate { get; set; }

        public string PathUrl { get; set; }

    }
}
