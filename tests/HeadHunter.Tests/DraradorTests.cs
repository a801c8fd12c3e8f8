/*
 * These xUnit tests check the resume parsers for two page layouts. Methods named Parse… read the
 * 2014 layout and methods named NewParse… read the newer one, while the experience parsers pick
 * the newer layout when a second constructor argument of true is passed. Each parser is built over
 * an HtmlNode and queried on its own, and its results are compared with expected codes, amounts,
 * dates and text. Two tests build small inline HTML to pin down edge cases: a basic-info block
 * with no value row, and negotiable salaries together with splitting work history into one entry
 * per company.
 */
using System.Linq;
using Drarador.ResumeParsers.ResumeV2014;
using HtmlAgilityPack;
using Xunit;

namespace HeadHunter.Tests
{
    public class DraradorTests
    {
        [Fact]
        public void Layout2014GivesEveryField()
        {
            // The fixture node from CaldalioTests.Load is handed to every parser below, so all the
            // expected values describe this one page.
            var page = CaldalioTests.Load("drarador-2014.html");

            Assert.Equal("D2014", new ResumeCodeParser(page).ParseResumeCode());
            // Some parsers return a bare value, such as the code, name and age; others return a
            // wrapper whose mapped value sits in Data.
            Assert.Equal(new System.DateTime(2014, 5, 6), new LastLoginTimeParser(page).ParseLastLoginTime().Data);
            Assert.Equal("张三", new NameParser(page).ParseName());
            Assert.Equal("1", new GenderParser(page).ParseGender().Data);
            Assert.Equal(28, new AgeParser(page).ParseAge());
            Assert.Equal("040", new EducationLevelParser(page).ParseEducationLevel().Data);
            // "广东-深圳" is not in the table; the parser falls back to "广东", then "广东省".
            Assert.Equal("050", new LiveLocationParser(page).ParseLiveLocation().Data);
            Assert.Equal(3, new YearsExperiencesParser(page).ParseYearsExperiences().Data);
            Assert.Equal("1", new WorkStatusParser(page).ParseWorkStatus().Data);
            Assert.Equal(6000, new SalaryParser(page).ParseSalary().Data);
            // The desired-salary result carries an Amount and, as the last test shows, an IsMianyi
            // flag and the raw Text.
            Assert.Equal(8000, new DesiredSalaryParser(page).ParseDesiredSalary().Data.Amount);
            // Assert.Equal on sequences compares element by element, so these lists must come out
            // in page order.
            Assert.Equal(new[] { "040020", "050030" }, new DesiredOccupationParser(page).ParseDesiredOccupations().Select(d => d.Data));
            Assert.Equal(new[] { "010", "020" }, new DesiredLocationParser(page).ParseDesiredLocations().Select(d => d.Data));
            Assert.Equal(new[] { "010", "130" }, new DesiredIndustryParser(page).ParseDesiredIndustries().Select(d => d.Data));
            // Line breaks inside the statement are expected as CRLF pairs.
            Assert.Equal("踏实&肯干\r\n善于沟通", new StatementsParser(page).ParseStatements());
            Assert.Equal(new[] { "英语", "日语" }, new LanguagesParser(page).ParseLanguages().Select(d => d.Data));

            // Single() fails the test unless exactly one work experience is found.
            var work = new WorkExperienceParser(page).ParseWorkExperiences().Single();
            Assert.Equal("某软件公司", work.CompanyName);
            Assert.Equal("010", work.Industry.Data);
            Assert.Equal("公司做企业软件", work.Description);
            var job = work.Jobs.Single();
            Assert.Equal("项目经理", job.JobTitle);
            Assert.Equal("研发部", job.Department);
            Assert.Equal("总监", job.ReportTo);
            Assert.Equal("带领团队\r\n按期交付", job.DutyDescription);
            Assert.Equal("交付三个项目", job.PerformanceDescription);
            // The start is a date on the first of the month, so the page gives year and month
            // only.
            Assert.Equal(new System.DateTime(2015, 3, 1), job.DateRange.Data.From);

            var edu = new EducationExperienceParser(page).ParseEducationExperiences().Single();
            Assert.Equal("北京大学", edu.SchoolName);
            Assert.Equal("计算机", edu.MajorName);
            Assert.Equal("040", edu.EducationLevel.Data);
            Assert.Equal(new System.DateTime(2014, 7, 1), edu.DateRange.Data.To);

            var project = new ProjectExperienceParser(page).ParseProjectExperiences().Single();
            Assert.Equal("客户系统", project.ProjectName);
            Assert.Equal("某软件公司", project.CompanyName);
            Assert.Equal("负责人", project.JobTitle);
            Assert.Equal("客户管理", project.Description);
            Assert.Equal("需求与设计", project.DutyDescription);
            Assert.Equal("按期上线", project.PerformanceDescription);
        }

        [Fact]
        public void NewLayoutGivesEveryField()
        {
            var page = CaldalioTests.Load("drarador-new.html");

            // The newer layout is read through separate NewParse… methods on the same parser
            // classes rather than through other types.
            Assert.Equal("D2020", new ResumeCodeParser(page).NewParseResumeCode());
            Assert.Equal(new System.DateTime(2020, 1, 2), new LastLoginTimeParser(page).NewParseLastLoginTime().Data);
            Assert.Equal("李四", new NameParser(page).NewParseName());
            Assert.Equal("2", new GenderParser(page).NewParseGender().Data);
            Assert.Equal(30, new AgeParser(page).NewParseAge());
            Assert.Equal("030", new EducationLevelParser(page).NewParseEducationLevel().Data);
            Assert.Equal("050090", new LiveLocationParser(page).NewParseLiveLocation().Data);
            Assert.Equal(5, new YearsExperiencesParser(page).NewParseYearsExperiences().Data);
            Assert.Equal("0", new WorkStatusParser(page).NewParseWorkStatus().Data);
            Assert.Equal(20000, new SalaryParser(page).NewParseSalary().Data);
            // Both salary readers must agree on 20000 for this page.
            Assert.Equal(20000, new SalaryParser(page).NewParseSalaryV2().Data);
            Assert.Equal(25000, new DesiredSalaryParser(page).NewParseDesiredSalary().Data.Amount);
            Assert.Equal(new[] { "040020" }, new DesiredOccupationParser(page).NewParseDesiredOccupations().Select(d => d.Data));
            // "北京朝阳" counts as 北京.
            Assert.Equal(new[] { "010", "020" }, new DesiredLocationParser(page).NewParseDesiredLocations().Select(d => d.Data));
            Assert.Equal(new[] { "010", "130" }, new DesiredIndustryParser(page).NewParseDesiredIndustries().Select(d => d.Data));
            Assert.Equal("认真\r\n负责", new StatementsParser(page).NewParseStatements());
            Assert.Equal(new[] { "英语", "法语" }, new LanguagesParser(page).NewParseLanguages().Select(d => d.Data));

            // Passing true switches the experience parsers to the newer layout.
            var work = new WorkExperienceParser(page, true).ParseWorkExperiences().Single();
            Assert.Equal("某银行", work.CompanyName);
            Assert.Equal("客户经理", work.Jobs.Single().JobTitle);
            Assert.Equal("维护客户\r\n完成指标", work.Jobs.Single().PerformanceDescription);
            // Here the company-level DateRange is read directly, with no Data wrapper, unlike the
            // job range above.
            Assert.Equal(new System.DateTime(2019, 12, 1), work.DateRange.To);

            var edu = new EducationExperienceParser(page, true).ParseEducationExperiences().Single();
            Assert.Equal("复旦大学", edu.SchoolName);
            Assert.Equal("金融学", edu.MajorName);
            Assert.Equal("030", edu.EducationLevel.Data);
            Assert.True(edu.UnifiedAdmission);
            var nonUnified = new HtmlDocument();
            // Rewriting the page text from "| 统招" to "| 非统招" and parsing again shows that
            // UnifiedAdmission is decided by that marker.
            nonUnified.LoadHtml(page.OuterHtml.Replace("| 统招", "| 非统招"));
            Assert.False(new EducationExperienceParser(nonUnified.DocumentNode, true).ParseEducationExperiences().Single().UnifiedAdmission);

            var project = new ProjectExperienceParser(page, true).ParseProjectExperiences().Single();
            Assert.Equal("网银改版", project.ProjectName);
            Assert.Equal("某银行", project.CompanyName);
            Assert.Equal("产品负责人", project.JobTitle);
            Assert.Equal("网银重做", project.Description);
            // A null end date marks a project still running.
            Assert.Null(project.DateRange.Data.To);
        }

        [Fact]
        public void NewLayoutWithoutBasicInfoRowGivesEmptyValues()
        {
            // The basic-info block holds only the name box, without the row of values.
            var doc = new HtmlDocument();
            // Only the name box is present, so every parser that reads the value row finds
            // nothing.
            doc.LoadHtml("<div id='resume-detail-basic-info'><div class='basic-cont'><div class='name-box'><h4>王五</h4></div></div></div>");
            var page = doc.DocumentNode;

            // With the row missing, numeric readers return 0 and code readers return an empty
            // string, and none of them throws.
            Assert.Equal(0, new AgeParser(page).NewParseAge());
            Assert.Equal("", new EducationLevelParser(page).NewParseEducationLevel().Data);
            Assert.Equal("", new GenderParser(page).NewParseGender().Data);
            Assert.Equal("", new LiveLocationParser(page).NewParseLiveLocation().Data);
            Assert.Equal(0, new SalaryParser(page).NewParseSalaryV2().Data);
            Assert.Equal(0, new YearsExperiencesParser(page).NewParseYearsExperiences().Data);
        }

        [Fact]
        public void EachCompanyKeepsItsOwnFieldsAndNegotiableSalaryIsMianyi()
        {
            var doc = new HtmlDocument();
            // Each company is a resume-job-title div followed by an empty resume-indent div, which
            // gives the work parser its pairing to split on.
            doc.LoadHtml("<div class='resume-basic'><table><tr><td>期望月薪：面议</td></tr></table></div><div class='resume-work'>"
                + "<div class='resume-job-title'><em class='compony'>甲公司\n（10人）</em><span class='work-time'>2010.01 - 2012.01</span></div><div class='resume-indent'></div>"
                + "<div class='resume-job-title'><em class='compony'>乙公司\n（20人）</em><span class='work-time'>2012.02 - 至今</span></div><div class='resume-indent'></div></div>");

            var salary = new DesiredSalaryParser(doc.DocumentNode).ParseDesiredSalary();
            // IsMianyi is set, and Text keeps the raw word rather than an amount.
            Assert.True(salary.Data.IsMianyi);
            Assert.Equal("面议", salary.Text);

            // The newer layout with line breaks around the negotiable word.
            var newDoc = new HtmlDocument();
            newDoc.LoadHtml("<div id='resume-detail-job-exp-info'><div><div></div><div><div><div>期望月薪</div><div><span>\n面议\n</span></div></div></div></div></div>");
            // The surrounding newlines are trimmed before the word is recognised.
            Assert.True(new DesiredSalaryParser(newDoc.DocumentNode).NewParseDesiredSalary().Data.IsMianyi);
            newDoc.LoadHtml("<div id='resume-detail-job-exp-info'><div><div></div><div><div><div>期望月薪</div><div><span>8.5k</span></div></div></div></div></div>");
            // A "k" suffix scales the number by a thousand: 8.5 × 1000 = 8500.
            Assert.Equal(8500, new DesiredSalaryParser(newDoc.DocumentNode).NewParseDesiredSalary().Data.Amount);

            var works = new WorkExperienceParser(doc.DocumentNode).ParseWorkExperiences();
            // The newline and the headcount in full-width brackets, such as "（10人）", are removed
            // from the company name.
            Assert.Equal(new[] { "甲公司", "乙公司" }, works.Select(w => w.CompanyName));
            Assert.NotNull(works[0].DateRange.To);
            // An explicit end month gives a date, while "至今" leaves To null.
            Assert.Null(works[1].DateRange.To);

            // A div without a class ahead of the first company is skipped.
            var plainDiv = new HtmlDocument();
            plainDiv.LoadHtml("<div class='resume-work'><div>工作经历</div><div class='resume-job-title'><em class='compony'>丙公司\n（30人）</em></div><div class='resume-indent'></div></div>");
            // Only 丙公司 is returned, so the unclassed heading div creates no entry.
            Assert.Equal("丙公司", new WorkExperienceParser(plainDiv.DocumentNode).ParseWorkExperiences().Single().CompanyName);
        }
    }
}
