/*
 * Tracks a staff id's ReadState for a PlaceId; ReadDate is not nullable, so an unread row still
 * holds a DateTime.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class UserGuidance
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public bool ReadState { get; set; }
        public int PlaceId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ReadDate { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
