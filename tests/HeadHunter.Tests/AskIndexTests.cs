/*
 * Exercises the question-and-answer index through one shared service instance: adding, editing and
 * deleting questions and answers, and searching them. The assertions pin down the counters a
 * question keeps from its answers: ReplyCount and SumPraiseCount count only answers with Status 1,
 * and they are recounted when an answer is edited. An answer always takes its question's Category,
 * and a later category change on the question reaches every one of its answers. The ids tq1, tq2
 * and ta1 to ta3 are reused by all three tests, so each test depends on the constructor clearing
 * them first.
 */
using System;
using System.Linq;
using HeadHunter.AskIndex;
using Xunit;

namespace HeadHunter.Tests
{
    public class AskIndexTests
    {
        private const int Category = 7101;
        /// <summary>
        /// Every test gets the same instance, so anything one test stores is still there for the
        /// next.
        /// </summary>
        private readonly AskIndexService ask = SingletonAsk.GetInstance();

        /// <summary>
        /// xUnit builds a new instance for each test, so this cleanup runs before every test and
        /// removes ids left behind by an earlier test or a failed run.
        /// </summary>
        public AskIndexTests()
        {
            ask.DeleteQuestion(new[] { "tq1", "tq2" });
            ask.DeleteAnswer(new[] { "ta1", "ta2", "ta3" });
        }

        /// <summary>
        /// The days argument moves CreatedTime into the past, and the ordering and paging
        /// assertions below rely on that.
        /// </summary>
        private static QuestionIndex Question(string id, string title, int days)
        {
            return new QuestionIndex { Id = id, Title = title, TitleStr = title, Content = "c", Category = Category, Status = 1, CreatedTime = DateTime.Now.AddDays(-days) };
        }

        /// <summary>
        /// Category 1 never matches the question's Category, which shows that the index overwrites
        /// it.
        /// </summary>
        private static AnswerIndex Answer(string id, string questionId, int status, int days)
        {
            return new AnswerIndex { Id = id, QuestionId = questionId, Category = 1, Content = "answer " + id, Status = status, CreatedTime = DateTime.Now.AddDays(-days) };
        }

        [Fact]
        public void AnswersRecountTheirQuestionAndFollowItsCategory()
        {
            ask.AddQuestion(Question("tq1", "How to hire a Java developer", 1));
            // No question has the id "missing", so the answer is refused.
            Assert.False(ask.AddAnswer(Answer("ta0", "missing", 1, 0)));
            Assert.True(ask.AddAnswer(Answer("ta1", "tq1", 1, 2)));
            Assert.True(ask.AddAnswer(Answer("ta2", "tq1", 1, 1)));
            // An answer with Status 0 is stored but is not counted in ReplyCount.
            Assert.True(ask.AddAnswer(Answer("ta3", "tq1", 0, 0)));
            Assert.Equal(Category, ask.GetAnswer("ta1").Category);
            // 2 comes from ta1 and ta2 (Status 1); ta3 (Status 0) is not counted.
            Assert.Equal(2, ask.GetQuestion("tq1").ReplyCount);

            ask.AddPraise("ta1", 5);
            ask.AddPraise("ta2", 2);
            // 5 from ta1 plus 2 from ta2 gives 7.
            Assert.Equal(7, ask.GetQuestion("tq1").SumPraiseCount);

            var edit = Answer("ta2", "tq1", 0, 1);
            edit.Content = null;
            // ta2 goes to Status 0 with null Content. Content is stored as empty, ReplyCount drops
            // from 2 to 1, and ta2's 2 praises no longer count, so the sum goes from 7 to 5.
            ask.EditAnswer(edit);
            Assert.Equal(string.Empty, ask.GetAnswer("ta2").Content);
            Assert.Equal(1, ask.GetQuestion("tq1").ReplyCount);
            Assert.Equal(5, ask.GetQuestion("tq1").SumPraiseCount);

            // The new category reaches ta3 as well, even though its Status is 0.
            ask.UpdateQuestion(new QuestionIndex { Id = "tq1", Title = "Hiring Java developers", Category = Category + 1 });
            Assert.All(new[] { "ta1", "ta2", "ta3" }, id => Assert.Equal(Category + 1, ask.GetAnswer(id).Category));

            ask.DeleteAnswer("ta3");
            ask.DeleteQuestion("tq1");
            Assert.Null(ask.GetAnswer("ta3"));
            Assert.Null(ask.GetQuestion("tq1"));
        }

        [Fact]
        public void EditsKeepTheRestAndLikesCountUpAndDown()
        {
            var q = Question("tq1", "Salary of a CFO", 1);
            q.CompanyName = "Acme";
            q.LikeCount = 3;
            ask.AddQuestion(q);
            // TitleStr follows the new Title, and Content becomes "" because the edit carries
            // none. CompanyName "Acme" stays until EditQuestionCompany sets "Beta". Likes go 3 + 1
            // + 1 − 1 = 4.
            ask.EditQuestion(new QuestionIndex { Id = "tq1", Title = "Salary of a CTO", Category = Category, Status = 2, PV = 9, AcceptStatus = 1 });
            ask.EditQuestionCompany(new QuestionIndex { Id = "tq1", CompanyId = 8, CompanyName = "Beta" });
            ask.AddQuestionLike("tq1");
            ask.AddQuestionLike("tq1");
            ask.CancelQuestionLike("tq1");
            var stored = ask.GetQuestion("tq1");
            Assert.Equal(new object[] { "Salary of a CTO", "Salary of a CTO", 2, 9, 1, 8, "Beta", 4, "" },
                new object[] { stored.Title, stored.TitleStr, stored.Status, stored.PV, stored.AcceptStatus, stored.CompanyId, stored.CompanyName, stored.LikeCount, stored.Content });

            ask.AddQuestion(Question("tq2", "q", 0));
            ask.AddAnswer(Answer("ta1", "tq2", 1, 0));
            ask.AddAnswerLike("ta1");
            // Changing the company leaves the answer's Content and its like count as they were.
            ask.EditAnswerCompany(new AnswerIndex { Id = "ta1", CompanyId = 5, CompanyName = "Gamma" });
            var answer = ask.GetAnswer("ta1");
            Assert.Equal(new object[] { 1, 5, "Gamma", "answer ta1" }, new object[] { answer.LikeCount, answer.CompanyId, answer.CompanyName, answer.Content });
        }

        [Fact]
        public void SelectFiltersPagesAndOrders()
        {
            ask.AddQuestion(Question("tq1", "Java architect wanted", 2));
            ask.AddQuestion(Question("tq2", "Python engineer wanted", 1));
            ask.AddAnswer(Answer("ta1", "tq1", 1, 3));
            ask.AddAnswer(Answer("ta2", "tq1", 1, 2));
            ask.AddAnswer(Answer("ta3", "tq2", 0, 1));

            // Both words of "java arch" match tq1's title despite the different letter case; tq2
            // does not match.
            var byKeyword = ask.SelectQuestion(new SearchQuery { Page = 1, PageSize = 10, Category = Category, Keywords = "java arch" });
            Assert.Equal(new[] { "tq1" }, byKeyword.Data.Select(s => s.Id));
            // tq1 was created 2 days ago and tq2 1 day ago, so ascending order puts tq1 first.
            var ordered = ask.SelectQuestion(new SearchQuery { Page = 1, PageSize = 10, IncludeCategroy = new[] { Category }, Order = new OrderBy { OrderItem = "createdtime", Da = DescAsc.ASC } });
            Assert.Equal(new[] { "tq1", "tq2" }, ordered.Data.Select(s => s.Id));
            // tq2 has 0 counted replies (ta3 has Status 0) and tq1 has 2. Sorting by createdtime
            // alone would put tq1 first, so the Orders entry decides the order here.
            var byList = ask.SelectQuestion(new SearchQuery { Page = 1, PageSize = 10, Category = Category, Orders = { new OrderBy { OrderItem = "replycount", Da = DescAsc.ASC } }, Order = new OrderBy { OrderItem = "createdtime", Da = DescAsc.ASC } });
            Assert.Equal(new[] { "tq2", "tq1" }, byList.Data.Select(s => s.Id));

            // Only ta1 and ta2 have Status 1. Page 2 with size 1 returns ta1, which is older (3
            // days) than ta2 (2 days), so answers come newest first.
            var page2 = ask.SelectAnswers(new SearchAnswerQuery { Page = 2, PageSize = 1, Category = Category, Status = 1 });
            Assert.Equal(2, page2.TotalCount);
            Assert.Equal(new[] { "ta1" }, page2.Data.Select(s => s.Id));
            // ta3 has Status 0 and is still returned because this query sets no Status.
            var byText = ask.SelectAnswers(new SearchAnswerQuery { Page = 1, PageSize = 10, QuestionId = "tq2", Keywords = "answer ta" });
            Assert.Equal(new[] { "ta3" }, byText.Data.Select(s => s.Id));
        }
    }
}
