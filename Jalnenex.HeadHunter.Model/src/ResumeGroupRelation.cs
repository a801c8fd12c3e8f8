/*
 * Places one resume into a resume group for a given staff member.
 */
namespace Jalnenex.HeadHunter.Model
{
 public class ResumeGroupRelation
 {
     public int Id { get; set; }
     public int GroupId { get; set; }
     public int ResumeId { get; set; }
     public int StaffId { get; set; }
 }
}
