/*
 * Wraps one raw language code and resolves it against LanguageMap: the type is the matched
 * JalnenexCode, and the proficiency is a fixed "1" for any known language and null for an unknown
 * one.
 */
using System.Linq;

namespace Brilavan.Adapter
{
	public class BrilavanResumeLanguageAdapter : IResumeLanguageAdapter
	{

		private string language;

		public BrilavanResumeLanguageAdapter(string language)
		{
			this.language = language;
		}

		public string GetLanguageType()
		{
			var values = AdaptionHelper.LanguageMap.FirstOrDefault(l => l.Code == this.language);
			if (values == null)
			{
				return null;
			}

			return values.JalnenexCode;
		}

		public string GetProficiency()
		{
			var values = AdaptionHelper.LanguageMap.FirstOrDefault(l => l.Code == this.language);
			if (values == null)
			{
				return null;
			}

			return "1";
		}
	}
}
