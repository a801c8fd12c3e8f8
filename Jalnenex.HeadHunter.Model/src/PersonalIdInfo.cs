/*
 * Holds identity-document details as strings, Birthdate included as text rather than a DateTime,
 * plus a photo URL.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class PersonalIdInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Gender { get; set; }
        public string Birthdate { get; set; }
        public string FazhengLocaion { get; set; }
        public string PIN { get; set; }
        public string PhotoUrl { get; set; }
    }
}
