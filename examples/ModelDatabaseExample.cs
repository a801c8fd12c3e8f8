/*
 * Runs one model-layer operation against the HeadHunterEntities database, chosen by args[0], with
 * the other arguments in a. A single context serves the whole run. Several groups change data and
 * then read the outcome back through that same context. Workflows handles the workflow group: it
 * calls one Create* function, then empties the Redis queue, printing each message. A group name
 * matching no case does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.DomainServices;

namespace Examples
{
    /// <summary>
    /// ModelDatabase &lt;group&gt; &lt;input...&gt;: Jalnenex.HeadHunter.Model's HeadHunterEntities jobs on the rows of the PostgreSQL database of
    /// App.config's "HeadHunterEntities" (schema Jalnenex.HeadHunter.Model/Sql/HeadHunter.sql). Groups:
    ///   clients &lt;staffId&gt; &lt;num&gt;            ClientControlService.SurplusNumOfControlClient and CanControlClient(num)
    ///   indextask &lt;resumeId&gt;                IndexTaskService.NewResumeIndexTask, saved
    ///   region &lt;staffId&gt;                    Region.Is*Manager
    ///   resume &lt;resumeId&gt; &lt;staffId&gt; &lt;viewLimit&gt; &lt;editLimit&gt; &lt;tagId&gt;
    ///                                       IsCanView, IsCanEdit, ReInitTagLog (saved) and CheckRepeatResume against the others
    ///   summary &lt;clientId&gt; &lt;stepStatus&gt;     Client.SetJobCandidateSummary
    ///   accesslog &lt;pageSize&gt; &lt;page&gt; &lt;count.sql&gt;   AccessLog.All over all login logs, counted by the file's SQL
    ///   workflow expend &lt;expendApplicationId&gt; &lt;businessTypeId&gt; &lt;companyId&gt; &lt;departmentId&gt; &lt;staffId&gt;
    ///   workflow income &lt;accountId&gt; &lt;companyId&gt; &lt;departmentId&gt; &lt;staffId&gt; &lt;applicationStaffId&gt; &lt;accountBusinessTypeId&gt;
    ///   workflow feebargain|servicefeecheck|trialorder &lt;id&gt; &lt;companyId&gt; &lt;departmentId&gt; &lt;staffId&gt;
    ///                                       the Create* of that workflow, and the messages then on the Redis queue
    ///   workflowmerge &lt;staffId&gt;             WorkflowMerge.RefreshStaffWorkflowCount and InitAliveStaffWorkflowCount
    ///   filters &lt;staffName&gt;                 the query filters on the staff of that name, all companies, candidates, consultants
    ///   merge resume2|resume3|client &lt;keepId&gt; &lt;mergedIds&gt; [updateName]   the Merge* functions
    /// </summary>
    public static class ModelDatabaseExample
    {
        public static void Run(string[] args)
        {
            // Dropping the group name makes a[0] the group's first input; for "workflow" and
            // "merge" a[0] is the subgroup.
            var a = args.Skip(1).ToArray();
            // The using block disposes the context when the switch ends, also when a call throws.
            using (var ctx = new HeadHunterEntities())
            {
                switch (args[0])
                {
                    case "clients":
                    {
                        var staffId = int.Parse(a[0]);
                        // Single throws InvalidOperationException when no row (or more than one)
                        // has the id; the resume and client lookups below behave the same way.
                        var service = new ClientControlService(ctx.Staffs.Single(s => s.StaffId == staffId));
                        Console.WriteLine("SurplusNumOfControlClient\t{0}", service.SurplusNumOfControlClient(ctx));
                        Console.WriteLine("CanControlClient({0})\t{1}", a[1], service.CanControlClient(int.Parse(a[1]), ctx));
                        break;
                    }
                    case "indextask":
                    {
                        var resumeId = int.Parse(a[0]);
                        var resume = ctx.Resumes.Single(r => r.ResumeId == resumeId);
                        // Whatever NewResumeIndexTask adds to the context is saved on the next
                        // line. The query after it reads from the database, and an Entity
                        // Framework query does not return entities that are only added and not yet
                        // saved.
                        IndexTaskService.NewResumeIndexTask(resume, ctx);
                        ctx.SaveChanges();
                        // Lists every index task of the résumé by Id, so tasks from earlier runs
                        // appear too.
                        foreach (var t in ctx.IndexTasks.OfType<ResumeIndexTask>().Where(t => t.ResumeId == resumeId).OrderBy(t => t.Id))
                            Console.WriteLine("task {0}\t{1}\tprocessed {2}\t{3:s}", t.Id, t.ActionType, t.IsProcessed, t.CreatedTime);
                        break;
                    }
                    case "region":
                    {
                        var id = int.Parse(a[0]);
                        // Each role check gets the context and the same staff id, and its result
                        // is printed under the method's name.
                        Console.WriteLine("IsManagerStaffId\t{0}", Region.IsManagerStaffId(ctx, id));
                        Console.WriteLine("IsHRManager\t{0}", Region.IsHRManager(ctx, id));
                        Console.WriteLine("IsTrainManager\t{0}", Region.IsTrainManager(ctx, id));
                        Console.WriteLine("IsTrainOrHrManager\t{0}", Region.IsTrainOrHrManager(ctx, id));
                        Console.WriteLine("IsManagerStaffOrHrManager\t{0}", Region.IsManagerStaffOrHrManager(ctx, id));
                        Console.WriteLine("IsAllManager\t{0}", Region.IsAllManager(ctx, id));
                        break;
                    }
                    case "resume":
                    {
                        var resumeId = int.Parse(a[0]);
                        // The resume group reads five integers, a[0] to a[4]; a non-integer throws
                        // FormatException before any query runs.
                        int staffId = int.Parse(a[1]), viewLimit = int.Parse(a[2]), editLimit = int.Parse(a[3]), tagId = int.Parse(a[4]);
                        var resume = ctx.Resumes.Single(r => r.ResumeId == resumeId);
                        Console.WriteLine("IsCanView\t{0}", resume.IsCanView(viewLimit, staffId, ctx));
                        // IsCanEdit takes both limits and the ResumeEditLogs set instead of the
                        // whole context.
                        Console.WriteLine("IsCanEdit\t{0}", resume.IsCanEdit(viewLimit, editLimit, staffId, ctx.ResumeEditLogs));
                        // ReInitTagLog runs only when the résumé already has a relation to this
                        // tag, and the save follows it only then.
                        if (resume.ResumeTagRelations.Any(r => r.ResumeTagId == tagId))
                        {
                            resume.ReInitTagLog(tagId, ctx);
                            ctx.SaveChanges();
                        }
                        // The relation is queried again after the save, so the AvgLevel printed
                        // reflects ReInitTagLog; a résumé without the tag prints "(no relation)".
                        var relation = ctx.ResumeTagRelations.FirstOrDefault(r => r.ResumeId == resumeId && r.ResumeTagId == tagId);
                        Console.WriteLine("tag {0} after ReInitTagLog\t{1}", tagId, relation == null ? "(no relation)" : "AvgLevel " + relation.AvgLevel);
                        // Leaving out the résumé itself keeps it from matching as its own
                        // duplicate; the query runs only when the checks enumerate it.
                        var others = ctx.Resumes.Where(r => r.ResumeId != resumeId);
                        // A null result from CheckRepeat_BaseInfo prints as an empty list.
                        Console.WriteLine("same base info\t{0}", string.Join(",", resume.CheckRepeat_BaseInfo(others) ?? new List<int>()));
                        // Experiences of the other résumés are passed, but ResumeEducations is
                        // passed unfiltered, including this résumé's rows.
                        Console.WriteLine("CheckRepeatResume (false = repeated)\t{0}", resume.CheckRepeatResume(others, ctx.ResumeExperiences.Where(e => e.ResumeId != resumeId), ctx.ResumeEducations));
                        break;
                    }
                    case "summary":
                    {
                        var clientId = int.Parse(a[0]);
                        // The client id is used both to load the client and as the argument;
                        // stepStatus is passed by name.
                        ctx.Clients.Single(c => c.ClientId == clientId).SetJobCandidateSummary(clientId, stepStatus: a[1]);
                        // AsNoTracking returns the row as stored in the database, not a tracked
                        // copy. Single throws when the client has no summary row.
                        var s = ctx.ClientJobCandidateSummaries.AsNoTracking().Single(x => x.ClientID == clientId);
                        Console.WriteLine("Attachment {0}, YuYueMianShi {1}, MianShi {2}, Offer {3}, Ruzhi {4}, Job {5}", s.AttachmentCount, s.YuYueMianShiCount, s.MianShiCount, s.OfferCount, s.RuzhiCount, s.JobCount);
                        break;
                    }
                    case "accesslog":
                    {
                        // Page size comes from a[0] and page number from a[1]. The tuple pairs the
                        // query over every AccessLog with the SQL text of file a[2], and the total
                        // comes back through the out variable.
                        var page = AccessLog.All(ctx, int.Parse(a[0]), int.Parse(a[1]), Tuple.Create(ctx.Logs.OfType<AccessLog>(), File.ReadAllText(a[2])), out var total);
                        Console.WriteLine("total\t{0}", total);
                        foreach (var l in page)
                            Console.WriteLine("{0:s}\t{1}\t{2}\t{3}\t{4}\t{5}", l.CreatedTime, l.StaffName, l.CompanyName, l.PositionName, l.IpAddress, l.Area);
                        break;
                    }
                    case "workflow":
                        // The remaining inputs are all parsed as integers first, so a non-integer
                        // throws before any workflow is created.
                        Workflows(ctx, a[0], a.Skip(1).Select(int.Parse).ToArray());
                        break;
                    case "workflowmerge":
                    {
                        // The value cached under the staff id string is read before and after the
                        // two calls, to show their effect; "(none)" stands for a missing value.
                        Console.WriteLine("cached before\t{0}", WorkflowRedisHelper.GetCaptcha(a[0]) ?? "(none)");
                        var merge = new WorkflowMerge();
                        // RefreshStaffWorkflowCount gets an empty query list, and
                        // InitAliveStaffWorkflowCount gets 0 as its last argument.
                        merge.RefreshStaffWorkflowCount(ctx, int.Parse(a[0]), new List<RefreshStaffeWorkflowQuery>());
                        merge.InitAliveStaffWorkflowCount(ctx, int.Parse(a[0]), 0);
                        Console.WriteLine("cached after\t{0}", WorkflowRedisHelper.GetCaptcha(a[0]) ?? "(none)");
                        break;
                    }
                    case "filters":
                    {
                        var name = a[0];
                        // Every staff filter below is applied to the staff with exactly this name,
                        // so each line lists which of them pass that filter.
                        var staffs = ctx.Staffs.Where(s => s.Name == name);
                        // Each call runs its query and joins the matching ids in ascending order;
                        // no match prints an empty field.
                        Func<IQueryable<Staff>, string> ids = q => string.Join(",", q.Select(s => s.StaffId).OrderBy(i => i));
                        Console.WriteLine("AliveStaffes\t{0}", ids(staffs.AliveStaffes()));
                        Console.WriteLine("AliveCompanyStaffes\t{0}", ids(staffs.AliveCompanyStaffes()));
                        Console.WriteLine("AliveNormalStaffes\t{0}", ids(staffs.AliveNormalStaffes()));
                        Console.WriteLine("AliveNormalCompanyOpenStaffes\t{0}", ids(staffs.AliveNormalCompanyOpenStaffes()));
                        Console.WriteLine("PerformanceNormalStaffes\t{0}", ids(staffs.PerformanceNormalStaffes()));
                        Console.WriteLine("AllStaffes\t{0}", ids(staffs.AllStaffes()));
                        Console.WriteLine("BusinessStaffs\t{0}", ids(staffs.BusinessStaffs()));
                        Console.WriteLine("SeparatedStaffes\t{0}", ids(staffs.SeparatedStaffes()));
                        // Unlike the staff lines, these counts cover all companies, job candidates
                        // and consultants, not the named staff.
                        Console.WriteLine("OpeningLiveCompanies\t{0}", ctx.Companies.OpeningLiveCompanies().Count());
                        Console.WriteLine("OpeningCompanies\t{0}", ctx.Companies.OpeningCompanies().Count());
                        Console.WriteLine("ValidateJobCandidates\t{0} of {1}", ctx.JobCandidates.ValidateJobCandidates().Count(), ctx.JobCandidates.Count());
                        Console.WriteLine("AvailableConsultant\t{0} of {1}", ctx.Consultants.AvailableConsultant().Count(), ctx.Consultants.Count());
                        break;
                    }
                    case "merge":
                    {
                        // a[0] is resume2, resume3 or client; a[1] is the id to keep; a[2] is the
                        // comma-separated list of merged ids; a[3] is the optional name for
                        // resume3.
                        var keep = int.Parse(a[1]);
                        if (a[0] == "client")
                        {
                            // For client merges, a[2] is passed as the raw string, and the jobs
                            // now under the kept client are listed.
                            ctx.MergeClient(keep, a[2]);
                            Console.WriteLine("jobs of client {0}\t{1}", keep, string.Join(",", ctx.Jobs.Where(j => j.ClientId == keep).Select(j => j.JobId)));
                            break;
                        }
                        if (a[0] == "resume3")
                            ctx.MergeResume3(keep, a[2], true, a.Length > 3 ? a[3] : null);
                        else
                            ctx.MergeResume2(keep, a[2], true);
                        // The list is parsed again to count what remains. For example, keep 5 and
                        // "6,7" count résumés 6 and 7; a kept id inside the list is excluded.
                        var merged = a[2].Split(',').Select(int.Parse).ToList();
                        Console.WriteLine("merged resumes left\t{0}", ctx.Resumes.Count(r => merged.Contains(r.ResumeId) && r.ResumeId != keep));
                        Console.WriteLine("experiences of resume {0}\t{1}", keep, ctx.ResumeExperiences.Count(e => e.ResumeId == keep));
                        Console.WriteLine("job candidates of resume {0}\t{1}", keep, ctx.JobCandidates.Count(c => c.ResumeId == keep));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// n holds the integer inputs after the subgroup name; their meaning by position depends on
        /// kind, as listed in the summary above.
        /// </summary>
        static void Workflows(HeadHunterEntities ctx, string kind, int[] n)
        {
            switch (kind)
            {
                case "expend":
                {
                    var id = n[0];
                    var expend = ctx.ExpendApplications.Single(e => e.Id == id);
                    // n[0] serves both to load the expense application and as an argument. The
                    // amount and application staff come from that row, the dictionary is empty,
                    // and the three tuple items returned are printed.
                    var r = Workflow.CreateWorkflow(ctx, expend, n[0], n[1], new Dictionary<int, decimal>(), n[2], n[3], false, expend.FullAmount, n[4], expend.ApplicationStaffId, false, 0m);
                    Console.WriteLine("{0}\t{1}\tstep {2}", r.Item1, r.Item2, r.Item3);
                    break;
                }
                case "income":
                    // The income workflow takes 0 as its second argument, between the account id
                    // and the company id.
                    Console.WriteLine(WorkflowIncome.CreateWorkflowIncome(ctx, n[0], 0, n[1], n[2], n[3], n[4], n[5]));
                    break;
                case "feebargain":
                    Console.WriteLine(WorkflowFeeBargain.CreateWorkflowFeeBargain(ctx, n[0], n[1], n[2], n[3]));
                    break;
                case "servicefeecheck":
                    Console.WriteLine(WorkflowServiceFeeCheck.CreateWorkflowServiceFeeCheck(ctx, n[0], n[1], n[2], n[3]));
                    break;
                case "trialorder":
                    Console.WriteLine(WorkflowTrialOrder.CreateWorkflowTrialOrder(ctx, n[0], n[1], n[2], n[3]));
                    break;
            }
            // The queue is dequeued until it returns null, so every message waiting there is
            // printed, including ones not made by this call. An unknown kind skips creation but
            // still empties the queue.
            for (var message = WorkflowEnqueueRedisHelper.DequeueMessage(); message != null; message = WorkflowEnqueueRedisHelper.DequeueMessage())
                Console.WriteLine("queued\t{0}", message);
        }
    }
}
