/*
 * Stores one collection record with the same five fields as the browse record: Id, DataId, time,
 * StaffId and Type.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class NetSchoolCollectionRecord
    {
        public int Id { get; set; }
        public int DataId { get; set; }
        public DateTime RecordTime { get; set; }
        public int StaffId { get; set; }
        public int Type { get; set; }
    }
}
