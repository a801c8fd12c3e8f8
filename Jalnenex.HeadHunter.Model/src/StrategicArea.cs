/*
 * Describes a strategic area by name, with an optional staff id and name and an optional
 * HRBPManager id, and holds the Regions in it.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{

    public partial class StrategicArea
    {
        public StrategicArea()
        {
            // Starts empty, not null; the setter is public, so a caller can still replace it.
            this.Regions = new HashSet<Region>();
        }

        public int Id { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public string StrategicAreaName { get; set; }
        public Nullable<int> StrategicAreaStaffId { get; set; }
        public string StrategicAreaStaffName { get; set; }
        public Nullable<int> HRBPManager { get; set; }

        public virtual ICollection<Region> Regions { get; set; }
    }
}
