/*
 * Filters JobCandidate records by their StepStatus code, with one method per pipeline stage.
 * ValidateJobCandidates works on an IQueryable and only removes candidates whose resume is
 * deleted. Every other method takes an in-memory List, matches StepStatus against fixed codes, and
 * returns a new List, leaving the input list as it was. Most stages come in pairs: the plain
 * method keeps candidates currently at the stage, and the Tab/Tag variant also keeps candidates
 * whose StepStatus is in JobCandidateStepStatus.FouJueFangqi and whose PreviousStepStatus was that
 * stage.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public static class JobcandidateExtension
    {

        /// <summary>
        /// 查询有效的简历
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IQueryable<JobCandidate> ValidateJobCandidates(this IQueryable<JobCandidate> query)
        {
            // Execution is deferred until the caller enumerates. StepStatus is not checked here,
            // so candidates at any stage pass as long as Resume.Deleted is false.
            return query.Where(s => s.Resume.Deleted == false);
        }

        /// <summary>
        /// 入选项目中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> JiaruXiangmuQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // This is an exact string match on "1", so a null StepStatus or a value such as "01"
            // or " 1" is not matched. An empty list gives an empty list, a null list throws
            // ArgumentNullException from Where, and a null element throws NullReferenceException.
            return query.Where(s => s.StepStatus == "1").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> JiaruXiangmuTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Worked case: a candidate with PreviousStepStatus "1" whose current StepStatus is in
            // FouJueFangqi is returned here but not by JiaruXiangmuQuery. A candidate with
            // StepStatus "1" is returned by both, whatever its previous step.
            return query.Where(s => s.StepStatus == "1"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "1")).ToList();
        }

        /// <summary>
        /// 推荐给顾问中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> TuijiangeiGuwenQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // This has the same shape as JiaruXiangmuQuery, keyed on "4". Stage codes do not
            // follow the order of the methods in this class, so they cannot be inferred from
            // position.
            return query.Where(s => s.StepStatus == "4").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> TuijiangeiGuwenTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // The code "4" appears twice in this predicate; changing only one makes this tab
            // disagree with TuijiangeiGuwenQuery.
            return query.Where(s => s.StepStatus == "4"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "4")).ToList();
        }

        /// <summary>
        /// 推荐给责任人中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> TuijianGeiHekuQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "2").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> TuijianGeiHekuTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "2"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "2")).ToList();
        }

        /// <summary>
        /// 预约面试中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> YuyuemianshiQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Codes are compared as whole strings, so "10" does not match "1", and
            // JiaruXiangmuQuery never picks up candidates at this stage.
            return query.Where(s => s.StepStatus == "10").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> YuyuemianshiTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "10"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "10")).ToList();
        }

        /// <summary>
        /// 已发offer中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> YifaOfferQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "11").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> YifaOfferTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "11"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "11")).ToList();
        }

        /// <summary>
        /// 已接受Offer中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> YijieOfferQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "8").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> YijieOfferTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "8"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "8")).ToList();
        }

        /// <summary>
        /// 客户面试中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> KehuMianshiQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "6").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> KehuMianshiTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "6"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "6")).ToList();
        }

        /// <summary>
        /// 入职中的人选（入职中，已入职，入职期已结束）
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> RuzhiQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Unlike the single-code stages, membership is tested against the
            // JobCandidateStepStatus.RuzhiArr collection, so this stage covers every code that
            // collection holds and changes along with it.
            return query.Where(s => JobCandidateStepStatus.RuzhiArr.Contains(s.StepStatus)).ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> RuzhiTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Both tests use RuzhiArr. A candidate counts if its current code is in RuzhiArr, or
            // if it moved into a FouJueFangqi status from any code in RuzhiArr. If a code sits in
            // both collections, the first test already admits it.
            return query.Where(s => (JobCandidateStepStatus.RuzhiArr.Contains(s.StepStatus)
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && JobCandidateStepStatus.RuzhiArr.Contains(s.PreviousStepStatus)))).ToList();
        }
        /// <summary>
        /// 客户确认中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> KeHuQueRenQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "13").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> KeHuQueRenTabQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "13"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "13")).ToList();
        }

        /// <summary>
        /// 过保证期中的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> OutWarrantyPeriodQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Only a plain filter exists for "21"; no variant picks up candidates who left this
            // stage for a FouJueFangqi status.
            return query.Where(s => s.StepStatus == "21").ToList();
        }

        /// <summary>
        /// 人选离职
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> RenxuanlizhiQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "12").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> RenxuanlizhiTagQuery(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "12"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "12")).ToList();
        }

        /// <summary>
        /// 人选方弃查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> RenxuanFangqiCount(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Despite the Count suffix, this returns the matching list, not a number; callers that
            // need a total take Count of the result.
            return query.Where(s => s.StepStatus == "5").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> RenxuanFangqiTagCount(this System.Collections.Generic.List<JobCandidate> query)
        {

            return query.Where(s => s.StepStatus == "5"
                || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "5")).ToList();
        }

        /// <summary>
        /// 客户否决查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> KeHuFouJueCount(this System.Collections.Generic.List<JobCandidate> query)
        {

            // This is the plain filter for "7"; KeHuFouJueTagCount below is its tab counterpart,
            // with CommunicateingCount placed between them.
            return query.Where(s => s.StepStatus == "7").ToList();
        }

        /// <summary>
        /// 面谈中
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<JobCandidate> CommunicateingCount(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Status "14" has no tab counterpart here, so candidates who went from "14" into a
            // FouJueFangqi status are not picked up by any method in this class.
            return query.Where(s => s.StepStatus == "14").ToList();
        }

        public static System.Collections.Generic.List<JobCandidate> KeHuFouJueTagCount(this System.Collections.Generic.List<JobCandidate> query)
        {

            // Returns candidates at "7" plus those who moved from "7" into a FouJueFangqi status.
            // As with every list filter here, a null element in the list throws
            // NullReferenceException when s.StepStatus is read.
            return query.Where(s => s.StepStatus == "7"
                            || (JobCandidateStepStatus.FouJueFangqi.Contains(s.StepStatus) && s.PreviousStepStatus == "7")).ToList();
        }
    }
}
