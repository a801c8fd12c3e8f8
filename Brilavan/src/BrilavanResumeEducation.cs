/*
 * Holds one parsed education entry; date range and education type are pairs whose Value the
 * adapters read.
 */
using System.Collections.Generic;

namespace Brilavan
{
	public class BrilavanResumeEducation
	{

		public KeyValuePair<string, DateRange> DateRange
		{
			get;
			set;
		}

		public string SchoolName
		{
			get;
			set;
		}

		public string Major
		{
			get;
			set;
		}

		public KeyValuePair<string, string> EducationType
		{
			get;
			set;
		}
	}
}
