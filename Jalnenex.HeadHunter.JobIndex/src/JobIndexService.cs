/*
 * Wraps a Solr index of job postings, reached through SolrNet, with methods to read one posting,
 * add or replace postings, delete them by id or id range, and run several filtered, paged
 * searches. No state is kept between calls: each method fetches ISolrOperations<JobIndex> from the
 * common service locator, so a Solr connection for JobIndex must be registered before any method
 * runs. Writes commit at once, so the next search sees them. Searches build a list of criteria
 * that starts with statusid 1, join them with AND, apply paging and sorting through QueryOptions,
 * and return the page together with Solr's total hit count.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using CommonServiceLocator;
    using SolrNet;
    using SolrNet.Commands.Parameters;
    using SolrNet.Impl;

    #endregion

    /// <summary>
    /// Api
    /// </summary>
    public class JobIndexService
    {
        #region Get One Index       

        /// <summary>
        /// Get Single
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public JobIndex GetSignle(int jobId)
        {
            // Resolved on every call; nothing is cached on the instance, so each method depends on
            // the locator being set up before it is called.
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var query = new SolrQueryByField("id", jobId.ToString());
            // SingleOrDefault returns null when no document has this id and throws if the query
            // ever returns more than one.
            return solr.Query(query).SingleOrDefault();
        }

        #endregion

        #region Edit Index

        /// <summary>
        /// Edit One Index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool EditIndex(JobIndex index)
        {
            // Wraps the single posting in a one-element array so both overloads share the same
            // add-and-commit path; a null posting becomes an array holding null, which is not
            // empty and so gets past the check below.
            return this.EditIndex(new[] { index });
        }

        /// <summary>
        /// Edit Many Index
        /// </summary>
        /// <param name="indexes"></param>
        /// <returns></returns>
        public bool EditIndex(JobIndex[] indexes)
        {
            // Null or empty input returns false without contacting Solr, so false here means
            // nothing was sent.
            if (indexes == null || !indexes.Any())
            {
                return false;
            }

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            // Solr's add replaces any stored document with the same unique key, so this call both
            // inserts new postings and overwrites existing ones.
            solr.AddRange(indexes);
            // Commit makes the added documents visible to searches; without it, a search issued
            // right after this call might not see them.
            solr.Commit();
            return true;
        }

        /// <summary>
        /// Format Input
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private string FrmInputText(string input)
        {
            // Null or empty input yields an empty string rather than an empty group.
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // Splits the trimmed text on runs of whitespace, and the next line wraps each token in
            // asterisks and the whole in parentheses, so "  java  dev " becomes "(*java* *dev*)".
            // Input made only of spaces passes the check above, trims to "", splits into one empty
            // token and yields "(**)".
            var array = Regex.Split(input.Trim(), @"\s+");
            return string.Format("({0})", string.Join(" ", array.Select(s => "*" + s.Trim() + "*")));
        }

        #endregion

        #region Delete Index

        /// <summary>
        /// DeleteIndex
        /// </summary>
        /// <param name="jobIds"></param>
        public void DeleteIndex(string[] jobIds)
        {
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            // Deletes by unique key and commits at once; ids not present in the index match
            // nothing and are ignored by Solr.
            solr.Delete(jobIds);
            solr.Commit();
        }

        /// <summary>
        /// Delete By Range
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public void DeleteIndex(int from, int to)
        {
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            // Deletes every document whose id falls in the from..to range, whatever its status or
            // visibility, then commits.
            solr.Delete(new SolrQueryByRange<int>("id", from, to));
            solr.Commit();
        }

        #endregion

        /// <summary>
        /// GetHotJobs
        /// </summary>
        /// <param name="top"></param>
        /// <returns></returns>
        public string[] GetHotJobs(int top)
        {
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            // Only postings with statusid 1, isdisplay false and ispublic true are counted; no
            // QueryOptions are passed, so how many rows come back is left to Solr's defaults.
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                    new SolrQueryByField("isdisplay", "false"),
                    new SolrQueryByField("ispublic", "true")
                };
            var index = solr.Query(new SolrMultipleCriteriaQuery(queryArr, "AND"));
            // Groups the returned postings by exact title in memory, orders the groups by size and
            // keeps the first top titles; for titles A, A, B and top 1 the result is ["A"]. Ties
            // keep the order in which the groups first appear, because GroupBy keeps first-seen
            // order and OrderByDescending is stable.
            return index.GroupBy(s => s.Title).Select(s => new { Title = s.Key, Count = s.Count() }).OrderByDescending(s => s.Count).Take(top).Select(s => s.Title).ToArray();
        }

        /// <summary>
        /// Index Search
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<int> SelectJobIndex(SearchJobIndexQuery2 query)
        {
            // Every search here starts from statusid 1; since the list is never empty, the AND
            // query is always the one sent and the SolrQuery.All branch below is not reached.
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                };
            if (!string.IsNullOrEmpty(query.Industry))
            {
                // A single industry becomes a one-item list clause on industries; the location
                // below works the same way, and both must match when both are given.
                queryArr.Add(new SolrQueryInList("industries", new[] { query.Industry + "" }));
            }
            if (!string.IsNullOrEmpty(query.Location))
            {
                queryArr.Add(new SolrQueryInList("locations", new[] { query.Location + "" }));
            }


            // Paging is 1-based: Page 3 with PageSize 20 gives start 40 and 20 rows, i.e. hits 41
            // to 60. Only the id field is fetched because the caller receives ids, not full
            // postings.
            var option = new QueryOptions
            {
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                Rows = query.PageSize,
                Fields = new List<string>(new[] { "id" })
            };

            if (query.ob != null && query.ob.Any())
            {
                // Each sort item maps to a Solr sort on the named field; Asc gives ascending and
                // any other value descending, and the items keep their given order as sort
                // priorities.
                option.OrderBy = query.ob.Select(s => new SortOrder(s.Item, s.Order == SearchJobIndexQuery2.DescAsc.Asc ? Order.ASC : Order.DESC)).ToArray();
            }

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);

            // TotalCount is Solr's NumFound, the number of matches across all pages, while Data
            // holds only this page's JobId values.
            return new PageResult<int>
                {
                    TotalCount = index.NumFound,
                    Data = index.Select(s => s.JobId).ToArray()
                };
        }

        /// <summary>
        /// SelectJobList
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> SelectJobList(SearchJobQuery query)
        {
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                };

            // The location ids go into one list clause, so a posting matches if it lies in any of
            // them.
            if (query.LocationIds != null && query.LocationIds.Any())
            {
                queryArr.Add(new SolrQueryInList("locations", query.LocationIds));
            }

            if (query.Title != null)
            {
                List<ISolrQuery> queryHightArr = new List<ISolrQuery>();
                // The title clause is boosted tenfold so title matches weigh more in the score,
                // and it sits in its own OR group, which with one member matches exactly the title
                // clause. Title is only checked for null, so an empty string still adds the
                // clause.
                queryHightArr.Add(new SolrQueryByField("title", query.Title).Boost(10));
                queryArr.Add(new SolrMultipleCriteriaQuery(queryHightArr, "OR"));
            }
            if (query.JobId != 0)
            {
                // With Quoted off, the field name "-id" is sent as a negated clause that excludes
                // this posting from the results; a JobId of 0 excludes nothing.
                var jobIdquery = new SolrQueryByField("-id", query.JobId.ToString()) { Quoted = false };
                queryArr.Add(jobIdquery);
            }

            var option = new QueryOptions
                        {
                            StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                            Rows = query.PageSize
                        };
            // Newest postings by createdtime come first.
            option.AddOrder(new SortOrder("createdtime", Order.DESC));

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);

            return new PageResult<JobIndex>
            {
                TotalCount = index.NumFound,
                Data = index.ToArray()
            };
        }

        /// <summary>
        /// HTMT-职位相似度查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> SelectJobIndex(SearchJobIndexQuery1 query)
        {
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                };
            // Occupations and industries each narrow the result; values within one list are
            // alternatives, but both lists must match when both are given.
            if (query.Occupations != null && query.Occupations.Any())
            {
                queryArr.Add(new SolrQueryInList("occupations", query.Occupations));
            }
            if (query.Industries != null && query.Industries.Any())
            {
                queryArr.Add(new SolrQueryInList("industries", query.Industries));
            }

            var option = new QueryOptions
            {
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                Rows = query.PageSize
            };
            // Newest postings by createdtime come first.
            option.AddOrder(new SortOrder("createdtime", Order.DESC));

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);

            return new PageResult<JobIndex>
            {
                TotalCount = index.NumFound,
                Data = index.Select(s => s).ToArray()
            };
        }

        /// <summary>
        /// HTMT-招聘会搜索
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> SelectJobListIndex(SearchJobTitleIndex query)
        {
            var filter = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1")
                };
            // Only public postings are searched, on top of statusid 1.
            filter.Add(new SolrQueryByField("ispublic", "true"));
            DateTime now = DateTime.Now;
            // The two-year window runs from DateTime.Now minus two years up to now on the server's
            // local clock, so postings dated after now fall outside it.
            filter.Add(new SolrQueryByRange<DateTime>("createdtime", now.AddYears(-2), now));
            if (query.Titles != null && query.Titles.Any())
            {
                var titleQueryArr = new List<ISolrQuery>();
                query.Titles.ToList().ForEach(s =>
                {
                    // Each title is wrapped in double quotes before it is passed, and the titles
                    // are ORed so a posting needs to match any one of them.
                    titleQueryArr.Add(new SolrQueryByField("title", "\"" + s + "\""));
                });
                filter.Add(new SolrMultipleCriteriaQuery(titleQueryArr, "OR"));

            }

            if (query.SimilarTitle != null)
            {
                // SimilarTitle is ANDed as a further title clause without added quotes, so it
                // narrows the titles matched above instead of widening them.
                filter.Add(new SolrQueryByField("title", query.SimilarTitle));
            }

            if (query.Id != null && query.Id.Any())
            {
                // Each listed id adds its own negated, unquoted id clause, so every listed posting
                // is excluded.
                query.Id.ToList().ForEach(s =>
                {
                    var jobIdquery = new SolrQueryByField("-id", s.ToString()) { Quoted = false };
                    filter.Add(jobIdquery);
                });
            }

            if (query.VPStaffIds != null && query.VPStaffIds.Any())
            {
                // Each staff id likewise adds a negated chiefmanagerstaffid clause, dropping
                // postings whose chiefmanagerstaffid equals any listed value.
                query.VPStaffIds.ToList().ForEach(s =>
                {
                    var VPStaffIdquery = new SolrQueryByField("-chiefmanagerstaffid", s.ToString()) { Quoted = false };
                    filter.Add(VPStaffIdquery);


                });
            }


            if (query.LocationIds != null && query.LocationIds.Any())
            {
                filter.Add(new SolrQueryInList("locations", query.LocationIds));
            }



            var option = new QueryOptions
            {
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                Rows = query.PageSize
            };

            // OrderBy 2 sorts by salaryto descending; any other value sets no sort, leaving Solr's
            // relevance order.
            if (query.OrderBy == 2) //最高薪
            {
                option.AddOrder(new SortOrder("salaryto", Order.DESC));
            }

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(filter.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(filter, "AND")
                                                  : SolrQuery.All
                                   , option);

            return new PageResult<JobIndex>
            {
                TotalCount = index.NumFound,
                Data = index.Select(s => s).ToArray()
            };
        }




        /// <summary>
        /// HTMT-职位搜索
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> SelectJobTitleIndex(SearchJobTitleIndex query)
        {
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                };
            // Unlike SelectJobListIndex, this search adds no date window, id or staff exclusion,
            // or sort, and passes titles without added quotes.
            queryArr.Add(new SolrQueryByField("ispublic", "true"));
            if (query.Titles != null && query.Titles.Any())
            {        
                var titleQueryArr = new List<ISolrQuery>();
                query.Titles.ToList().ForEach(s =>
                {
                    // Each title is a plain field clause; the OR group below lets a posting match
                    // any one of them.
                    titleQueryArr.Add(new SolrQueryByField("title", s));
                });
                queryArr.Add(new SolrMultipleCriteriaQuery(titleQueryArr, "OR"));

            }
            if (query.LocationIds != null && query.LocationIds.Any())
            {
                queryArr.Add(new SolrQueryInList("locations", query.LocationIds));
            }
            var option = new QueryOptions
            {
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                Rows = query.PageSize
            };

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);

            return new PageResult<JobIndex>
            {
                TotalCount = index.NumFound,
                Data = index.Select(s => s).ToArray()
            };
        }


        /// <summary>
        /// Index Search APP
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> SelectJobIndex(SearchJobIndexQueryApp query)
        {
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                };
            if (!string.IsNullOrEmpty(query.ResumeJobTitle))
            {
                // The resume title is boosted tenfold so postings whose title matches it rank
                // higher.
                queryArr.Add(new SolrQueryByField("title", query.ResumeJobTitle).Boost(10));
            }
            if (!string.IsNullOrEmpty(query.LiveLocation))
            {
                queryArr.Add(new SolrQueryInList("locations", new[] { query.LiveLocation + "" }));
            }
            if (query.WorkExp > 0)
            {
                // WorkExp above zero keeps postings needing at least that many years: WorkExp 3
                // gives an inclusive lower bound of 3 and an exclusive upper bound of
                // int.MaxValue.
                queryArr.Add(new SolrQueryByRange<int>("yearsexperience", query.WorkExp, int.MaxValue, true, false));
            }

            var option = new QueryOptions
            {
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                Rows = query.PageSize
            };
            option.AddOrder(new SortOrder("createdtime", Order.DESC));

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);

            return new PageResult<JobIndex>
            {
                TotalCount = index.NumFound,
                Data = index.Select(s => s).ToArray()
            };
        }

        /// <summary>
        /// RecommendJobIndex
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> RecommendJobIndex(RecommendJobIndexQuery query)
        {
            // Recommendations are limited to public postings with statusid 1.
            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                    new SolrQueryByField("ispublic", "true")
                };

            if (query.IndustryIds != null && query.IndustryIds.Length > 0)
            {
                // Industry, location and occupation lists each narrow the result; values within
                // one list are alternatives.
                queryArr.Add(new SolrQueryInList("industries", query.IndustryIds));
            }

            if (query.LocationIds != null && query.LocationIds.Length > 0)
            {
                queryArr.Add(new SolrQueryInList("locations", query.LocationIds));
            }

            if (query.OccupationIds != null && query.OccupationIds.Any())
            {
                queryArr.Add(new SolrQueryInList("occupations", query.OccupationIds));
            }

            // With both bounds set, postings whose salary band overlaps the requested one are
            // kept, using strict bounds: for 5000 to 8000 a posting paying 6000 to 9000 matches
            // because 6000 < 8000 and 9000 > 5000, while one whose salaryfrom is exactly 8000 does
            // not.
            if (query.SalaryFrom != 0 && query.SalaryTo != 0)
            {
                queryArr.Add(new SolrQueryByRange<int>("salaryfrom", 0, query.SalaryTo, false, false));
                queryArr.Add(new SolrQueryByRange<int>("salaryto", query.SalaryFrom, int.MaxValue, false, false));
            }
            else if (query.SalaryFrom == 0 && query.SalaryTo != 0)
            {
                // With only an upper bound, the posting's salaryto must lie strictly between 0 and
                // SalaryTo.
                queryArr.Add(new SolrQueryByRange<int>("salaryto", 0, query.SalaryTo, false, false));
            }
            else if (query.SalaryFrom != 0 && query.SalaryTo == 0)
            {
                // With only a lower bound, the posting's salaryto must be strictly above
                // SalaryFrom.
                queryArr.Add(new SolrQueryByRange<int>("salaryto",query.SalaryFrom, int.MaxValue, false, false));
            }

            var option = new QueryOptions
            {
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                Rows = query.PageSize
            };
            //1=>最新,2=>最高薪
            if (query.OrderField == 1)
            {
                //降序
                option.AddOrder(new SortOrder("createdtime",Order.DESC));                
            }
            else if(query.OrderField == 2)
            {
                //降序
                option.AddOrder(new SortOrder("salaryfrom", Order.DESC));                
            }            

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);

            return new PageResult<JobIndex>
            {
                TotalCount = index.NumFound,
                Data = index.ToArray()
            };
        }

        /// <summary>
        /// 根据范围查询工作id集合
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public int[] SelectJobIds(int from, int to)
        {       
            var index = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();       

            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                    new SolrQueryByField("isdisplay", "false"),
                    
                };

            // The id range is ANDed with the status and isdisplay filters, so all three must hold.
            queryArr.Add(new SolrQueryByRange<int>("id", from, to));

            var solrQuery = new SolrMultipleCriteriaQuery(queryArr, "AND");
            var queryOptions = new QueryOptions();
            // Only id is fetched; no Rows are set, so how many ids come back is decided by Solr's
            // default row count rather than by the width of the range.
            queryOptions.Fields = new string[] { "id" };
            return index.Query(solrQuery, queryOptions).Select(s => s.JobId).ToArray();
        }

        /// <summary>
        /// Search 搜索页
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public PageResult<JobIndex> SelectJobIndex(SearchJobIndexQuery query)
        {
            // A null query returns an empty page with a zero total without contacting Solr.
            if (query == null)
            {
                return new PageResult<JobIndex>
                {
                    TotalCount = 0,
                    Data = new JobIndex[] { }
                };
            }

            var queryArr = new List<ISolrQuery>
                {
                    new SolrQueryByField("statusid", "1"),
                    new SolrQueryByField("ispublic", "true"),
                };
            if (!string.IsNullOrEmpty(query.Industry))
            {
                queryArr.Add(new SolrQueryInList("industries", new[] { query.Industry + "" }));
            }
            if (!string.IsNullOrEmpty(query.Location))
            {
                queryArr.Add(new SolrQueryInList("locations", new[] { query.Location + "" }));
            }
            if (!string.IsNullOrEmpty(query.Occupation))
            {
                queryArr.Add(new SolrQueryInList("occupations", new[] { query.Occupation + "" }));
            }
            if (!string.IsNullOrEmpty(query.KeyWords))
            {
                // Keywords match either the title, boosted tenfold, or the id field, so typing a
                // posting's id also finds that posting.
                var keyWordsQuery = new SolrMultipleCriteriaQuery(
               new List<ISolrQuery>(){
                    new SolrQueryByField("title", query.KeyWords).Boost(10),
                    new SolrQueryByField("id", query.KeyWords)
                }, "OR");
                queryArr.Add(keyWordsQuery);
            }
            // Same overlap rule as RecommendJobIndex, but here null, not 0, marks a missing bound,
            // and the casts run only on values already checked as non-null.
            if (query.SalaryFrom != null && query.SalaryTo != null)
            {
                queryArr.Add(new SolrQueryByRange<int>("salaryfrom", 0, (int)query.SalaryTo, false, false));
                queryArr.Add(new SolrQueryByRange<int>("salaryto", (int)query.SalaryFrom, int.MaxValue, false, false));
            }
            else if (query.SalaryFrom == null && query.SalaryTo != null)
            {
                queryArr.Add(new SolrQueryByRange<int>("salaryto", 0, (int)query.SalaryTo, false, false));
            }
            else if (query.SalaryFrom != null && query.SalaryTo == null)
            {
                queryArr.Add(new SolrQueryByRange<int>("salaryto", (int)query.SalaryFrom, int.MaxValue, false, false));
            }

            // Both ends nonzero give an inclusive range, so 2 to 5 keeps 2, 3, 4 and 5 years; only
            // To gives 0 to To inclusive; only From gives From and above.
            if (query.WorkingLifeTo !=0 && query.WorkingLifeFrom!=0)
            {
                queryArr.Add(new SolrQueryByRange<int>("yearsexperience", query.WorkingLifeFrom, query.WorkingLifeTo, true, true));
            }
            else if (query.WorkingLifeFrom == 0 && query.WorkingLifeTo != 0)
            {
                queryArr.Add(new SolrQueryByRange<int>("yearsexperience", 0, query.WorkingLifeTo, true, true));
            }
            else if (query.WorkingLifeFrom != 0 && query.WorkingLifeTo == 0)
            {              
                queryArr.Add(new SolrQueryByRange<int>("yearsexperience", query.WorkingLifeFrom, int.MaxValue, true, false));
            }
            if (query.WithinDay != 0)
            {
                // Both ends of the window are built as UTC shifted by eight hours, so the
                // comparison is made on that shifted clock; a nonzero WithinDay other than 1 to 4
                // leaves limit at now, giving a window of almost zero width.
                DateTime limit = DateTime.UtcNow.AddHours(8);//东八区
                if (query.WithinDay == 1)
                {
                    limit = limit.AddDays(-1);//近1天
                }
                else if (query.WithinDay == 2)
                {
                    limit = limit.AddDays(-3);//近3天
                }
                else if (query.WithinDay == 3)
                {
                    limit = limit.AddDays(-7);//近1周
                }
                else if (query.WithinDay == 4)
                {
                    limit = limit.AddMonths(-1);//近1月
                }
                // Both bounds are passed as round-trip ("o") strings, so the range is typed on
                // object rather than DateTime.
                queryArr.Add(new SolrQueryByRange<object>("lastupdated", limit.ToString("o"), DateTime.UtcNow.AddHours(8).ToString("o")));
            }
            if (!string.IsNullOrEmpty(query.EducationLevel))
            {
                queryArr.Add(new SolrQueryInList("educationlevelid", new[] { query.EducationLevel + "" }));
            }
            if (!string.IsNullOrEmpty(query.CompanyNature))
            {
                queryArr.Add(new SolrQueryInList("companynatureid", new[] { query.CompanyNature + "" }));
            }

            var option = new QueryOptions
                {
                    StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
                    Rows = query.PageSize
                };
            // This lastupdated sort applies only when OrderField is neither 1 nor 2, because those
            // values replace the whole sort list below.
            option.AddOrder(new SortOrder("lastupdated", Order.DESC));

            //1=>最新,2=>最高薪
            if (query.OrderField == 1)
            {                                
                // Newest first, then higher salaryfrom, then relevance score, each breaking ties
                // left by the one before.
                option.OrderBy = new SortOrder[] { new SortOrder("lastupdated", Order.DESC), new SortOrder("salaryfrom", Order.DESC), new SortOrder("score", Order.DESC) };
            }
            else if (query.OrderField == 2)
            {                
                // Highest salaryfrom first, with lastupdated and then relevance score as
                // tie-breakers.
                option.OrderBy = new SortOrder[] { new SortOrder("salaryfrom", Order.DESC), new SortOrder("lastupdated", Order.DESC), new SortOrder("score", Order.DESC) };                  
            }

            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<JobIndex>>();
            var index = solr.Query(queryArr.Any()
                                                  ? (ISolrQuery)new SolrMultipleCriteriaQuery(queryArr, "AND")
                                                  : SolrQuery.All
                                   , option);



            // Data holds only this page's postings; TotalCount counts matches across all pages.
            return new PageResult<JobIndex>
                {
                    TotalCount = index.NumFound,
                    Data = index.Select(s => s).ToArray()
                };
        }

        /// <summary>
        /// GetTotal
        /// </summary>
        /// <returns></returns>
        public int GetTotalJobs()
        {
            // Requests a single row through the SearchJobIndexQuery1 search on the instance from
            // SingletonJobIndex.GetIntance() and keeps only its TotalCount, the match count across
            // all pages.
            return SingletonJobIndex.GetIntance().SelectJobIndex(new SearchJobIndexQuery1
            {
                Page = 1,
                PageSize = 1
            }).TotalCount;
        }
    }
}
