namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Two ResumeEmail objects are equal when their Email strings match, whatever the other fields
    /// hold.
    /// </summary>
    public class ResumeEmail : ResumeContact
    {
        public ResumeEmail()
        {
            IsMember = false;
        }

        public override bool Equals(object obj)
        {
            var other = obj as ResumeEmail;
            if (other == null)
            {
                return false;
            }
            return other.Email == this.Email;
        }

        /// <summary>
        /// The hash comes from Email, matching Equals, so two equal emails land in the same bucket
        /// of a hash set or dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            return Email == null ? 0 : Email.GetHashCode();
        }

        public string Email { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
