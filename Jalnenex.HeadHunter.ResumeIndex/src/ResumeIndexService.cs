using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SolrNet;
using SolrNet.Commands.Parameters;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.Domain;
using CommonServiceLocator;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class ResumeIndexService 
    {
        #region IResumeIndexService实现
        public bool EditIndex(HeadHunter.ResumeIndex.ResumeIndex[] indexes)
        {
            if (indexes == null || !indexes.Any())
            {
                return false;
            }
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<HeadHunter.ResumeIndex.ResumeIndex>>();
            operation.AddRange(indexes);
            operation.Commit();
            return true;
        }

        public bool EditIndex(HeadHunter.ResumeIndex.ResumeIndex index)
        {
            return this.EditIndex(new[] { index });
        }

        public void DeleteIndex(string id)
        {
            this.DeleteIndex(new[] { id });
        }

        public void DeleteIndex(string[] id)
        {
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<HeadHunter.ResumeIndex.ResumeIndex>>();
            operation.Delete(id);
            operation.Commit();
        }
        /// <summary>
        /// Each whitespace-separated word is wrapped in wildcards and the words are grouped in
        /// parentheses. For example, "java dev" becomes "(*java* *dev*)". Null or empty input gives
        /// an empty string.
        /// </summary>
        private string FrmInputText(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            string[] tmpWords = System.Text.RegularExpressions.Regex.Split(input.Trim(), @"\s+");
            return string.Format("({0})", string.Join(" ", tmpWords.Select(s => "*" + s.Trim() + "*")));
        }
        public PageResult<SearchResumeResultItemDTO> SelectResumeIndex(SearchResumeQuery dto)
        {
            var filter = SetFilters1(dto, new List<ISolrQuery>());
            var result = Query(filter, dto.Page, dto.PageSize, SetOrderBy(dto.OrderBy, filter));
            return new PageResult<SearchResumeResultItemDTO> { TotalCount = result.NumFound, Data = DocumentMapping.ToDtos(result.ToArray(), result.Highlights) };
        }
        public PageResult<SearchResumeResultItemsDTO> SelectResumeIndexes(SearchResumeQuerys dto)
        {
            var filter = SetFilters2(dto, new List<ISolrQuery>());
            var result = Query(filter, dto.Page, dto.PageSize, SetOrderBy(dto.OrderBy, filter));
            return new PageResult<SearchResumeResultItemsDTO> { TotalCount = result.NumFound, Data = DocumentMapping.ToDtos2(result.ToArray(), result.Highlights) };
        }

        public PageResult<SearchResumeResultItemDTO> SelectAppResumeIndex(SearchAppResumeQuery dto)
        {
            var filter = SetFiltersForApp(dto, new List<ISolrQuery>());
            var result = Query(filter, dto.Page, dto.PageSize, SetOrderBy(dto.OrderBy, filter));
            return new PageResult<SearchResumeResultItemDTO> { TotalCount = result.NumFound, Data = DocumentMapping.ToDtos(result.ToArray(), result.Highlights) };
        }

        /// <summary>
        /// The filters are ANDed; with none, every document matches. Page is 1-based.
        /// </summary>
        private static SolrQueryResults<HeadHunter.ResumeIndex.ResumeIndex> Query(List<ISolrQuery> filter, int page, int pageSize, SortOrder[] orders)
        {
            var options = new QueryOptions
            {
                Rows = pageSize,
                StartOrCursor = new StartOrCursor.Start((page - 1) * pageSize)
            };
            options.AddOrder(orders);
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<HeadHunter.ResumeIndex.ResumeIndex>>();
            return operation.Query(filter.Any() ? new SolrMultipleCriteriaQuery(filter, "AND") : SolrQuery.All, options);
        }
        #endregion

        #region Private

        /// <summary>
        /// Only name, mobile number and company are handled here. SetDefault is not applied, unlike
        /// the other filter builders.
        /// </summary>
        private List<ISolrQuery> SetFilters2(SearchResumeQuerys dto, List<ISolrQuery> filter)
        {
            if (!string.IsNullOrEmpty(dto.Name))
            {
                filter.Add(new SolrQueryByField("fulltext", dto.Name)); ;
            }
            if (!string.IsNullOrEmpty(dto.MobileNumber))
            {
                filter.Add(new SolrQueryInList("mobilenumber", dto.MobileNumber));
            }
            if (dto.ExpCompanyFilter != null)
            {
                switch (dto.ExpCompanyFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpCompanyFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentcompany:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpCompanyFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("companyofexp:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            }

            return filter;
        }
        /// <summary>
        /// This builds the desktop search filters on top of SetDefault. The filter list is modified
        /// in place and also returned.
        /// </summary>
        private List<ISolrQuery> SetFilters1(SearchResumeQuery dto, List<ISolrQuery> filter)
        {
            SetDefault(filter);

            if (!string.IsNullOrWhiteSpace(dto.ResumeId))
            {
                var arrExResumeId = dto.ResumeId.Split(',').ToList();
                var queryList = new List<ISolrQuery>();
                arrExResumeId.ForEach(id =>
                {
                    int p = 0;
                    if (int.TryParse(id, out p))
                    {
                        queryList.Add(new SolrQueryByField("id", p.ToString()));
                    }
                });

                if (queryList.Count > 0)
                {
                    var q = new SolrMultipleCriteriaQuery(queryList, "OR");
                    filter.Add(q);
                }
            }
            

            // Both creation dates must be present and not MinValue. The range includes the start
            // and excludes the end.
            if (dto.StartCreaterdTime.HasValue && dto.EndCreaterdTime.HasValue && dto.StartCreaterdTime != DateTime.MinValue && dto.EndCreaterdTime != DateTime.MinValue)
            {
                filter.Add(new SolrQueryByRange<DateTime>("createdtime", dto.StartCreaterdTime.Value, dto.EndCreaterdTime.Value, true, false));
            }

            if (dto.ExcludeResumeIds != null && dto.ExcludeResumeIds.Any())
            {
                filter.Add(!(new SolrQueryInList("id", dto.ExcludeResumeIds)));
            }
            if (dto.IncludeResumeIds != null && dto.IncludeResumeIds.Any())
            {
                filter.Add(new SolrQueryInList("id", dto.IncludeResumeIds));
            }
            if (!string.IsNullOrEmpty(dto.Gender))
            {
                filter.Add(new SolrQueryByField("gender", dto.Gender));
            }



            if (dto.DesiredIndustries != null && dto.DesiredIndustries.Any())
            {
                filter.Add(new SolrQueryInList("desiredindustries", dto.DesiredIndustries));
            }
            if (dto.Desiredoccupations != null && dto.Desiredoccupations.Any())
            {
                var occQueryList = new List<SolrQuery>();
                dto.Desiredoccupations.ToList().ForEach(s =>
                occQueryList.Add(new SolrQuery("desiredoccupations:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(occQueryList, "OR"));


            }
            if (dto.LiveLocation != null && dto.LiveLocation.Any())
            {
                var ql = new List<SolrQuery>();
                dto.LiveLocation.ToList().ForEach(s =>
                ql.Add(new SolrQuery("location:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(ql, "OR"));
            }
            if (dto.NativeLocationId != null && dto.NativeLocationId.Any())
            {
                var ql = new List<SolrQuery>();
                dto.NativeLocationId.ToList().ForEach(s =>
                ql.Add(new SolrQuery( "nativelocation:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(ql, "OR"));
            }
            // A missing lower education bound defaults to 8 and a missing upper bound to 1. Every
            // integer level from the From value down to the To value is included, so From=5, To=3
            // yields 5, 4 and 3. If From is less than To, the list is empty.
            if (dto.EducationLevelFrom != null || dto.EducationLevelTo != null)
            {
                var ebeginValue = dto.EducationLevelFrom == null ? 8 : dto.EducationLevelFrom;
                var eendValue = dto.EducationLevelTo == null ? 1 : dto.EducationLevelTo;

                var edugroup = new List<string>();

                for (int i = ebeginValue.Value; i >= eendValue.Value; i--)
                {
                    edugroup.Add(i.ToString());
                }

                filter.Add(new SolrQueryInList("educationlevel", edugroup));
            }


            if (!string.IsNullOrEmpty(dto.EduSchool))
            {
                filter.Add(new SolrQuery(string.Format("eduschools:\"{0}\"",EscapeQueryChars(dto.EduSchool))));
            }
            if (!string.IsNullOrEmpty(dto.EduStudyField))
            {
                filter.Add(new SolrQuery(string.Format("edustudyfield:\"{0}\"", EscapeQueryChars(dto.EduStudyField))));
            }

            //语种 - begin
            if (dto.Languages != null && dto.Languages.Any())
            {
                string[] str = dto.Languages.Select(s => DocumentBuilder.GetLanaugeLevelValue(s.Language, s.LanguageProficiency)).ToArray();

                filter.Add(new SolrQueryInList("languagelevel", str)); ;

            }
            //语种 - end

            if (!string.IsNullOrEmpty(dto.WorkStatus))
            {
                filter.Add(new SolrQueryByField("workstatus", dto.WorkStatus));
            }

            // As with salary, when both years bounds are set, the three blocks together narrow the
            // range to [YearFrom, YearTo].
            if (dto.YearFrom != null)
            {
                if (dto.YearTo == null)
                {
                    filter.Add(new SolrQueryByRange<int>("yearsexperience", dto.YearFrom.Value, 1000, true, true));
                }
            }
            if (dto.YearFrom == null)
            {
                if (dto.YearTo != null)
                {
                    filter.Add(new SolrQueryByRange<int>("yearsexperience", 0, dto.YearTo.Value, true, true));
                }
            }
            if (dto.YearFrom != null)
            {
                if (dto.YearTo != null)
                {
                    filter.Add(new SolrQueryByRange<int>("yearsexperience", dto.YearFrom.Value, dto.YearTo.Value, true, true));
                }
            }
            
            if (!string.IsNullOrEmpty(dto.PhotoCompleted))
            {
                filter.Add(new SolrQueryByField("photocompleted", dto.PhotoCompleted));
            }

            if (dto.Industries != null && dto.Industries.Any())
            {
                filter.Add(new SolrQueryInList("industry", dto.Industries));
            }

            if (!string.IsNullOrEmpty(dto.Source))
            {
                var rList = new List<ISolrQuery>
                {
                    new SolrQueryByField("source", dto.Source), //来自
                    new SolrQueryByField("relations", dto.Source), //关系                
                };

                filter.Add(new SolrMultipleCriteriaQuery(rList, "OR"));
            }

            //年龄
            if (dto.AgeFrom != null)
            {
                filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.MinValue, DateTime.Now.Date.AddYears(-dto.AgeFrom.Value), false, true)); //起始[生于, 去年今天)
            }

            if (dto.AgeTo != null)
            {
                filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1), DateTime.MaxValue, true, false));//起始[明年今天, 生于)
            }
            if (dto.AgeFrom != null)
            {
                if (dto.AgeTo != null)
                {
                    filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1), DateTime.Now.Date.AddYears(-dto.AgeFrom.Value), true, true));
                }
            }


            if (dto.DesiredSalaryFrom != null)
            {
                SetDesiredSalary(dto.DesiredSalaryFrom.Value, int.MaxValue, filter);
            }

            if (dto.DesiredSalaryTo != null)
            {
                SetDesiredSalary(0, dto.DesiredSalaryTo.Value, filter);
            }

            if (dto.DesiredSalaryFrom != null)
            {
                if (dto.DesiredSalaryTo != null)
                {
                    SetDesiredSalary(dto.DesiredSalaryFrom.Value, dto.DesiredSalaryTo.Value, filter);
                }
            }

            #region 关单词查询

            // MatchAnyKeyword switches the keyword phrases from all-must-match to any-may-match.
            if (dto.KeyWords != null && dto.KeyWords.Any())
            {
                var mc = dto.MatchAnyKeyword ? "OR" : "AND";

                var q = new SolrMultipleCriteriaQuery(dto.KeyWords.Select(s => new SolrQuery(string.Format("fulltext:\"{0}\"", EscapeQueryChars(s)))).ToList(), mc);

                filter.Add(q);
            }

            #endregion

            #region 关更新时间 - Last Update Time


            if (dto.LastUpdatedTimeFrom.HasValue)
            {
                SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, DateTime.MaxValue, filter);
            }

            if (dto.LastUpdatedTimeTo.HasValue)
            {
                SetLastUpdateRange(DateTime.MinValue, dto.LastUpdatedTimeTo.Value, filter);
            }

            if (dto.LastUpdatedTimeFrom.HasValue)
            {
                if (dto.LastUpdatedTimeTo.HasValue)
                {
                    SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, dto.LastUpdatedTimeTo.Value, filter);
                }
            }

            #endregion






            #region 期望的所在地
            if (dto.Desiredlocations != null && dto.Desiredlocations.Any())
            {
                var locationQuery = new List<SolrQuery>();
                dto.Desiredlocations.ToList().ForEach(s =>
                locationQuery.Add(new SolrQuery("desiredlocations:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(locationQuery, "OR"));
            }

            #endregion


            //推荐状态
            if (!string.IsNullOrEmpty(dto.ResumeTuijianStatus))
            {
                SetTuijianStatus(dto.ResumeTuijianStatus, DateTime.Now, filter);
            }

            //已被人选

            if (!string.IsNullOrEmpty(dto.TuijianStatus))
            {
                filter.Add(new SolrQueryInList("candidatestatus", JobCandidateStepStatus.All));
            }

            #region ExpDescriptionFilter

            // KeyWords is split on whitespace and every word must appear as a phrase. A null
            // KeyWords makes Regex.Split throw. An input with leading whitespace produces an empty
            // first term.
            if (dto.ExpDescriptionFilter != null)
            {
                switch (dto.ExpDescriptionFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpDescriptionFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentexpdescription:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpDescriptionFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("expdescriptions:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            }

            #endregion

            #region 当前职位

            if (dto.ExpJobTitleFilter != null)
            {
                switch (dto.ExpJobTitleFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpJobTitleFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentjobtitle:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpJobTitleFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("jobtitleofexp:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            }

            #endregion

            #region  当前公司

            if (dto.ExpCompanyFilter != null)
            {
                switch (dto.ExpCompanyFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpCompanyFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentcompany:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpCompanyFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("companyofexp:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            }

            #endregion

            if (dto.CreaterStaffId != null)
            {
                filter.Add(new SolrQueryByField("createrstaffid", dto.CreaterStaffId.Value.ToString()));
            }

            return filter;
        }

        /// <summary>
        /// This does the same as SetFilters1, but gender, education level and recommendation status
        /// are lists. Each gender or level is a prefix match, and these are ORed.
        /// </summary>
        private List<ISolrQuery> SetFiltersForApp(SearchAppResumeQuery dto, List<ISolrQuery> filter)
        {
            SetDefault(filter);

            #region 简历ID,推荐简历

            if (!string.IsNullOrWhiteSpace(dto.ResumeId))
            {
                var arrExResumeId = dto.ResumeId.Split(',').ToList();
                var queryList = new List<ISolrQuery>();
                arrExResumeId.ForEach(id =>
                {
                    int p = 0;
                    if (int.TryParse(id, out p))
                    {
                        queryList.Add(new SolrQueryByField("id", p.ToString()));
                    }
                });

                if (queryList.Count > 0)
                {
                    var q = new SolrMultipleCriteriaQuery(queryList, "OR");
                    filter.Add(q);
                }
            }
            #endregion


            #region ExcludeResumeIds

            if (dto.ExcludeResumeIds != null && dto.ExcludeResumeIds.Any())
            {
                filter.Add(!(new SolrQueryInList("id", dto.ExcludeResumeIds)));
            }
            #endregion

            #region IncludeResumeIds

            if (dto.IncludeResumeIds != null && dto.IncludeResumeIds.Any())
            {
                filter.Add(new SolrQueryInList("id", dto.IncludeResumeIds));
            }
            #endregion

            #region 性别
            if (dto.Gender != null && dto.Gender.Any())
            {
                var genderquery = new List<SolrQuery>();
                dto.Gender.ToList().ForEach(s =>
                genderquery.Add(new SolrQuery("gender:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(genderquery, "OR"));
            }
            #endregion

            #region 期望行业
            if (dto.DesiredIndustries != null && dto.DesiredIndustries.Any())
            {
                filter.Add(new SolrQueryInList("desiredindustries", dto.DesiredIndustries));
            }
            #endregion

            #region 期望职位
            if (dto.Desiredoccupations != null && dto.Desiredoccupations.Any())
            {
                var occQueryList = new List<SolrQuery>();
                dto.Desiredoccupations.ToList().ForEach(s =>
                occQueryList.Add(new SolrQuery("desiredoccupations:" + EscapeQueryChars(s) + "*")));

                filter.Add(new SolrMultipleCriteriaQuery(occQueryList, "OR"));
            }
            #endregion


            #region 所在地
            if (dto.LiveLocation != null && dto.LiveLocation.Any())
            {
                var locationQuery = new List<SolrQuery>();
                dto.LiveLocation.ToList().ForEach(s =>
                locationQuery.Add(new SolrQuery("location:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(locationQuery, "OR"));
            }
            #endregion

            #region 学历
            if (dto.EducationLevel != null && dto.EducationLevel.Any())
            {
                var eduquery = new List<SolrQuery>();
                dto.EducationLevel.ToList().ForEach(s =>
                eduquery.Add(new SolrQuery("educationlevel:" + s.ToString() + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(eduquery, "OR"));
            }
            #endregion

            #region 学校School
            if (!string.IsNullOrEmpty(dto.EduSchool))
            {
                filter.Add(new SolrQuery(string.Format("eduschools:\"{0}\"", EscapeQueryChars(dto.EduSchool))));
            }
            #endregion

            #region 专业StudyField
            if (!string.IsNullOrEmpty(dto.EduStudyField))
            {
                filter.Add(new SolrQuery(string.Format("edustudyfield:\"{0}\"", EscapeQueryChars(dto.EduStudyField))));
            }
            #endregion

            #region 语种

            if (dto.Languages != null && dto.Languages.Any())
            {
                string[] str = dto.Languages.Select(s => DocumentBuilder.GetLanaugeLevelValue(s.Language, s.LanguageProficiency)).ToArray();

                filter.Add(new SolrQueryInList("languagelevel", str)); ;
            }

            #endregion

            #region 工作经验

            if (!string.IsNullOrEmpty(dto.WorkStatus))
            {
                filter.Add(new SolrQueryByField("workstatus", dto.WorkStatus));
            }

            if (dto.YearFrom != null)
            {
                if (dto.YearTo == null)
                {
                    filter.Add(new SolrQueryByRange<int>("yearsexperience", dto.YearFrom.Value, 1000, true, true));
                }
            }
            if (dto.YearFrom == null)
            {
                if (dto.YearTo != null)
                {
                    filter.Add(new SolrQueryByRange<int>("yearsexperience", 0, dto.YearTo.Value, true, true));
                }
            }
            if (dto.YearFrom != null)
            {
                if (dto.YearTo != null)
                {
                    filter.Add(new SolrQueryByRange<int>("yearsexperience", dto.YearFrom.Value, dto.YearTo.Value, true, true));
                }
            }
            #endregion

            #region 是否有照片
            if (!string.IsNullOrEmpty(dto.PhotoCompleted))
            {
                filter.Add(new SolrQueryByField("photocompleted", dto.PhotoCompleted));
            }
            #endregion

            #region 行业


            if (dto.Industries != null && dto.Industries.Any())
            {
                filter.Add(new SolrQueryInList("industry", dto.Industries));
            }
            #endregion

            #region 来自 OR 关系
            if (!string.IsNullOrEmpty(dto.Source))
            {
                var rList = new List<ISolrQuery>
                {
                    new SolrQueryByField("source", dto.Source), //来自
                    new SolrQueryByField("relations", dto.Source), //关系                
                };

                filter.Add(new SolrMultipleCriteriaQuery(rList, "OR"));
            }

            #endregion

            #region 年龄
            //年龄
            if (dto.AgeFrom != null)
            {
                filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.MinValue, DateTime.Now.Date.AddYears(-dto.AgeFrom.Value), false, true)); //起始[生于, 去年今天)
            }

            if (dto.AgeTo != null)
            {
                filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1), DateTime.MaxValue, true, false));//起始[明年今天, 生于)
            }
            if (dto.AgeFrom != null)
            {
                if (dto.AgeTo != null)
                {
                    filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1), DateTime.Now.Date.AddYears(-dto.AgeFrom.Value), true, true));
                }
            }

            #endregion

            #region 期望薪资
            if (dto.DesiredSalaryFrom != null)
            {
                SetDesiredSalary(dto.DesiredSalaryFrom.Value, int.MaxValue, filter);
            }

            if (dto.DesiredSalaryTo != null)
            {
                SetDesiredSalary(0, dto.DesiredSalaryTo.Value, filter);
            }

            if (dto.DesiredSalaryFrom != null)
            {
                if (dto.DesiredSalaryTo != null)
                {
                    SetDesiredSalary(dto.DesiredSalaryFrom.Value, dto.DesiredSalaryTo.Value, filter);
                }
            }
            #endregion

            #region 关单词查询

            if (dto.KeyWords != null && dto.KeyWords.Any())
            {
                var mc = dto.MatchAnyKeyword ? "OR" : "AND";

                var q = new SolrMultipleCriteriaQuery(dto.KeyWords.Select(s => new SolrQuery(string.Format("fulltext:\"{0}\"", EscapeQueryChars(s)))), mc);

                filter.Add(q);
            }
            #endregion


            #region 关更新时间 - Last Update Time


            if (dto.LastUpdatedTimeFrom != null)
            {
                SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, DateTime.MaxValue, filter);
            }

            if (dto.LastUpdatedTimeTo != null)
            {
                SetLastUpdateRange(DateTime.MinValue, dto.LastUpdatedTimeTo.Value, filter);
            }

            if (dto.LastUpdatedTimeFrom != null)
            {
                if (dto.LastUpdatedTimeTo != null)
                {
                    SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, dto.LastUpdatedTimeTo.Value, filter);
                }
            }
            #endregion

            #region 期望的所在地
            if (dto.Desiredlocations != null && dto.Desiredlocations.Any())
            {
                var locationQuery = new List<SolrQuery>();
                dto.Desiredlocations.ToList().ForEach(s =>
                locationQuery.Add(new SolrQuery("desiredlocations:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(locationQuery, "OR"));
            }
            #endregion

            #region 推荐状态

            // Each status adds its own clause, and the clauses are ANDed. Selecting both "1" and
            // "2" therefore requires a candidate to match both conditions.
            if (dto.ResumeTuijianStatus != null && dto.ResumeTuijianStatus.Any())
            {
                dto.ResumeTuijianStatus.ToList().ForEach(s =>
                {
                    SetTuijianStatus(s, DateTime.Now, filter); //推荐状态变更
                });

            } 
            #endregion

            #region 已被人选

            if (!string.IsNullOrEmpty(dto.TuijianStatus))
            {
                //知否已被人选
                filter.Add(new SolrQueryInList("candidatestatus", JobCandidateStepStatus.All));
            } 
            #endregion

            #region ExpDescriptionFilter

            if (dto.ExpDescriptionFilter != null)
            {
                switch (dto.ExpDescriptionFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpDescriptionFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentexpdescription:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpDescriptionFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("expdescriptions:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            } 
            #endregion

            #region 当前职位

            if (dto.ExpJobTitleFilter != null)
            {
                switch (dto.ExpJobTitleFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpJobTitleFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentjobtitle:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpJobTitleFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("jobtitleofexp:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            } 
            #endregion

            #region  当前公司

            if (dto.ExpCompanyFilter != null)
            {
                switch (dto.ExpCompanyFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpCompanyFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("recentcompany:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrMultipleCriteriaQuery(Regex.Split(dto.ExpCompanyFilter.KeyWords, @"\s+").Select(s => new SolrQuery(string.Format("companyofexp:\"{0}\"", EscapeQueryChars(s)))), "AND"));
                        break;
                }
            }

            #endregion

            if (dto.CreaterStaffId != null)
            {
                filter.Add(new SolrQueryByField("createrstaffid", dto.CreaterStaffId.Value.ToString()));
            }

            return filter;
        }

        /// <summary>
        /// This works the same way as the SearchResumeFilterDTO overload, except that the default
        /// order also falls back to score after lastupdated.
        /// </summary>
        private SortOrder[] SetOrderBy(OrderByDTO orderByDto, List<ISolrQuery> filter)
        {
            if (orderByDto == null)
            {
                return new[] { new SortOrder("lastupdated", Order.DESC), new SortOrder("score", Order.DESC) };
            }

            if (orderByDto.Item == SortOrderItem.Age)
            {
                if (orderByDto.By == AscDesc.ASC)
                {
                    return new[] { new SortOrder("birthdate", Order.DESC) };

                }
                else if (orderByDto.By == AscDesc.DESC)
                {
                    return new[] { new SortOrder("birthdate", Order.ASC) };

                }
            }

            if (orderByDto.Item == SortOrderItem.EducationLevel)
            {
                if (orderByDto.By == AscDesc.ASC)
                {
                    return new[] { new SortOrder("educationlevelstatus", Order.DESC) ,new SortOrder("educationlevelsortorder", Order.ASC) };

                }
                else if (orderByDto.By == AscDesc.DESC)
                {
                    return new[] { new SortOrder("educationlevelstatus", Order.DESC),new SortOrder("educationlevelsortorder", Order.DESC) };

                }
            }

            if (orderByDto.Item == SortOrderItem.WorkExperience)
            {
                if (orderByDto.By == AscDesc.ASC)
                {
                    return new[] { new SortOrder("yearsexperience", Order.ASC) };

                }
                else if (orderByDto.By == AscDesc.DESC)
                {
                    return new[] { new SortOrder("yearsexperience", Order.DESC) };

                }

            }
            return new[] { new SortOrder("lastupdated", Order.DESC), new SortOrder("score", Order.DESC) };
        }

        /// <summary>
        /// Page is 1-based: page 1 starts at row 0, and page 3 with pageSize 20 starts at row 40. A
        /// page of 0 or less gives a negative start.
        /// </summary>
        public PageResult<SearchResumeResultItemDTO> SelectResumeIndex(SearchResumeFilterDTO dto, int page, int pageSize)
        {
            var filter = new List<ISolrQuery>();
            SetFilters(dto, filter);
            var options = new QueryOptions
            {
                Rows = pageSize,
                StartOrCursor = new StartOrCursor.Start((page - 1) * pageSize)
            };
            options.AddOrder(SetOrderBy(dto, filter));
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<HeadHunter.ResumeIndex.ResumeIndex>>();
            // The filters are ANDed into the main query. With no filters, every document is
            // returned.
            var result = operation.Query(filter.Any() ? new SolrMultipleCriteriaQuery(filter, "AND") : SolrQuery.All, options);
            var highlights = result.Highlights;
            return new PageResult<SearchResumeResultItemDTO>
            {
                TotalCount = result.NumFound,
                Data = DocumentMapping.ToDtos(result.Select(s => s).ToArray(), highlights)
            };
        }

        /// <summary>
        /// A blank keywords value leaves the filter empty, and then every document is returned,
        /// newest update first. The OR query is built before the emptiness check, and a null
        /// keywords is escaped as an empty string. loadType is not used.
        /// </summary>
        public PageResult<SearchResumeResultItemDTO> SelectResumeIndex(string keywords, int page, int pageSize,int loadType=1 )
        {
            var filter = new List<ISolrQuery>();

            var q = new SolrMultipleCriteriaQuery(new List<ISolrQuery>{
                new SolrQueryByField("id",keywords),
                new SolrQueryByField("resumesourcecode",keywords),
                new SolrQuery(string.Format("fulltext:\"{0}\"", EscapeQueryChars(keywords ?? string.Empty)))
            }, "OR");
            if (!string.IsNullOrEmpty(keywords))
            {
                filter.Add(q);
            }


            var options = new QueryOptions
            {
                Rows = pageSize,
                StartOrCursor = new StartOrCursor.Start((page - 1) * pageSize)
            };
            options.AddOrder( new SortOrder("lastupdated", Order.DESC) );
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<HeadHunter.ResumeIndex.ResumeIndex>>();
            var result = operation.Query(filter.Any() ? new SolrMultipleCriteriaQuery(filter, "AND") : SolrQuery.All, options);
            var highlights = result.Highlights;
            return new PageResult<SearchResumeResultItemDTO>
            {
                TotalCount = result.NumFound,
                Data = DocumentMapping.ToDtos(result.Select(s => s).ToArray(), highlights)
            };


        }

        //添加排序，
        private SortOrder[] SetOrderBy(SearchResumeFilterDTO dto, List<ISolrQuery> query)
        {
            if (dto.OrderBy == null)
            {
                return new[] { new SortOrder("lastupdated", Order.DESC) };
            }
            if (dto.OrderBy.Item == SortOrderItem.Age)
            {
                if (dto.OrderBy.By == AscDesc.ASC)
                {
                    return new[] { new SortOrder("birthdate", Order.DESC) };

                }
                else if (dto.OrderBy.By == AscDesc.DESC)
                {
                    return new[] { new SortOrder("birthdate", Order.ASC) };

                }
            }

            if (dto.OrderBy.Item == SortOrderItem.EducationLevel)
            {
                if (dto.OrderBy.By == AscDesc.ASC)
                {
                    return new[] { new SortOrder("educationlevelstatus", Order.DESC), new SortOrder("educationlevelsortorder", Order.ASC) };

                }
                else if (dto.OrderBy.By == AscDesc.DESC)
                {
                    return new[] { new SortOrder("educationlevelstatus", Order.DESC), new SortOrder("educationlevelsortorder", Order.DESC) };

                }
            }



            if (dto.OrderBy.Item == SortOrderItem.WorkExperience)
            {
                if (dto.OrderBy.By == AscDesc.ASC)
                {
                    return new[] { new SortOrder("yearsexperience", Order.ASC) };

                }
                else if (dto.OrderBy.By == AscDesc.DESC)
                {
                    return new[] { new SortOrder("yearsexperience", Order.DESC) };

                }

            }

            //默认返回更新时间降序
            return new[] { new SortOrder("lastupdated", Order.DESC) };
        }
        #region filter构造

        /// <summary>
        /// Every query built through SetFilters1, SetFiltersForApp or SetFilters starts with this
        /// clause. It keeps a document when ismember is false, or when ismember is true and
        /// experiencecount is at least 1. Members with no experience records are never returned.
        /// </summary>
        private void SetDefault(List<ISolrQuery> filter)
        {
            var q1 = new SolrQuery("ismember:false");
            var q2 = new SolrQuery("ismember:true");
            var q3 = new SolrQueryByRange<int>("experiencecount", 1, int.MaxValue);
            var q4 = new SolrMultipleCriteriaQuery(new ISolrQuery[]{
                    q2,q3
                }, "AND");

            var allq = new SolrMultipleCriteriaQuery(new ISolrQuery[]{
                q1,q4
            }, "OR");

            filter.Add(allq);
        }

        /// <summary>
        /// Every query-syntax character and every whitespace character gets a backslash in front of
        /// it. This is what lets a multi-word term be used after "field:" without the space
        /// splitting it. The method assumes s is not null; s.Length throws on null.
        /// </summary>
        public static string EscapeQueryChars(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                // These characters are part of the query syntax and must be escaped
                if (c == '\\' || c == '+' || c == '-' || c == '!' || c == '(' || c == ')' || c == ':' || c == '^'
                || c == '[' || c == ']' || c == '\"' || c == '{' || c == '}' || c == '~' || c == '*' || c == '?'
                || c == '|' || c == '&' || c == ';' || c == '/' || string.IsNullOrWhiteSpace(c.ToString()))//对占位的空格转义
                {
                    sb.Append('\\');
                }
                sb.Append(c);
            }
            return sb.ToString();
        }


        private void SetFilters1(SearchResumeFilterDTO dto, List<ISolrQuery> filter)
        {
        }


        private void SetFilters(SearchResumeFilterDTO dto, List<ISolrQuery> filter)
        {
            SetDefault(filter);

            // ExtResumeId lists ids to exclude, applied as a negated id match.
            if (dto.ExtResumeId != null && dto.ExtResumeId.Any())
            {
                filter.Add(!(new SolrQueryInList("id", dto.ExtResumeId)));
            }

            #region 简历编号
            // A resume code may be the document id, the source code, or a value at the end of
            // relations. The relations term uses a leading wildcard, so it matches any relations
            // value ending in the code.
            if (!string.IsNullOrEmpty(dto.ResumeCode))
            {
                var q = new SolrMultipleCriteriaQuery(
                    new List<ISolrQuery>{
                        new SolrQueryByField("id",dto.ResumeCode),
                        new SolrQueryByField("resumesourcecode",dto.ResumeCode),
                        new SolrQuery(string.Format("relations:*{0}",EscapeQueryChars(dto.ResumeCode)))
                    }, "OR");
                filter.Add(q);
            }
            #endregion

            #region 简历ID,推荐简历

            if (!string.IsNullOrWhiteSpace(dto.ResumeId))
            {
                var arrExResumeId = dto.ResumeId.Split(',').ToList();
                var queryList = new List<ISolrQuery>();
                arrExResumeId.ForEach(id =>
                {
                    int p = 0;
                    if (int.TryParse(id, out p))
                    {
                        queryList.Add(new SolrQueryByField("id", p.ToString()));
                    }
                });

                if (queryList.Count > 0)
                {
                    var q = new SolrMultipleCriteriaQuery(queryList, "OR");
                    filter.Add(q);
                }
            }
            #endregion

            #region 性别
            if (!string.IsNullOrEmpty(dto.Gender))
            {
                filter.Add(new SolrQueryByField("gender", dto.Gender));
            } 
            #endregion

            #region 期望行业
            if (dto.DesiredIndustries != null && dto.DesiredIndustries.Any())
            {
                filter.Add(new SolrQueryInList("desiredindustries", dto.DesiredIndustries));
            } 
            #endregion

            #region 期望职位

            if (dto.Desiredoccupations != null && dto.Desiredoccupations.Any())
            {
                var occQueryList = new List<SolrQuery>();
                dto.Desiredoccupations.ToList().ForEach(s =>
                occQueryList.Add(new SolrQuery("desiredoccupations:" + EscapeQueryChars(s) + "*")));

                filter.Add(new SolrMultipleCriteriaQuery(occQueryList, "OR"));
            }

            #endregion

            #region 学历
            // GetHigher expands one level into the accepted set, so the filter keeps resumes at
            // the chosen level and any others that GetHigher returns.
            if (!string.IsNullOrEmpty(dto.EducationLevel))
            {
                string[] edulist = EducationLevel.GetHigher(dto.EducationLevel);
                filter.Add(new SolrQueryInList("educationlevel", edulist));
            } 
            #endregion

            #region Occupations
            if (dto.Occupations != null && dto.Occupations.Any())
            {
                var occQueryList = new List<SolrQuery>();
                dto.Occupations.ToList().ForEach(s =>
                occQueryList.Add(new SolrQuery("occupation:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(occQueryList, "OR"));
            } 
            #endregion

            #region 行业

            if (dto.Industries != null && dto.Industries.Any())
            {
                filter.Add(new SolrQueryInList("industry", dto.Industries));
            } 
            #endregion


            #region 语种
            // The language filter narrows by language alone. When proficiency is also given, the
            // combined languagelevel value adds a second clause, and both must hold.
            if (!string.IsNullOrEmpty(dto.ResumeLanguage))
            {
                filter.Add(new SolrQueryInList("language", new string[] { dto.ResumeLanguage }));

            }
            if (!string.IsNullOrEmpty(dto.ResumeLanguage)&&!string.IsNullOrEmpty(dto.ResumeLanguageProficiency))
            {
                filter.Add(new SolrQueryByField("languagelevel", DocumentBuilder.GetLanaugeLevelValue(dto.ResumeLanguage, dto.ResumeLanguageProficiency)));
            } 
            #endregion

            #region 工作年限Years
            // Years is a minimum only. The upper bound of 1000 just stands in for "no maximum".
            if (dto.Years != null)
            {
                filter.Add(new SolrQueryByRange<int>("yearsexperience", dto.Years.Value, 1000, true, true));
            } 
            #endregion

            #region 是否有照片
            if (!string.IsNullOrEmpty(dto.PhotoCompleted))
            {
                filter.Add(new SolrQueryByField("photocompleted", dto.PhotoCompleted));
            } 
            #endregion

            #region 来自 OR 关系
            if (!string.IsNullOrEmpty(dto.Source))
            {
                var filter1 = new List<ISolrQuery>
                {
                    new SolrQueryByField("source", dto.Source), //来自
                    new SolrQueryByField("relations", dto.Source), //关系                

                };

                filter.Add(new SolrMultipleCriteriaQuery(filter1, "OR"));
            } 
            #endregion

            #region 年龄
            //年龄
            if (dto.AgeFrom != null)
            {
                filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.MinValue, DateTime.Now.Date.AddYears(-dto.AgeFrom.Value), false, true)); //起始[生于, 去年今天)
            }

            // AgeTo gives the lower bound on birthdate: a person born the day after today minus
            // AgeTo + 1 years matches, and anyone born earlier does not.
            if (dto.AgeTo != null)
            {
                filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1), DateTime.MaxValue, true, false));//起始[明年今天, 生于)
            }
            if (dto.AgeFrom != null)
            {
                if (dto.AgeTo != null)
                {
                    filter.Add(new SolrQueryByRange<DateTime>("birthdate", DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1), DateTime.Now.Date.AddYears(-dto.AgeFrom.Value), true, true));
                }
            } 
            #endregion

            #region 期望薪资
            // When both salary bounds are set, all three blocks run and add three clauses: [From,
            // int.MaxValue), [0, To) and [From, To). All filters are ANDed in the end, so the
            // combined effect is [From, To).
            if (dto.DesiredSalaryFrom != null)
            {
                SetDesiredSalary(dto.DesiredSalaryFrom.Value, int.MaxValue, filter);
            }

            if (dto.DesiredSalaryTo != null)
            {
                SetDesiredSalary(0, dto.DesiredSalaryTo.Value, filter);
            }

            if (dto.DesiredSalaryFrom != null)
            {
                if (dto.DesiredSalaryTo != null)
                {
                    SetDesiredSalary(dto.DesiredSalaryFrom.Value, dto.DesiredSalaryTo.Value, filter);
                }
            } 
            #endregion

            // All keywords must match here; MatchAnyKeyword is not consulted. Each keyword is
            // searched as an escaped phrase in fulltext.
            if (dto.KeyWords != null && dto.KeyWords.Any())
            {
                var q = new SolrMultipleCriteriaQuery(dto.KeyWords.Select(s => new SolrQuery(string.Format("fulltext:\"{0}\"",EscapeQueryChars(s)))), "AND");
                filter.Add(q);
            }

            #region 关更新时间 
            // This follows the same pattern as the salary filters: with both dates set, three
            // half-open ranges are added, and under AND they reduce to [From, To). The upper date
            // itself is excluded.
            if (dto.LastUpdatedTimeFrom != null)
            {
                SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, DateTime.MaxValue, filter);
            }

            if (dto.LastUpdatedTimeTo != null)
            {
                SetLastUpdateRange(DateTime.MinValue, dto.LastUpdatedTimeTo.Value, filter);
            }

            if (dto.LastUpdatedTimeFrom != null)
            {
                if (dto.LastUpdatedTimeTo != null)
                {
                    SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, dto.LastUpdatedTimeTo.Value, filter);
                }
            } 
            #endregion

            #region Locations, NativeLocations, Desiredlocations

            // Location values are prefix matches, so a parent code also matches every code that
            // begins with it. Multiple values are ORed.
            if (dto.Locations != null && dto.Locations.Any())
            {
                var locationQuery = new List<SolrQuery>();
                dto.Locations.ToList().ForEach(s =>
                locationQuery.Add(new SolrQuery("location:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(locationQuery, "OR"));
            }

            if (dto.NativeLocations != null && dto.NativeLocations.Any())
            {
                var nativelocationQuery = new List<SolrQuery>();
                dto.NativeLocations.ToList().ForEach(s =>
                nativelocationQuery.Add(new SolrQuery("nativelocation:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(nativelocationQuery, "OR"));
            }

            if (dto.Desiredlocations != null && dto.Desiredlocations.Any())
            {
                var locationQuery = new List<SolrQuery>();
                dto.Desiredlocations.ToList().ForEach(s =>
                locationQuery.Add(new SolrQuery("desiredlocations:" + EscapeQueryChars(s) + "*")));
                filter.Add(new SolrMultipleCriteriaQuery(locationQuery, "OR"));

            }

            #endregion

            #region 推荐状态
            if (!string.IsNullOrEmpty(dto.ResumeTuijianStatus))
            {
                SetTuijianStatus(dto.ResumeTuijianStatus,DateTime.Now, filter); //推荐状态变更
            } 
            #endregion

            #region 已被人选

            if (!string.IsNullOrEmpty(dto.TuijianStatus))
            {
                //知否已被人选
                filter.Add(new SolrQueryInList("candidatestatus", JobCandidateStepStatus.All));
            } 
            #endregion

            #region 年薪

            // Unlike desired salary, annualsalary is a single field. Exactly one of these three
            // blocks applies for any From/To combination, and both bounds are inclusive.
            if (dto.SalaryFrom != null)
            {
                if (dto.SalaryTo != null)
                {
                    filter.Add(new SolrQueryByRange<int>("annualsalary", dto.SalaryFrom.Value, dto.SalaryTo.Value, true, true));//[SalaryFrom  .. SalaryTo]
                }
            }

            if (dto.SalaryFrom == null)
            {
                if (dto.SalaryTo != null)
                {
                    filter.Add(new SolrQueryByRange<int>("annualsalary", 0, dto.SalaryTo.Value, true, true));//起始[0, 年薪)
                }
            }

            if (dto.SalaryFrom != null)
            {
                if (dto.SalaryTo == null)
                {
                    filter.Add(new SolrQueryByRange<int>("annualsalary", dto.SalaryFrom.Value, int.MaxValue, true, true));//[SalaryFrom .. ]
                }
            } 
            #endregion

            #region 当前职位

            // The whole KeyWords string is escaped as one term, spaces included, so it is not
            // split into separate words as it is in SetFilters1.
            if (dto.ExpJobTitleFilter != null)
            {
                switch (dto.ExpJobTitleFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrQuery(string.Format("recentjobtitle:\"{0}\"", EscapeQueryChars(dto.ExpJobTitleFilter.KeyWords))));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrQuery(string.Format("jobtitleofexp:\"{0}\"", EscapeQueryChars(dto.ExpJobTitleFilter.KeyWords))));
                        break;
                }
            } 
            #endregion

            #region  当前公司

            if (dto.ExpCompanyFilter != null)
            {
                switch (dto.ExpCompanyFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        filter.Add(new SolrQuery(string.Format("recentcompany:\"{0}\"", EscapeQueryChars(dto.ExpCompanyFilter.KeyWords))));
                        break;
                    case ExpEnum.All:
                        filter.Add(new SolrQuery(string.Format("companyofexp:\"{0}\"", EscapeQueryChars(dto.ExpCompanyFilter.KeyWords))));
                        break;
                }
            } 
            #endregion

            if (dto.CreaterStaffId != null)
            {
                filter.Add(new SolrQueryByField("createrstaffid",dto.CreaterStaffId.Value.ToString()));
            }
        }



        /// <summary>
        /// 推荐状态变更
        /// </summary>
        private void SetTuijianStatus(string status, DateTime now, List<ISolrQuery> filter)
        {
            // Both status queries share the same cut-off taken from now. Status "1" selects
            // recommendable candidates and "2" selects do-not-disturb candidates. Any other value
            // throws, so callers must pass only "1" or "2".
            var time = ResumeTuijianStatus.GetTimeLineTicks(now);
            switch (status)
            {
                case "1":
                    filter.Add(GetKetuijianQuery(time));
                    break;
                case "2":
                    filter.Add(GetWuraoQuery(time));
                    break;
                default: throw new ArgumentOutOfRangeException("status", status, "");
            }

        }

        /// <summary>
        /// 无扰查询
        /// </summary>
        ISolrQuery GetWuraoQuery(DateTime time)
        {
            List<ISolrQuery> filter = new List<ISolrQuery>();

            var wuraoStatusQuery = new SolrQueryInList("candidatestatus", ResumeTuijianStatus.WuraoStatusList);
            var byTimeStatusQuery = new SolrQueryInList("candidatestatus", ResumeTuijianStatus.WuraoKetuiByTimeStatusList);
            var afterTimeQuery = new SolrQueryByRange<DateTime>("candidatelastcommunicationtime", time, DateTime.MaxValue, false, true);

            var byTimeQuery = new SolrMultipleCriteriaQuery(new List<ISolrQuery>{
                byTimeStatusQuery,
                afterTimeQuery,
            }, "AND");

            filter.Add(wuraoStatusQuery);
            filter.Add(byTimeQuery);

            return new SolrMultipleCriteriaQuery(filter, "OR");
        }

        /// <summary>
        /// 可推荐状态查询条件
        /// </summary>
        SolrMultipleCriteriaQuery GetKetuijianQuery(DateTime time)
        {
            List<ISolrQuery> filter = new List<ISolrQuery>();

            var ketuiStatusQuery = new SolrQueryInList("candidatestatus", ResumeTuijianStatus.KetuiStatusList);
            var upToTimeQuery = new SolrQueryByRange<DateTime>("candidatelastcommunicationtime", DateTime.MinValue, time, true, true);
            var byTimeStatusQuery = new SolrQueryInList("candidatestatus", ResumeTuijianStatus.WuraoKetuiByTimeStatusList);

            var byTimeQuery = new SolrMultipleCriteriaQuery(new List<ISolrQuery>{
                upToTimeQuery,byTimeStatusQuery
            }, "AND");

            filter.Add(ketuiStatusQuery);
            filter.Add(byTimeQuery);

            return new SolrMultipleCriteriaQuery(filter, "OR");
        }

        /// <summary>
        /// The range includes from and excludes to, so a To of midnight drops anything updated on
        /// that day.
        /// </summary>
        private void SetLastUpdateRange(DateTime from, DateTime to, List<ISolrQuery> filter)
        {
            filter.Add(new SolrQueryByRange<DateTime>("lastupdated", from, to, true, false));
        }

        /// <summary>
        /// Adds one clause that matches when either desiredsalaryfrom or desiredsalaryto falls in
        /// [from, to). The range is inclusive at the low end and exclusive at the high end, so
        /// from=5000, to=8000 matches 5000 but not 8000. The clauses are ORed, so a stored band
        /// like 3000..6000 still matches the 5000..8000 request through its upper bound.
        /// </summary>
        private static void SetDesiredSalary(int from, int to, List<ISolrQuery> filter)
        {
            var m1 = new SolrQueryByRange<int>("desiredsalaryfrom", from, to, true, false);
            var m2 = new SolrQueryByRange<int>("desiredsalaryto", from, to, true, false);

            var cQuer = new List<ISolrQuery>();
            cQuer.Add(m1);
            cQuer.Add(m2);

            filter.Add(new SolrMultipleCriteriaQuery(cQuer, "OR"));



        }

        #endregion
        #endregion
    }
}
