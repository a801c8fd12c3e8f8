/*
 * Defines a talent's language entry, with a check that rejects an empty or "00" language or
 * proficiency and an update that copies only those two ids, leaving SortOrder and the owner's
 * update time unchanged.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class TalentLanguage : EntityBase
    {
        public int Id { get; set; }
        public int TalentId { get; set; }
        public string LanguageId { get; set; }
        public string ProficiencyId { get; set; }
        public byte SortOrder { get; set; }

        public string Check()
        {
            return new Validator<TalentLanguage>(this)
                .Validate(s => string.IsNullOrEmpty(s.LanguageId) || s.LanguageId == "00", "请选择语言！")
                .Validate(s => string.IsNullOrEmpty(s.ProficiencyId) || s.ProficiencyId == "00", "请选择语言熟悉程度！")
                .ErrorMessageString;
        }

        public void Update(TalentLanguage tl)
        {
            this.LanguageId = tl.LanguageId;
            this.ProficiencyId = tl.ProficiencyId;
        }

        public virtual Talent Talent { get; set; }
    }
}
