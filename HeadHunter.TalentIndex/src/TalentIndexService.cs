/*
 * Builds one shared TalentIndexService and, when that holder is first used, sets up SolrNet for
 * the "talent" core of the server named in configuration. TalentIndex maps each property to a Solr
 * field, with Id as the unique key. Each service method fetches ISolrOperations<TalentIndex> from
 * the common service locator, which Startup.Init fills in, so the static holder must be touched
 * through GetInstance before any method runs. The write methods commit after every call. The two
 * SelectTalentIndex overloads AND a list of filters together, page and sort by newest createdTime,
 * and copy the hits into the matching document types inside a PageResult.
 */
using System;

using CommonServiceLocator;
using SolrNet;
using SolrNet.Attributes;
using SolrNet.Commands.Parameters;
using System.Configuration;
using System.Text.RegularExpressions;
using SolrNet.Impl;
using System.Linq.Expressions;
using System.Linq;
using System.Collections.Generic;




namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// 单件
    /// </summary>
    public static class SingletonTalentIndex
    {
        /// <summary>
        /// 单件
        /// </summary>
        private static readonly TalentIndexService Service;

        /// <summary>
        /// 检索服务Url
        /// </summary>
        private static readonly String ServerUrl;

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static SingletonTalentIndex()
        {
            // The service has no fields, so it can be created before SolrNet is set up; only its
            // methods need that setup.
            Service = new TalentIndexService();
            // If the setting is absent, String.Format turns the null into empty text and the core
            // URL becomes just "/talent".
            ServerUrl = ConfigurationManager.AppSettings["SolrServerUrl"];
            // Registers Solr operations for TalentIndex with the common service locator at the
            // base URL plus "/talent". The static constructor runs once, so this registration
            // happens once.
            Startup.Init<TalentIndex>(String.Format("{0}/talent", ServerUrl));
        }

        /// <summary>
        /// 获取单实例
        /// </summary>
        /// <returns></returns>
        public static TalentIndexService GetInstance()
        {
            // The first call runs the static constructor and so the Solr setup, and every caller
            // then shares this one instance.
            return Service;
        }
    }

    /// <summary>
    /// 检索实体
    /// </summary>
    public class TalentIndex
    {

        /// <summary>
        /// 唯一标识 solr
        /// </summary>
        [SolrUniqueKey("id")]
        public Int32 Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [SolrField("name")]
        public String Name { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [SolrField("code")]
        public String Code { get; set; }

        /// <summary>
        /// HR简历标题
        /// </summary>
        [SolrField("title")]
        public String Title { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [SolrField("genderId")]
        public String GenderId { get; set; }

        /// <summary>
        /// 期望行业Id
        /// </summary>
        [SolrField("desiredindustryid")]
        public Int32? DesiredIndustryId { get; set; }

        /// <summary>
        /// 期望行业文本
        /// </summary>
        [SolrField("desiredindustrytext")]
        public String DesiredIndustryText { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SolrField("createdTime")]
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 所在城市Id
        /// </summary>
        [SolrField("livelocationid")]
        public String LiveLocationId { get; set; }

        /// <summary>
        /// 学历等级Id 
        /// </summary>
        [SolrField("educationlevelid")]
        public String EducationLevelId { get; set; }


        /// <summary>
        /// 职业状态Id
        /// </summary>
        [SolrField("talentcareerstatus")]
        public Int32? TalentCareerStatus { get; set; }

        /// <summary>
        /// 职位名称 
        /// </summary>
        [SolrField("jobtitle")]
        public String JobTitle { get; set; }

        /// <summary>
        ///  期望年薪 
        /// </summary>
        [SolrField("desiredsalary")]
        public Int32 DesiredSalary { get; set; }

        /// <summary>
        /// 自我描述 
        /// </summary>
        [SolrField("description")]
        public String Description { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [SolrField("status")]
        public Int32? Status { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [SolrField("createrstaffname")]
        public String CreaterStaffName { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        [SolrField("displayname")]
        public String DisplayName { get; set; }

        /// <summary>
        /// 审核人Id
        /// </summary>
        [SolrField("checkstaffid")]
        public Int32? CheckStaffId { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        [SolrField("checkstaffname")]
        public String CheckStaffName { get; set; }

        /// <summary>
        /// 伯乐拒绝原因
        /// </summary>
        [SolrField("bohuireason")]
        public String BohuiReason { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [SolrField("checktime")]
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [SolrField("companyname")]
        public String CompanyName { get; set; }

        /// <summary>
        /// 优势
        /// </summary>
        [SolrField("qualities")]
        public String[] Qualities { get; set; }

        /// <summary>
        /// 特征:应届生\在职\实习生
        /// </summary>
        [SolrField("features")]
        public Int32[] Features { get; set; }

        /// <summary>
        /// 候选人姓名
        /// </summary>
        [SolrField("candidatestaffname")]
        public String CandidateStaffName { get; set; }

        /// <summary>
        /// 候选人Id
        /// </summary>
        [SolrField("candidatestaffid")]
        public Int32? CandidateStaffId { get; set; }

        /// <summary>
        /// 候选人头像
        /// </summary>
        [SolrField("candidatestaffmiddlepictureurl")]
        public String CandidateStaffMiddlePictureUrl { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        [SolrField("enname")]
        public String EnName { get; set; }

        /// <summary>
        /// 被伯乐拒绝状态
        /// </summary>
        [SolrField("bohuistatus")]
        public Int32 BohuiStatus { get; set; }

        /// <summary>
        /// 分站推荐状态
        /// </summary>
        [SolrField("fenzhantuijianstatus")]
        public Int32 FenzhanTuijianStatus { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        [SolrField("createrstaffid")]
        public Int32 CreaterStaffId { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        [SolrField("companyid")]
        public Int32? CompanyId { get; set; }

        /// <summary>
        /// 伯乐推荐状态
        /// </summary>
        [SolrField("tuijianstatus")]
        public Int32 TuijianStatus { get; set; }

        /// <summary>
        /// 伯乐推荐时间
        /// </summary>
        [SolrField("tuijiantime")]
        public DateTime TuijianTime { get; set; }

        /// <summary>
        /// 负责人Id
        /// </summary>
        [SolrField("leaderid")]
        public Int32? LeaderId { get; set;}
    }

    /// <summary>
    /// 简易职位检索
    /// </summary>
    public class TalentIndexService
    {
        /// <summary>
        /// 删除全部索引
        /// </summary>
        public void DeletAll()
        {
            // Empties the whole talent core, and the commit makes that visible to searches right
            // away.
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            operation.Delete(SolrQuery.All);
            operation.Commit();
        }

        /// <summary>
        /// 编辑索引
        /// </summary>
        /// <param name="talent">人才对象</param>
        /// <returns>编辑索引</returns>
        public Boolean EditIndx(TalentIndex talent)
        {
            if (talent == null)
            {
                // A null document returns false without contacting Solr.
                return false;
            }

            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // Because Id is the unique key, adding a document with an existing id replaces the
            // stored one in full, so this method both inserts and updates. Errors from Solr are
            // thrown, not turned into false.
            operation.Add(talent);
            operation.Commit();
            return true;
        }

        /// <summary>
        /// 添加索引
        /// </summary>
        /// <param name="talents">人才对象数组</param>
        /// <returns>添加索引</returns>
        public Boolean EditListIndex(TalentIndex[] talents)
        {
            if (talents == null || !talents.Any())
            {
                // A null or empty array returns false and sends nothing.
                return false;
            }

            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // The whole array goes in one batch and one commit, not one commit per document.
            operation.AddRange(talents);
            operation.Commit();
            return true;
        }

        /// <summary>
        /// 删除索引
        /// </summary>
        /// <param name="id">编号</param>
        public void DeleteTalentIndex(String id)
        {
            if (String.IsNullOrEmpty(id))
            {
                // A null or empty id is ignored and nothing is sent.
                return;
            }
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // Deletes by unique key, so the id must be the text form of TalentIndex.Id.
            operation.Delete(id);
            operation.Commit();
        }

        /// <summary>
        /// 刷新简历负责人
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="leaderId">负责人编号</param>
        public Boolean RefreshTalentIndex(String staffId, Int32? leaderId)
        {
            if (String.IsNullOrEmpty(staffId))
            {
                // An empty staff id reports false and leaves the index untouched.
                return false;
            }
            var operation = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // Rows asks for every résumé of the staff member, not the server's default row count.
            var result = operation.Query(new SolrQueryByField("candidatestaffid", staffId), new QueryOptions { Rows = Int32.MaxValue });
            if (result == null)
            {
                // A null result is taken as nothing to update and reported as success.
                return true;
            }
            // ToList copies only references, so setting LeaderId changes the same objects held by
            // result, and those are what AddRange sends back.
            result.ToList().ForEach(s=>s.LeaderId = leaderId);
            // Each matched document is written back whole under its id, so every mapped field is
            // stored again with the value just read.
            operation.AddRange(result);
            operation.Commit();
            return true;
        }

        /// <summary>
        /// 批量删除索引
        /// </summary>
        /// <param name="ids"></param>
        public void DeleteTalentIndex(List<String> ids)
        {
            if (ids == null || !ids.Any())
            {
                // A null or empty list is ignored without contacting Solr.
                return;
            }

            var s = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // All ids are deleted by unique key in one request, followed by a single commit.
            s.Delete(ids);
            s.Commit();
        }

        /// <summary>
        /// 搜索框词语处理
        /// </summary>
        /// <returns></returns>
        private String FrmInputText(String input)
        {
            if (String.IsNullOrEmpty(input))
            {
                // Gives empty text for null or empty input. Both callers only call this after
                // checking that the keywords are not empty.
                return String.Empty;
            }
            // Splits on runs of whitespace after trimming. For example, "  net   dev " becomes
            // "net" and "dev". Input made only of whitespace trims to "" and yields one empty
            // token.
            var inputs = Regex.Split(input.Trim(), @"\s+");
            // Each token has Lucene special characters escaped with a backslash and is wrapped in
            // * wildcards. The terms are joined by spaces in parentheses, so the server's default
            // operator combines them. For example, "c++ dev" gives "(*c\+\+* *dev*)", and one
            // empty token gives "(**)".
            return String.Format("({0})", String.Join(" ", inputs.Select(s => "*" + Regex.Replace(s.Trim(), @"([+\-!(){}\[\]^""~*?:\\/&|])", @"\$1") + "*")));
        }

        /// <summary>
        /// 简易职位检索
        /// </summary>
        /// <param name="query">简易职位检索条件</param>
        /// <returns>职位文档集合</returns>
        public PageResult<SearchTalentIndexDocument> SelectTalentIndex(SearchTalentIndexQuery query)
        {
            
            if (query == null)
            {
                // A null query gives an empty page with TotalCount 0 instead of an error.
                return new PageResult<SearchTalentIndexDocument> { Data = new SearchTalentIndexDocument[] { } };
            }
            #region solr

            //取得实例Solr实现
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // The status:3 filter is always in the list, so this search only ever returns
            // documents whose status is 3.
            var queryList = new List<ISolrQuery> { new SolrQuery("status:3") };
            //学历
            if (!String.IsNullOrEmpty(query.EduLevel))
            {
                // Exact match on the stored education level id.
                queryList.Add(new SolrQueryByField("educationlevelid", query.EduLevel));
            }

            //模糊搜索关键字(jobtitle\title)
            if (!String.IsNullOrEmpty(query.KeyWords))
            {
                var formatedQ = this.FrmInputText(query.KeyWords);
                // The jobtitle and title terms are joined by OR into one criterion, which is then
                // ANDed with the other filters as a whole.
                queryList.Add(new SolrQuery("jobtitle:" + formatedQ) | new SolrQuery("title:" + formatedQ));
            }
            //所在城市
            if (!String.IsNullOrEmpty(query.Location))
            {
                queryList.Add(new SolrQueryByField("livelocationid", query.Location));
            }
            //搜索年薪范围
            if (!String.IsNullOrEmpty(query.YearSalaryCode))
            {
                // Codes map to ranges that include the lower bound and exclude the upper one. For
                // example, "4" keeps 300000 up to 499999, while exactly 500000 falls under "5".
                // Any other code adds no salary filter.
                switch (query.YearSalaryCode)
                {
                    case "3": queryList.Add(new SolrQueryByRange<int>("desiredsalary", 200000, 300000, true, false));
                        break;
                    case "4": queryList.Add(new SolrQueryByRange<int>("desiredsalary", 300000, 500000, true, false));
                        break;
                    case "5": queryList.Add(new SolrQueryByRange<int>("desiredsalary", 500000, 1000000, true, false));
                        break;
                    // The top bracket keeps everything from 1000000 up, but a salary of exactly
                    // Int32.MaxValue is excluded because the upper bound is exclusive.
                    case "6": queryList.Add(new SolrQueryByRange<int>("desiredsalary", 1000000, Int32.MaxValue, true, false));
                        break;
                    default: break;
                }
            }

            //特征
            if (query.FeatureId.HasValue)
            {
                // features holds many values, so a document matches if any of its features equals
                // the requested id.
                queryList.Add(new SolrQueryByField("features", query.FeatureId.ToString()));
            }

            #region Industries,委托分页。
            //行业
            if (query.Industries != null && query.Industries.Any())
            {
                // Builds an OR over the given ids, so a document matches if its desired industry
                // is any one of them.
                queryList.Add(new SolrQueryInList("desiredindustryid", query.Industries));
            }
            #endregion

            if (query.CandidateStaffId != null && query.CandidateStaffId.Length > 0)
            {
                // Distinct drops repeated staff ids before the OR list is built.
                queryList.Add(new SolrQueryInList("candidatestaffid", query.CandidateStaffId.Distinct()));
            }
            
            //分页
            var queryOptions = new QueryOptions { Rows = query.PageSize, StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize) };
            //根据创造时间排序
            queryOptions.AddOrder(new SortOrder("createdTime", Order.DESC));
            SolrQueryResults<TalentIndex> list;
            if (queryList.Any())
            {
                // Every criterion must hold, and each OR pair added above counts as one criterion.
                var multiCriteriaQuery = new SolrMultipleCriteriaQuery(queryList, "AND");
                // The page offset is (Page - 1) * PageSize. For example, Page 3 with PageSize 20
                // starts at row 40 and returns up to 20 rows, so pages are counted from 1.
                list = solr.Query(multiCriteriaQuery, queryOptions);
            }
            else
            {
                list = solr.Query(SolrQuery.All, queryOptions);
            }

            // TotalCount is the hit count over all pages, while Data holds only the rows of the
            // requested page.
            return new PageResult<SearchTalentIndexDocument>
            {
                TotalCount = list.NumFound,
                Data = list.Select(s => new SearchTalentIndexDocument
                    {
                        Code = s.Code,
                        DisplayName = s.DisplayName,
                        Title = s.Title,
                        EducationLevelId = s.EducationLevelId,
                        JobTitle = s.JobTitle,
                        LiveLocationId = s.LiveLocationId,
                        TalentCareerStatus = s.TalentCareerStatus,
                        Description = s.Description,
                        DesiredSalary = s.DesiredSalary,
                        Quality = s.Qualities,
                        CandidateStaffId = s.CandidateStaffId,
                        CandidateStaffMiddlePictureUrl = s.CandidateStaffMiddlePictureUrl,
                        CandidateStaffName = s.CandidateStaffName,
                        EnName = s.EnName,
                    }).ToArray(),
            };
            #endregion
        }

        /// <summary>
        /// 获取热门职位
        /// </summary>
        /// <param name="top"></param>
        /// <returns></returns>
        public String[] GetHotJobTitle(int top)
        {
            // Without query options, Solr returns only its default number of rows. The grouping
            // below therefore counts only those rows, not the whole index.
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            // Grouping and counting happen in memory. Documents with no job title form their own
            // group, and groups with equal counts keep the order in which they first appeared. A
            // top larger than the number of groups returns all of them.
            return solr.Query(SolrQuery.All).GroupBy(s => s.JobTitle)
                .Select(s => new
                    {
                        JobTitle = s.Key,
                        Count = s.Count()
                    })
                .OrderByDescending(s => s.Count).Take(top).Select(s => s.JobTitle).ToArray();
        }

        /// <summary>
        /// 分页查询简历列表
        /// </summary>
        /// <param name="query">HR搜索简历</param>
        /// <returns>HR搜索简历</returns>
        public PageResult<ManageTalentIndexDocument> SelectTalentIndex(ManageTalentIndexQuery query)
        {
            //取得实例Solr实现
            if (query == null)
            {
                // A null query gives an empty page with TotalCount 0.
                return new PageResult<ManageTalentIndexDocument> { Data = new ManageTalentIndexDocument[] { } };
            }
            var solr = ServiceLocator.Current.GetInstance<ISolrOperations<TalentIndex>>();
            var queryList = new List<ISolrQuery>();
            // The role sets the base scope. BranchAdmin sees only its own company, CompanyAdmin
            // gets no scope filter, and Staff or any other value sees only résumés that the user
            // leads or created.
            switch (query.Role)
            {
                case IndexRole.BranchAdmin:
                    queryList.Add(new SolrQueryByField("companyid", query.UserStaffCompanyId.ToString()));
                    break;
                case IndexRole.CompanyAdmin: break;
                case IndexRole.Staff:
                default:
                    // This OR pair forms one criterion, so a résumé passes if the user is either
                    // its leader or its creator.
                    queryList.Add(new SolrQuery("leaderid:" + query.UserStaffId.ToString()) | new SolrQuery("createrstaffid:" + query.UserStaffId.ToString()));
                    break;
            }
            if (query.CompanyId.HasValue)
            {
                // This stacks with the role scope. A BranchAdmin asking for a different company id
                // gets no hits, because both companyid filters must hold on the same value.
                queryList.Add(new SolrQueryByField("companyid", query.CompanyId.ToString()));
            }
            if (query.IndustryId.HasValue)
            {
                queryList.Add(new SolrQueryByField("desiredindustryid", query.IndustryId.ToString()));
            }

            if (query.TalentCareerStatus.HasValue)
            {
                queryList.Add(new SolrQueryByField("talentcareerstatus", query.TalentCareerStatus.ToString()));
            }

            if (query.Status.HasValue)
            {
                // A status of 0 means no status filter, so every status, including 1, can match.
                // Any other value must match exactly.
                if (query.Status != 0)
                {
                    queryList.Add(new SolrQueryByField("status", query.Status.ToString()));
                }
            }
            else
            {
                // When no status is given, documents with status 1 are excluded and all other
                // statuses are kept.
                queryList.Add(!new SolrQuery("status:1"));
            }

            if (query.StaffId.HasValue)
            {
                // StaffId filters on the creator only, unlike the Staff role scope, which also
                // accepts the leader.
                queryList.Add(new SolrQueryByField("createrstaffid", query.StaffId.ToString()));
            }
            //模糊搜索关键字(姓名,编号,职位)
            if (!String.IsNullOrEmpty(query.Keywords))
            {
                var formatedQ = this.FrmInputText(query.Keywords);
                // The keywords can match the name, the job title or the code, and any one of them
                // is enough.
                queryList.Add(new SolrQuery("name:" + formatedQ) | new SolrQuery("jobtitle:" + formatedQ) | new SolrQuery("code:" + formatedQ));
            }
            if (query.From.HasValue)
            {
                // The From bound is included and the range runs up to DateTime.MaxValue.
                queryList.Add(new SolrQueryByRange<DateTime>("createdTime", query.From.Value, DateTime.MaxValue, true));
            }
            if (query.To.HasValue)
            {
                // One day is added and the bound is excluded. If To is midnight of day D, the
                // bound becomes midnight of D+1, so all of day D is kept.
                queryList.Add(new SolrQueryByRange<DateTime>("createdTime", DateTime.MinValue, query.To.Value.AddDays(1), true, false));
            }
            //分页
            var queryOptions = new QueryOptions { Rows = query.PageSize, StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize) };
            //根据创造时间排序
            queryOptions.AddOrder(new SortOrder("createdTime", Order.DESC));
            SolrQueryResults<TalentIndex> results;
            // The list can be empty, for example for a CompanyAdmin with Status 0 and no other
            // filters. In that case every document is queried.
            if (queryList.Any())
            {
                var multiCriteriaQuery = new SolrMultipleCriteriaQuery(queryList, "AND");
                results = solr.Query(multiCriteriaQuery, queryOptions);
            }
            else
            {
                results = solr.Query(SolrQuery.All, queryOptions);
            }
            if (results.Count == 0)
            {
                // This checks the rows on the page, not the total hits. A page past the end
                // reports TotalCount 0 even when NumFound is larger; for example, 15 hits with
                // PageSize 10 and Page 3.
                return new PageResult<ManageTalentIndexDocument> { Data = new ManageTalentIndexDocument[] { } };
            }
            // Most fields are copied by name, but CreaterStaffName fills CreatedStaffName and
            // DesiredIndustryText fills DesiredIndustry.
            return new PageResult<ManageTalentIndexDocument>
            {
                TotalCount = results.NumFound,
                Data = results.Select(s => new ManageTalentIndexDocument
                {
                    Id = s.Id,
                    Name = s.Name,
                    GenderId = s.GenderId,
                    JobTitle = s.JobTitle,
                    DesiredSalary = s.DesiredSalary,
                    Status = s.Status,
                    TalentCareerStatus = s.TalentCareerStatus,
                    Description = s.Description,
                    CreatedStaffName = s.CreaterStaffName,
                    CompanyName = s.CompanyName,
                    CreatedTime = s.CreatedTime,
                    DesiredIndustry = s.DesiredIndustryText,
                    CheckStaffName = s.CheckStaffName,
                    BohuiReason = s.BohuiReason,
                    BohuiStatus = s.BohuiStatus,
                    FenzhanTuijianStatus = s.FenzhanTuijianStatus,
                    TuijianStatus = s.TuijianStatus,
                    TuijianTime = s.TuijianTime

                }).ToArray()
            };
        }
    }
}
