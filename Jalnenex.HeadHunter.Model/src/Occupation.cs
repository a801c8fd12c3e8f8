/*
 * One node of a tree linked by nullable ParentId, holding Text, two pinyin forms of it, a Sort
 * value, a Source string and an IsDel flag.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class Occupation
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public int? ParentId { get; set; }
        public bool IsDel { get; set; }
        public string FullPinYin { get; set; }
        public string FirstPinYin { get; set; }
        public int Sort { get; set; }
        public string Source { get; set; }
    }
}
