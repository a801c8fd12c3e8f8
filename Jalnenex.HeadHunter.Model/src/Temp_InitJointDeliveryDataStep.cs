/*
 * Holds a staff id and a creation time under an int Id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Temp_InitJointDeliveryDataStep
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public System.DateTime CreateTime { get; set; }
    }
}
