/*
 * Stores one browse record: a staff member, a DataId, a time and an integer Type.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class NetSchoolBrowseRecord
    {
        public int Id { get; set; }
        public int DataId { get; set; }
        public int StaffId { get; set; }
        public DateTime RecordTime { get; set; }
        public int Type { get; set; }
    }
}
