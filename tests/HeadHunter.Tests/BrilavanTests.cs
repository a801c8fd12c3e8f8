/*
 * Feeds resume pages to BrilavanResumeParser and reads the result through BrilavanResumeAdapter,
 * which turns the page's labels and free text into agency codes, numbers and dates. The first test
 * covers a full page, the second covers entries that are missing their detail blocks, and the
 * third covers unknown values and absent sections. The expected codes are taken as the adapter
 * returns them. The page's own values are enough to trace the derived numbers: salaries, birthdate
 * and years of experience.
 */
using System;
using System.Linq;
using Brilavan.Adapter;
using Brilavan.Parser;
using Xunit;

namespace HeadHunter.Tests
{
    public class BrilavanTests
    {
        /// <summary>
        /// Each section is an h2 heading followed by a div whose children are the entries. Each
        /// entry is a date div plus a div holding a title and a detail block.
        /// </summary>
        private const string Page = @"<html><body>
<div>简历编号：20150601</div>
<dl>
<dt>姓名：</dt><dd><span class=""user-name"">张三</span></dd>
<dt>性别：</dt><dd>男</dd>
<dt>年龄：</dt><dd>30</dd>
<dt>所在地：</dt><dd>北京</dd>
<dt>教育程度：</dt><dd>本科</dd>
<dt>工作年限：</dt><dd>5年以上</dd>
<dt>目前薪金：</dt><dd>20000元/月 * 13个月</dd>
<dt>目前状态：</dt><dd>离职，正在找工作</dd>
<dt>期望月薪：</dt><dd>25000元/月</dd>
<dt>公司名称：</dt><dd>甲软件公司</dd>
<dt>所在行业：</dt><dd>计算机软件</dd>
<dt>所任职位：</dt><dd>项目经理</dd>
<dt>期望行业：</dt><dd>计算机软件;银行;</dd>
<dt>期望地点：</dt><dd>北京;上海</dd>
<dt>期望职位：</dt><dd>项目经理;首席财务官CFO</dd>
</dl>
<div>最后更新：2015-06-01</div>
<h2>工作经历：</h2>
<div>
 <div>
  <div>2010.03 - 至今</div>
  <div>
   <div>甲软件公司</div>
   <div><dl><dt>公司行业：</dt><dd>银行</dd></dl><div><span>2012.01 - 至今</span>项目经理</div><dl><dt>工作职责：</dt><dd>带领团队</dd></dl><div><span>2010.03 - 2011.12</span>工程师</div><dl><dt>工作业绩：</dt><dd>上线两个系统</dd></dl></div>
  </div>
 </div>
</div>
<h2>教育经历：</h2>
<div>
 <div>
  <div>2003.09 - 2007.07</div>
  <div><div>某大学</div><div><p>专业：计算机</p><p>学历：本科&nbsp;&nbsp;&nbsp;&nbsp;学位：学士</p></div></div>
 </div>
 <div>
  <div>2008.09 - 2010.07</div>
  <div><div>某商学院</div><div><p>专业：工商管理</p><p>学历：MBA/EMBA</p></div></div>
 </div>
</div>
<h2>语言能力：</h2>
<div><div>英语、日语</div></div>
<h2>项目经历：</h2>
<div>
 <div>
  <div>2013.01 - 2013.12</div>
  <div><div>核心系统改造</div><div><dl><dt>项目职务：</dt><dd>负责人</dd><dt>所在公司：</dt><dd>甲软件公司</dd><dt>项目职责：</dt><dd>总体设计</dd><dt>项目业绩：</dt><dd>按期交付</dd></dl></div></div>
 </div>
</div>
</body></html>";

        [Fact]
        public void ParsedPageIsAdaptedToTheAgencyCodes()
        {
            var adapter = new BrilavanResumeAdapter(new BrilavanResumeParser(Page));

            // The name comes from the user-name span; the third test has no such span and gets
            // null.
            Assert.Equal("张三", adapter.GetName());
            Assert.Equal("1", adapter.GetGender());
            Assert.Equal("01", adapter.GetLiveLocation());
            Assert.Equal("3", adapter.GetEducationLevel());
            // Age 30 subtracted from the 最后更新 year 2015 gives 1985, set to 1 January.
            Assert.Equal(new DateTime(1985, 1, 1), adapter.GetBirthdate());
            // "5年以上" reads as 5.
            Assert.Equal(5, adapter.GetYearsExperience());
            // 20000 a month times 13 months gives 260000.
            Assert.Equal(260000, adapter.GetAnnualSalary());
            Assert.Equal("2", adapter.GetWorkStatus());
            // 25000 a month has no month count, so it is multiplied by 12 to give 300000.
            Assert.Equal(300000, adapter.GetDesiredSalary().Value.From);
            Assert.Equal("20150601", adapter.GetResumeCode());
            Assert.Equal("甲软件公司", adapter.GetRecentCompany());
            // The recent industry comes from the header's 所在行业 (计算机软件). The work entries below
            // take 银行 from their own 公司行业 instead.
            Assert.Equal("10", adapter.GetRecentIndustry());
            Assert.Equal("0502", adapter.GetRecentOccupation());
            Assert.Equal("项目经理", adapter.GetRecentJobTitle());
            // The trailing ";" in "计算机软件;银行;" adds no empty entry.
            Assert.Equal(new[] { "10", "16" }, adapter.GetDesiredIndustries());
            Assert.Equal(new[] { "01", "09" }, adapter.GetDesiredLocations());
            Assert.Equal(new[] { "0502", "0318" }, adapter.GetDesriedOccupations());

            // Each role of an employer is a work entry of its own.
            var works = adapter.GetWorks();
            Assert.Equal(new[] { "项目经理", "工程师" }, works.Select(w => w.GetJobTitle()).ToArray());
            Assert.All(works, w => Assert.Equal("甲软件公司", w.GetCompanyName()));
            // Both roles inherit the employer block's 公司行业, not the header industry.
            Assert.All(works, w => Assert.Equal("16", w.GetIndustryId()));
            Assert.True(works[0].GetDateRange().IsCurrent);
            // The month-only end "2011.12" becomes the first day of that month.
            Assert.Equal(new DateTime(2011, 12, 1), works[1].GetDateRange().To);
            // The second role's description is the 工作业绩 text that follows it, not the first role's
            // 工作职责.
            Assert.Equal("上线两个系统", works[1].GetDescription().Trim());

            var educations = adapter.GetEducations();
            Assert.Equal("某大学", educations[0].GetInstitution());
            Assert.Equal("计算机", educations[0].GetStudyField());
            // 本科 maps to "3" and MBA/EMBA to "2". The second school is also marked as MBA just
            // below.
            Assert.Equal(new[] { "3", "2" }, educations.Select(e => e.GetEducationLevel()).ToArray());
            Assert.Equal(new[] { "0", "1" }, educations.Select(e => e.GetMBAStatus()).ToArray());

            // "英语、日语" is split on 、 into two languages.
            Assert.Equal(new[] { "02", "03" }, adapter.GetLanguages().Select(l => l.GetLanguageType()).ToArray());

            var project = adapter.GetProjects().Single();
            Assert.Equal("核心系统改造", project.GetProjectName());
            Assert.Equal("负责人", project.GetJobTitle());
            // The 所在公司 row is relabelled 公司名称 and joined with 项目职责 by newlines. 项目职务 becomes the
            // job title and 项目业绩 the performance.
            Assert.Equal("公司名称：\n甲软件公司\n项目职责：\n总体设计", project.GetDuty());
            Assert.Equal("按期交付", project.GetPerformance());
        }

        [Fact]
        public void EntriesWithoutTheirDetailsStillParse()
        {
            var adapter = new BrilavanResumeAdapter(new BrilavanResumeParser(@"<html><body>
<h2>工作经历：</h2>
<div>
 <div><div>2012.01 - 至今</div><div><div>乙公司</div></div></div>
 <div><div>2010.03 - 2011.12</div><div><div>甲软件公司</div><div><div><span>2010.03 - 2011.12</span>工程师</div></div></div></div>
</div>
<h2>教育经历：</h2>
<div>
 <div><div>2008.09 - 2010.07</div><div><div>某商学院</div></div></div>
 <div><div>2003.09 - 2007.07</div><div><div>某大学</div><div><p>专业：计算机</p><p>学历：本科&nbsp;&nbsp;&nbsp;&nbsp;统招</p></div></div></div>
</div>
</body></html>"));

            // 乙公司 has no role rows, so it produces no work entry; only the 工程师 role of the second
            // employer is kept.
            Assert.Equal(new[] { "工程师" }, adapter.GetWorks().Select(w => w.GetJobTitle()).ToArray());
            var educations = adapter.GetEducations();
            // Education entries keep page order, not date order.
            Assert.Equal(new[] { "某商学院", "某大学" }, educations.Select(e => e.GetInstitution()).ToArray());
            // A school without a details div has a null level. "本科" followed by non-breaking
            // spaces and "统招" still maps to "3".
            Assert.Equal(new[] { null, "3" }, educations.Select(e => e.GetEducationLevel()).ToArray());
        }

        [Fact]
        public void UnknownOrMalformedValuesGiveNullAndAbsentSectionsGiveNoList()
        {
            var adapter = new BrilavanResumeAdapter(new BrilavanResumeParser(@"<html><body><dl>
<dt>所在地：</dt><dd>火星</dd>
<dt>目前薪金：</dt><dd>面议</dd>
<dt>年龄：</dt><dd>30</dd>
<dt>期望行业：</dt><dd>星际旅行;银行</dd>
</dl><div>最后更新：不详</div></body></html>"));

            // 火星 has no location code, so the result is null.
            Assert.Null(adapter.GetLiveLocation());
            // 面议 is not a number, so no salary is derived.
            Assert.Null(adapter.GetAnnualSalary());
            // Age 30 is present, but the update date "不详" cannot be parsed, so no birthdate can be
            // derived.
            Assert.Null(adapter.GetBirthdate());
            Assert.Null(adapter.GetName());
            // The unknown 星际旅行 is dropped and 银行 is kept.
            Assert.Equal(new[] { "16" }, adapter.GetDesiredIndustries());
            // Sections absent from the page give null, not an empty list.
            Assert.Null(adapter.GetWorks());
            Assert.Null(adapter.GetEducations());
            Assert.Null(adapter.GetLanguages());
        }
    }
}
