/*
 * Query checks used before saving a talent's mobile number or email. Each returns true when the
 * value can be used. A conflict exists only when another talent with status 2, 3 or 4 already has
 * the same value.
 */
namespace Jalnenex.HeadHunter.Model {
    using System.Linq;

    public static class TalentExtension {
        public static bool IsEditMobileNumber(this IQueryable<Talent> query, string mobileNumber, int? talentId) {
            // A null or empty value is always accepted without querying.
            if (string.IsNullOrEmpty(mobileNumber)) {
                return true;
            }
            query = query.Where(s => s.MobileNumber.Equals(mobileNumber));
            // When editing, the talent's own record is excluded so it does not conflict with
            // itself.
            if (talentId.HasValue) {
                query = query.Where(s => s.Id != talentId);
            }
            return !query.Any(s => s.Status == 2 || s.Status == 3 || s.Status == 4);
        }

        public static bool IsEditEmail(this IQueryable<Talent> query, string email, int? talentId) {
          if (string.IsNullOrEmpty(email)) {
                return true;
            }
            query = query.Where(s => s.Email.Equals(email));
            if (talentId.HasValue) {
                query = query.Where(s => s.Id != talentId);
            }
            return !query.Any(s => s.Status == 2 || s.Status == 3 || s.Status == 4);
        }
    }
}
