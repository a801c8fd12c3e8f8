/*
 * Presents a Brilavan resume parser's output through IResumeAdapter, calling the parser afresh in
 * every getter and keeping no other state. Coded fields such as industry, location, gender,
 * education level, work status and occupation are looked up by their Value in the AdaptionHelper
 * maps and replaced by the matching JalnenexCode, with null when nothing matches. List getters
 * return null for a null source list and drop items whose code has no match. Work, education,
 * language and project entries are wrapped one by one in their own adapter classes, and salaries
 * pass through AdaptionHelper.ParseSalary to become annual figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brilavan.Adapter
{
	public class BrilavanResumeAdapter : IResumeAdapter
	{
		/// <summary>
		/// 猎头网html
		/// </summary>
		private IBrilavanResumeParser parser;

		/// <summary>
		/// 猎头网html
		/// </summary>
		public BrilavanResumeAdapter(IBrilavanResumeParser resumeParser)
		{
			this.parser = resumeParser;
		}

		public string GetName()
		{
			return this.parser.GetName();
		}

		public List<string> GetDesiredIndustries()
		{
			var di = this.parser.GetDesiredIndustries();
			// A null list from the parser gives null, while a list whose codes all miss
			// IndustryMap gives an empty list.
			if (di == null)
			{
				return null;
			}

			var industrys = new List<string>();
			di.ForEach(industry =>
			{
				// The first map entry whose Code equals the item's Value is used; items with no
				// match are dropped, so the result can be shorter than the input.
				var value = AdaptionHelper.IndustryMap.FirstOrDefault(map => map.Code == industry.Value);
				if (value == null)
				{
					return;
				}

				industrys.Add(value.JalnenexCode);
			});

			return industrys;
		}

		public List<IResumeWorkAdapter> GetWorks()
		{
			var works = this.parser.GetWorks();
			if (works == null)
			{
				return null;
			}

			var list = new List<IResumeWorkAdapter>();
			works.ForEach(sw =>
			{
				var details = sw.Details;

				// Each source work entry is flattened into its Details: two entries with three
				// details each give six work adapters.
				details.ForEach(swd =>
				{
					list.Add(new BrilavanResumeWorkAdapter(swd));
				});
			});

			return list;
		}

		public List<IResumeEducationAdapter> GetEducations()
		{
			var ses = this.parser.GetEducations();
			if (ses == null)
			{
				return null;
			}

			var list = new List<IResumeEducationAdapter>();
			ses.ForEach(se =>
			{
				list.Add(new BrilavanResumeEducationAdapter(se));
			});

			return list;
		}

		public List<IResumeLanguageAdapter> GetLanguages()
		{
			var sls = this.parser.GetLanguages();
			if (sls == null)
			{
				return null;
			}

			var list = new List<IResumeLanguageAdapter>();
			sls.ForEach(sl =>
			{
				list.Add(new BrilavanResumeLanguageAdapter(sl));
			});

			return list;
		}

		public string GetLiveLocation()
		{
			var location = this.parser.GetLiveLocation();
			// A null or empty code and a code missing from LocationMap both give null.
			if (string.IsNullOrEmpty(location.Value))
			{
				return null;
			}

			var value = AdaptionHelper.LocationMap.FirstOrDefault(o => o.Code == location.Value);
			if (value == null)
			{
				return null;
			}

			return value.JalnenexCode;
		}

		public string GetGender()
		{
			var gender = this.parser.GetGender();
			if (string.IsNullOrEmpty(gender.Value))
			{
				return null;
			}

			var value = AdaptionHelper.GenderMap.FirstOrDefault(o => o.Code == gender.Value);
			if (value == null)
			{
				return null;
			}

			return value.JalnenexCode;
		}

		public string GetEducationLevel()
		{
			var education = this.parser.GetEducationLevel();
			// Whitespace-only codes also count as missing here, unlike the location and gender
			// checks.
			if (string.IsNullOrWhiteSpace(education.Value))
			{
				return null;
			}

			var map = AdaptionHelper.EducationLevelMap.FirstOrDefault(o => o.Code == education.Value);
			if (map == null)
			{
				return null;
			}

			return map.JalnenexCode;
		}

		public DateTime? GetBirthdate()
		{
			var time = this.parser.GetLastUpdatedTime();
			var age = this.parser.GetAge();
			// The birth date is estimated as 1 January of the last-update year minus the age: age
			// 30 with an update year Y gives year Y−30. Either value missing gives null.
			if (time.Value != null && age.Value != null)
			{
				return new DateTime(time.Value.Value.Year - age.Value.Value, 01, 01);
			}

			return null;
		}

		public int? GetYearsExperience()
		{
			var yoe = this.parser.GetYearsExperience();
			if (!yoe.Value.HasValue)
			{
				return null;
			}

			return yoe.Value;
		}

		public int? GetAnnualSalary()
		{
			var salary = this.parser.GetSalary();
			if (!salary.Value.HasValue)
			{
				return null;
			}

			// Yields the annual figure, e.g. 10000 a month with no month count gives 120000.
			return AdaptionHelper.ParseSalary(salary.Value.Value);
		}

		public string GetWorkStatus()
		{
			var time = this.parser.GetWorkStatus();
			if (time.Value == null)
			{
				return null;
			}

			var value = AdaptionHelper.WorkStatusMap.FirstOrDefault(o => o.Code == time.Value);
			if (value == null)
			{
				return null;
			}

			return value.JalnenexCode;
		}

		public string GetStatements()
		{
			return this.parser.GetStatements();
		}

		public SalaryRange? GetDesiredSalary()
		{
			var ds = this.parser.GetDesiredSalary();
			if (!ds.Value.HasValue)
			{
				return null;
			}

			// One desired salary becomes a range with equal ends: 8000 over 12 months gives From =
			// To = 96000.
			var salary = AdaptionHelper.ParseSalary(ds.Value.Value);
			return new SalaryRange()
			{
				From = salary,
				To = salary,
			};
		}

		public string GetResumeCode()
		{
			// Returns only the Value of the resume-code pair.
			return parser.GetResumeCode().Value;
		}

		public DateTime? GetLastUpdatedTime()
		{
			return this.parser.GetLastUpdatedTime().Value;
		}

		public string GetRecentCompany()
		{
			return this.parser.GetRecentCompany();
		}

		public string GetRecentIndustry()
		{
			var industry = this.parser.GetRecentIndustry();
			if (industry.Value == null)
			{
				return null;
			}

			var value = AdaptionHelper.IndustryMap.FirstOrDefault(o => o.Code == industry.Value);
			if (value == null)
			{
				return null;
			}

			return value.JalnenexCode;
		}

		public string GetRecentOccupation()
		{
			var occupation = this.parser.GetRecentOccupation();
			if (occupation.Value == null)
			{
				return null;
			}

			var value = AdaptionHelper.OccupationMap.FirstOrDefault(o => o.Code == occupation.Value);
			if (value == null)
			{
				return null;
			}

			return value.JalnenexCode;
		}

		public string GetRecentJobTitle()
		{
			// Uses the Key of the same pair whose Value GetRecentOccupation maps through
			// OccupationMap.
			return this.parser.GetRecentOccupation().Key;
		}

		public List<string> GetDesiredLocations()
		{
			var dl = this.parser.GetDesiredLocations();
			if (dl == null)
			{
				return null;
			}

			var newList = new List<string>();
			// Unknown location codes are skipped in the same way as in GetDesiredIndustries.
			dl.ForEach(sourceItem =>
			{
				var value = AdaptionHelper.LocationMap.FirstOrDefault(map => map.Code == sourceItem.Value);
				if (value == null)
				{
					return;
				}

				newList.Add(value.JalnenexCode);
			});

			return newList;
		}

		public List<string> GetDesriedOccupations()
		{
			var ds = this.parser.GetDesiredOccupations();
			if (ds == null)
			{
				return null;
			}

			var newList = new List<string>();
			ds.ForEach(sourceItem =>
			{
				var value = AdaptionHelper.OccupationMap.FirstOrDefault(map => map.Code == sourceItem.Value);
				if (value == null)
				{
					return;
				}

				newList.Add(value.JalnenexCode);
			});

			return newList;
		}

		public List<IResumeProjectAdapter> GetProjects()
		{
			var projects = this.parser.GetProjects();

			if (projects == null)
			{
				return null;
			}

			var list = new List<IResumeProjectAdapter>();
			// One project adapter per parsed project, in source order.
			projects.ForEach(sp =>
			{
				list.Add(new BrilavanResumeProjectAdapter(sp));
			});

			return list;
		}
	}
}
