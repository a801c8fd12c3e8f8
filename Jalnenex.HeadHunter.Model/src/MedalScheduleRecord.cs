/*
 * Records a MedalId against a DataId, with the time the record was created.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MedalScheduleRecord
    {
        public int Id { get; set; }
        public int DataId { get; set; }
        public int MedalId { get; set; }
        public System.DateTime CreateTime { get; set; }
    }
}
