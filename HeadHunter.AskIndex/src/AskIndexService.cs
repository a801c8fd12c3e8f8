/*
 * Wraps SolrNet access to two cores, questions and answers, and resolves ISolrOperations<T> from
 * the service locator on every call. The registrations made in SingletonAsk's static constructor
 * must run before any call here. Searches gather filters, join them with AND, page by a start
 * offset and return a PageResult. Writes read the stored document by id, overwrite some fields,
 * then Add and Commit. Any change to an answer's praise or status then recounts the parent
 * question's reply and praise totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SolrNet;
using SolrNet.Attributes;
using CommonServiceLocator;
using SolrNet.Impl;
using SolrNet.Commands.Parameters;

namespace HeadHunter.AskIndex
{
    public class AskIndexService
    {
        /// <summary>
        /// Each filter is added only when its query member is set, so an empty SearchAnswerQuery
        /// matches every answer.
        /// </summary>
        public PageResult<AnswerIndex> SelectAnswers(SearchAnswerQuery query)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<AnswerIndex>>();
            var filterQuery = new List<ISolrQuery>();
            if (query.Category.HasValue)
                filterQuery.Add(new SolrQueryByField("category", query.Category.ToString()));
            if (query.Status.HasValue)
                filterQuery.Add(new SolrQueryByField("status", query.Status.Value.ToString()));
            if (!string.IsNullOrEmpty(query.Keywords))
            {
                // Does a contains-style wildcard match on the fulltext field. The keywords are
                // escaped first, so "a b" becomes fulltext:*a\ b* and stays one term.
                filterQuery.Add(new SolrQuery(string.Format("fulltext:*{0}*", EscapeQueryValue(query.Keywords))));
            }
            if (!string.IsNullOrEmpty(query.QuestionId))
                filterQuery.Add(new SolrQueryByField("questionid", query.QuestionId));
            // The in-list matches any of the listed categories. Because all filters are joined
            // with AND, a Category set as well must also hold.
            if (query.IncludeCategroy != null && query.IncludeCategroy.Any())
            {
                filterQuery.Add(new SolrQueryInList("category", query.IncludeCategroy.Select(s => s.ToString())));
            }

            // Page is one-based: Page 3 with PageSize 10 starts at row 20.
            var option = new QueryOptions
            {
                Rows = query.PageSize,
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
            };
            option.AddOrder(new SortOrder("createdtime", Order.DESC));
            // With no filters, SolrQuery.All is sent, since an empty multiple-criteria query is
            // not used.
            var reuslt = core.Query(filterQuery.Any() ? (ISolrQuery)new SolrMultipleCriteriaQuery(filterQuery, "AND") : SolrQuery.All, option);
            // TotalCount is the total number of matches in Solr, not the length of this page.
            return new PageResult<AnswerIndex> { Data = reuslt.Select(s => s).ToArray(), TotalCount = reuslt.NumFound };
        }

        /// <summary>
        /// Builds its query the same way as SelectAnswers, but searches titlestr for keywords, adds
        /// an acceptstatus filter and lets the caller choose the sort.
        /// </summary>
        public PageResult<QuestionIndex> SelectQuestion(SearchQuery query)
        {
            var filterQuery = new List<ISolrQuery>();
            if (query.IncludeCategroy != null && query.IncludeCategroy.Any())
            {
                filterQuery.Add(new SolrQueryInList("category", query.IncludeCategroy.Select(s => s.ToString())));
            }
            if (query.Category.HasValue)
                filterQuery.Add(new SolrQueryByField("category", query.Category.Value.ToString()));
            if (query.Status.HasValue)
                filterQuery.Add(new SolrQueryByField("status", query.Status.Value.ToString()));
            if (!string.IsNullOrEmpty(query.Keywords))
            {
                filterQuery.Add(new SolrQuery(string.Format("titlestr:*{0}*", EscapeQueryValue(query.Keywords))));
            }
            if (query.AcceptStatus.HasValue)
                filterQuery.Add(new SolrQueryByField("acceptstatus", query.AcceptStatus.Value.ToString()));
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<QuestionIndex>>();
            var option = new QueryOptions
            {
                Rows = query.PageSize,
                StartOrCursor = new StartOrCursor.Start((query.Page - 1) * query.PageSize),
            };

            SolrQueryResults<QuestionIndex> reuslt;
            // A non-empty Orders list wins, and Order is used only when that list is empty. When
            // neither is set, no sort is added and Solr's own ordering applies.
            if (query.Orders.Count > 0)
            {
                // Sort keys are added in list order, so the first entry is the primary sort.
                foreach (var item in query.Orders)
                {
                    option.AddOrder(new SortOrder(item.OrderItem, item.Da == DescAsc.DESC
                        ? Order.DESC
                        : Order.ASC));
                }
            }
            else if (query.Order != null)
            {
                option.AddOrder(new SortOrder(query.Order.OrderItem, query.Order.Da == DescAsc.DESC
                    ? Order.DESC
                    : Order.ASC));
            }
            reuslt = core.Query(filterQuery.Any() ? (ISolrQuery)new SolrMultipleCriteriaQuery(filterQuery, "AND") : SolrQuery.All, option);

            return new PageResult<QuestionIndex> { Data = reuslt.Select(s => s).ToArray(), TotalCount = reuslt.NumFound };
        }

        /// <summary>
        /// Puts a backslash before each Lucene query special character and before space, so user
        /// text cannot change the query's structure. For example, "c++" becomes "c\+\+".
        /// </summary>
        private static string EscapeQueryValue(string value)
        {
            var sb = new StringBuilder();
            foreach (var c in value)
            {
                if ("\\+-!():^[]\"{}~*?|&/ ".IndexOf(c) >= 0)
                    sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Solr Add replaces any document with the same unique id, so this both inserts and
        /// overwrites.
        /// </summary>
        public void AddQuestion(QuestionIndex index)
        {
            Edit(index);
        }

        /// <summary>
        /// Deletes by unique key and commits at once, so later reads no longer see the document.
        /// </summary>
        public void Delete<T>(string id)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<T>>();
            core.Delete(id);
            core.Commit();
        }
        /// <summary>
        /// Removes the whole batch of ids and then commits once.
        /// </summary>
        private void Delete<T>(string[] ids)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<T>>();
            core.Delete(ids);
            core.Commit();
        }
        public void DeleteQuestion(string id)
        {
            this.Delete<QuestionIndex>(id);
        }
        public void DeleteQuestion(string[] ids)
        {
            this.Delete<QuestionIndex>(ids);
        }
        public void DeleteAnswer(string id)
        {
            this.Delete<AnswerIndex>(id);
        }
        public void DeleteAnswer(string[] ids)
        {
            this.Delete<AnswerIndex>(ids);
        }


        /// <summary>
        /// Returns false and writes nothing when the parent question is not found. Otherwise the
        /// answer takes the question's category, so category filters on answers match their
        /// question.
        /// </summary>
        public bool AddAnswer(AnswerIndex index)
        {
            var question = this.GetQuestion(index.QuestionId);
            if (question == null) return false;
            index.Category = question.Category;
            Edit(index);
            // Runs after Edit has committed the answer, so the recount includes it when its status
            // is "1".
            StaticOfQuestion(index.QuestionId, question);
            return true;
        }


        public QuestionIndex GetQuestion(string id)
        {
            return GetSingle<QuestionIndex>(id);
        }

        public AnswerIndex GetAnswer(string id)
        {
            return GetSingle<AnswerIndex>(id);
        }
        /// <summary>
        /// Matches on the id field and returns the first hit, or default(T) (null for these
        /// classes) when none is found.
        /// </summary>
        private static T GetSingle<T>(string id)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<T>>();
            return core.Query(new SolrQueryByField("id", id)).FirstOrDefault();
        }

        /// <summary>
        /// ReplyCount takes the total match count of answers with status "1". SumPraiseCount adds
        /// up PraiseCount over the answer documents the query returns. The whole question document
        /// is then written back.
        /// </summary>
        private static void StaticOfQuestion(string questionId, QuestionIndex question)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<AnswerIndex>>();
            var allAnswer = core.Query(new SolrQueryByField("questionid", questionId) & new SolrQueryByField("status", "1"));
            question.ReplyCount = (int)allAnswer.NumFound; //统计回答  
            question.SumPraiseCount = allAnswer.Sum(s => s.PraiseCount);
            Edit(question);
        }

        /// <summary>
        /// Every single write commits, so the next read in the same flow, such as
        /// StaticOfQuestion's count, already sees it.
        /// </summary>
        private static void Edit<T>(T t)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<T>>();
            core.Add(t);
            core.Commit();
        }

        /// <summary>
        /// Copies only the editable fields onto the stored document. Creator, created time, like
        /// count and company data are kept because the stored copy is what gets written back.
        /// </summary>
        public void EditQuestion(QuestionIndex index)
        {
            var question = this.GetQuestion(index.Id);
            question.Title = index.Title ?? string.Empty;
            question.Content = index.Content ?? string.Empty;
            question.Status = index.Status;
            question.Category = index.Category;
            question.PV = index.PV;
            question.ReplyCount = index.ReplyCount;
            question.SumPraiseCount = index.SumPraiseCount;
            question.AcceptStatus = index.AcceptStatus;
            // Keeps titlestr, the field that SelectQuestion's keyword search matches, in step with
            // the title.
            question.TitleStr = index.Title;
            Edit(question);
        }
        public void EditQuestionCompany(QuestionIndex index)
        {
            var question = this.GetQuestion(index.Id);
            question.CompanyId = index.CompanyId;
            question.CompanyName = index.CompanyName;
            Edit(question);
        }

        /// <summary>
        /// Changes title, content and category, then pushes the new category to every answer of the
        /// question.
        /// </summary>
        public void UpdateQuestion(QuestionIndex index)
        {
            var question = this.GetQuestion(index.Id);
            question.Title = index.Title ?? string.Empty;
            question.Content = index.Content ?? string.Empty;
            question.Category = index.Category;
            Edit(question);
            this.UpdateAnswerStatus(index.Id, index.Category);
        }

        /// <summary>
        /// Re-adds each answer returned for the question with the new category and commits once
        /// after all of them.
        /// </summary>
        private void UpdateAnswerStatus(string questionId, int category)
        {
            var core = ServiceLocator.Current.GetInstance<ISolrOperations<AnswerIndex>>();
            var allAnswer = core.Query(new SolrQueryByField("questionid", questionId));
            allAnswer.ForEach(s =>
            {
                s.Category = category;
                core.Add(s);
            });
            core.Commit();
        }

        /// <summary>
        /// The recount uses the QuestionId from the argument rather than the stored answer. A
        /// status change can move the answer into or out of the counted set.
        /// </summary>
        public void EditAnswer(AnswerIndex index)
        {
            var answer = GetAnswer(index.Id);
            answer.Content = index.Content ?? string.Empty;
            answer.Status = index.Status;
            Edit(answer);
            StaticOfQuestion(index.QuestionId, GetQuestion(index.QuestionId));
        }

        public void EditAnswerCompany(AnswerIndex index)
        {
            var answer = GetAnswer(index.Id);
            answer.CompanyId = index.CompanyId;
            answer.CompanyName = index.CompanyName;
            Edit(answer);
        }
        /// <summary>
        /// 点赞
        /// </summary>
        /// <param name="answerId"></param>
        /// <param name="praiseCount"></param>
        public void AddPraise(string answerId, int praiseCount)
        {
            // Sets PraiseCount to the given total rather than adding to it, then recounts the
            // question's praise sum.
            var answerIndex = GetAnswer(answerId);
            answerIndex.PraiseCount = praiseCount;
            Edit(answerIndex);
            //重新计算
            var question = this.GetQuestion(answerIndex.QuestionId);
            StaticOfQuestion(answerIndex.QuestionId, question);
        }

        /// <summary>
        /// Read-modify-write of the question's pnum field, raising it by one.
        /// </summary>
        public void AddQuestionLike(string questionId)
        {
            var q = GetQuestion(questionId);
            q.LikeCount = q.LikeCount + 1;
            Edit(q);
        }
        public void CancelQuestionLike(string questionId)
        {
            // Lowers pnum by one and does not check for zero.
            var q = GetQuestion(questionId);
            q.LikeCount = q.LikeCount - 1;
            Edit(q);
        }

        public void AddAnswerLike(string answerId)
        {
            // Changes only the answer's own pnum and leaves the question's totals alone.
            var answer = GetAnswer(answerId);
            answer.LikeCount++;
            Edit(answer);
        }
    }
}
