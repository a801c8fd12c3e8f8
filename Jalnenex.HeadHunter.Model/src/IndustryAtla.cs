/*
 * One industry row that links to its parent only by the string ParentCode, not by an object
 * reference, and carries an int level, order and stream type.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class IndustryAtla
    {
        public int Id { get; set; }
        public string IndustryName { get; set; }
        public string IndustryCode { get; set; }
        public int IndustryLevel { get; set; }
        public int IndustryStreamType { get; set; }
        public string ParentCode { get; set; }
        public int IndustryOrder { get; set; }
        public string EstateName { get; set; }
        /// <summary>
        /// These four are nullable, so null stays distinct from 0; IsLastNode is an int, not a
        /// bool, so it can hold any number.
        /// </summary>
        public int? IndustryType { get; set; }
        public int? SystemClientCount { get; set; }
        public int? DeliverClientCount { get; set; }
        public int? IsLastNode { get; set; }
    }
}
