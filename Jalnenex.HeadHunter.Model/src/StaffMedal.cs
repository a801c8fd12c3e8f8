/*
 * Records a medal granted to one staff member, with its display text and data. New records start
 * unread and not deleted, stamped with the current time.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;

    public class StaffMedal {
        public StaffMedal() {
            CreatedTime = DateTime.Now;
            IsDeleted = false;
            IsRead = false;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor without chaining to it, so a
        /// change to either constructor must be copied into the other.
        /// </summary>
        public StaffMedal(string name, string description, string data, int medalId, int staffId) {
            Name = name;
            Description = description;
            Data = data;
            MedalId = medalId;
            StaffId = staffId;
            CreatedTime = DateTime.Now;
            IsDeleted = false;
            IsRead = false;
        }

        public int Id { get; set; }
        public int MedalId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreatedTime { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public bool IsRead { get; set; }
        public string Data { get; set; }
        public bool IsDeleted { get; set; }
        public virtual Medal Medal { get; set; }
    }
}
