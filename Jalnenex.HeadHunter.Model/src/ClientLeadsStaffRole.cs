/*
 * Holds a per-staff, per-company setting with a decimal ConversionRate, an Enable switch and
 * creation and edit times.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsStaffRole
    {
        public int ID { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// ConversionRate is decimal and no range is enforced here.
        /// </summary>
        public decimal ConversionRate { get; set; }
        public bool Enable { get; set; }
        public System.DateTime CreatTime { get; set; }
        public System.DateTime EditTime { get; set; }
    }
}
