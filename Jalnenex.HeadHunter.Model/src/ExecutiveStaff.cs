/*
 * Holds a displayable profile: name, title, duty, long and short introductions, photo URL and
 * category, plus an integer display status and sort order, the linked staff id, an English first
 * name and an integer position type.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ExecutiveStaff
    {
        public int Id { get; set; }
        
        public string Name { get; set; }
        
        public string Title { get; set; }
        
        public string Duty { get; set; }
        
        public string Introduction { get; set; }
        
        public string SimplyIntroduce { get; set; }
        
        public string PhotoUrl { get; set; }
        
        public string Category { get; set; }
        
        public int DisplayStatus { get; set; }
        
        public int DisplaySortOrder { get; set; }
        
        public int StaffId { get; set; }
        
        public string EnFirstName { get; set; }
        
        public int PositationType { get; set; }
    }
}
