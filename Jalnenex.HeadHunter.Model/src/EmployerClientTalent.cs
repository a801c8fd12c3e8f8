/*
 * Links a resume to a job and a client with an integer Level, all as plain ints.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class EmployerClientTalent
    {

        public int Id { get; set; }
        public int JobId { get; set; }
        public int ResumeId { get; set; }
        public int ClientId { get; set; }
        public int Level { get; set; }

    }
}
