/*
 * Stores a member's resume entry: a Name, an integer State, option and creation times, and Date
 * kept as a string rather than a DateTime.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MemberResume
    {
        public int Id { get; set; }
        public int MemberId { get; set; }
        public string Date { get; set; }
        public int State { get; set; }
        public System.DateTime OptionTime { get; set; }
        public System.DateTime CreatTime { get; set; }
        public string Name { get; set; }
    }
}
