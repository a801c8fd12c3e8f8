/*
 * Exposes one parsed education entry through IResumeEducationAdapter, passing school, major and
 * date range straight through and mapping the EducationType code to a JalnenexCode and an MBA
 * flag.
 */
using System.Linq;

namespace Brilavan.Adapter
{
	public class BrilavanResumeEducationAdapter : IResumeEducationAdapter
	{

		private BrilavanResumeEducation education;

		public BrilavanResumeEducationAdapter(BrilavanResumeEducation education)
		{
			this.education = education;
		}

		public DateRange GetDateRange()
		{
			// Returns the DateRange half of the pair; its string Key is not read.
			return education.DateRange.Value;
		}

		public string GetInstitution()
		{
			return education.SchoolName;
		}

		public string GetStudyField()
		{
			return education.Major;
		}

		public string GetEducationLevel()
		{
			if (education.EducationType.Value == null)
			{
				return null;
			}

			var map = AdaptionHelper.EducationLevelMap.FirstOrDefault(r => r.Code == education.EducationType.Value);
			if (map == null)
			{
				return null;
			}

			return map.JalnenexCode;
		}

		public string GetMBAStatus()
		{
			// A null or empty code gives null, "020" gives "1", any other gives "0".
			return AdaptionHelper.GetMBAStatus(education.EducationType.Value);
		}
	}
}
