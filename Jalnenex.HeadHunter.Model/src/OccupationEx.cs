/*
 * Repeats each field of Occupation, including nullable ParentId, the two pinyin strings and the
 * IsDel flag, and adds a CreateTime stamp.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class OccupationEx
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public int? ParentId { get; set; }
        public bool IsDel { get; set; }
        public string FullPinYin { get; set; }
        public string FirstPinYin { get; set; }
        public int Sort { get; set; }
        public string Source { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
