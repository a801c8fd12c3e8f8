using System.Collections.Generic;

namespace Brilavan
{
	/// <summary>
	/// Company, Description and Duty are merged into one duty text by
	/// BrilavanResumeProjectAdapter.GetDuty.
	/// </summary>
	public class BrilavanResumeProject
	{
		public KeyValuePair<string, DateRange> DateRange
		{
			get;
			set;
		}

		public string ProjectName
		{
			get;
			set;
		}

		public string JobTitle
		{
			get;
			set;
		}

		public string Company
		{
			get;
			set;
		}

		public string Description
		{
			get;
			set;
		}

		public string Duty
		{
			get;
			set;
		}

		public string Performance
		{
			get;
			set;
		}
	}
}
