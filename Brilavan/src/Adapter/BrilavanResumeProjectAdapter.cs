/*
 * Presents one parsed project through IResumeProjectAdapter, passing most fields through and
 * building the duty text from company, description and duty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brilavan.Adapter
{
	public class BrilavanResumeProjectAdapter : IResumeProjectAdapter
	{

		private BrilavanResumeProject sp;

		public BrilavanResumeProjectAdapter(BrilavanResumeProject sp)
		{
			this.sp = sp;
		}

		public DateRange GetDateRanage()
		{
			return sp.DateRange.Value;
		}

		public string GetProjectName()
		{
			return sp.ProjectName;
		}

		public string GetJobTitle()
		{
			return sp.JobTitle;
		}

		public string GetDuty()
		{
			var str = new List<string>();

			if (!string.IsNullOrWhiteSpace(sp.Company))
			{
				str.Add(string.Format("公司名称：\n{0}", sp.Company));
			}

			if (!string.IsNullOrWhiteSpace(sp.Description))
			{
				str.Add(string.Format("项目描述：\n{0}", sp.Description));
			}

			if (!string.IsNullOrWhiteSpace(sp.Duty))
			{
				str.Add(string.Format("项目职责：\n{0}", sp.Duty));
			}

			// Blank sections are left out and the rest are joined by newlines, each as its label
			// line then its text; if all three are blank the result is an empty string.
			return string.Join("\n", str);
		}

		public string GetPerformance()
		{
			return sp.Performance;
		}
	}
}
