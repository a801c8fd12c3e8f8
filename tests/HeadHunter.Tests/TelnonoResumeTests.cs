/*
 * Parses a resume page with HtmlResume.FromHtml. Head holds the name box and the base-info line,
 * whose fields are split by " | " and "<br>". Tail holds the resume number. Section wraps content
 * in an itemTitle block followed by a block of the given class. The facts build pages from these
 * pieces, then check each parsed section, the empty results when sections are missing, and the
 * exception thrown by an unknown label or field.
 */
using System;
using System.Linq;
using Jalnenex.HeadHunter.Resumes.Telnono;
using Xunit;

namespace HeadHunter.Tests
{
    public class TelnonoResumeTests
    {
        private const string Head = @"<html><body><div class=""zpResumeS"">
<div class=""box""><div class=""name""> 李四 </div></div>
<div class=""baseinfo"">男 | 已婚 | 1980 年5月生 | 户口：上海 | 现居住于北京 | 10年以上工作经验<br>13800000000(手机)<br>E-mail: <a href='mailto:li@example.com'>li@example.com</a></div>
";

        private const string Tail = @"<div>【简历编号：】JM123456789R90250000000</div>
</div></body></html>";

        private static string Section(string title, string conClass, string content)
        {
            // The title sits two spans deep, and the content's class comes right after it.
            return "<div><div class=\"itemTitle\"><span><span>" + title + "</span></span></div><div class=\"" + conClass + "\">" + content + "</div></div>\n";
        }

        [Fact]
        public void PageIsReadIntoItsSections()
        {
            // The language section uses class "itemCon line150", so the content class may carry
            // extra names.
            var html = Head
                + Section("求职意向", "itemCon", "<table><tr><td>期望从事职业：</td><td>项目经理、技术总监</td></tr><tr><td>期望从事行业：</td><td>计算机软件</td></tr><tr><td>期望工作地区：</td><td>北京、上海</td></tr><tr><td>期望月薪：</td><td>15000-25000元/月</td></tr></table>")
                + Section("自我评价", "itemCon", "<div class=\"resume_p\">踏实<br>肯干</div>")
                + Section("工作经历", "itemCon", @"<table>
<tr><td>2008.03 -- 至今：</td><td>甲软件公司 | 研发部 | 项目经理<br>计算机软件 | 规模:100-499人 | 民营<br>负责项目<br>管理团队</td></tr>
<tr><td> </td><td>汇报对象：总经理 | 下属人数：10</td></tr>
<tr><td> </td><td class=""resume_p"">完成三个项目</td></tr>
<tr><td> </td><td> </td></tr>
<tr><td>2005.07 -- 2008.02：</td><td>乙公司 | 工程师<br>互联网/电子商务 | 外商独资</td></tr>
</table>")
                + Section("教育经历", "itemCon", "\n2001.09 -- 2005.07：某大学 | 计算机 | 本科<br>\n1998.09 -- 2001.07：某中学 | 理科 | 高中\n")
                + Section("语言能力", "itemCon line150", "英语：读写能力良好 | 听说能力熟练<br>日语：读写能力一般 | 听说能力一般")
                + Tail;

            var resume = HtmlResume.FromHtml(html);

            Assert.Equal("JM123456789R90250000000", resume.ResumeNumber);
            Assert.Equal("李四", resume.Box.Name);
            Assert.Equal("男", resume.BaseInfo.Gender);
            Assert.Equal(1980, resume.BaseInfo.BirthYear);
            Assert.Equal("北京", resume.BaseInfo.LiveLocation);
            Assert.Equal(new[] { "13800000000" }, resume.BaseInfo.MobileNumbers);
            Assert.Equal("li@example.com", resume.BaseInfo.Email);
            Assert.Equal(new[] { "项目经理", "技术总监" }, resume.CareerGoals.Occupations);
            Assert.Equal("15000-25000元/月", resume.CareerGoals.Salary);
            // The "<br>" inside the statement becomes "\n".
            Assert.Equal("踏实\n肯干", resume.Statements.Statements);

            Assert.Equal(2, resume.Experiences.Count);
            var first = resume.Experiences[0];
            // The " -- " and the trailing colon of the date cell turn into "~".
            Assert.Equal("2008.03~至今", first.DateRange.ToString());
            Assert.Equal("研发部", first.MainContent.CompanyInfo1.Department);
            Assert.Equal("计算机软件", first.MainContent.CompanyInfo2.Industry);
            Assert.Equal("100-499人", first.MainContent.CompanyInfo2.Dimensions);
            Assert.Equal("负责项目\n管理团队", first.MainContent.Description);
            // The follow-up rows add to the experience above them: labelled pairs fill ReportTo
            // and the subordinate count, the resume_p row fills Yeiji, and the blank row adds
            // nothing, so the count stays at 2.
            Assert.Equal("总经理", first.ReportTo);
            Assert.Equal("10", first.XiashuRenshu);
            Assert.Equal("完成三个项目", first.Yeiji);
            // "乙公司 | 工程师" has no middle field, so the department is empty.
            Assert.Equal(string.Empty, resume.Experiences[1].MainContent.CompanyInfo1.Department);
            Assert.Equal("外商独资", resume.Experiences[1].MainContent.CompanyInfo2.Nature);

            // Education lines are split at "<br>" and read in page order.
            Assert.Equal(new[] { "某大学", "某中学" }, resume.Educations.Select(e => e.School).ToArray());
            Assert.Equal("2001.09~2005.07", resume.Educations[0].DateRange.ToString());
            Assert.Equal("高中", resume.Educations[1].EducationLevel);

            Assert.Equal(new[] { "英语", "日语" }, resume.Languages.Select(l => l.Language).ToArray());
            Assert.Equal("良好", resume.Languages[0].ReadAndWrite);
            Assert.Equal("熟练", resume.Languages[0].ListenAndSpeak);
        }

        [Fact]
        public void MissingSectionsGiveEmptyPartsAndAMissingNumberGivesEmptyText()
        {
            // With no sections and no Tail, every list is empty and the text fields are empty
            // strings.
            var resume = HtmlResume.FromHtml(Head + "</div></body></html>");

            Assert.Equal(string.Empty, resume.ResumeNumber);
            Assert.Empty(resume.CareerGoals.Occupations);
            Assert.Equal(string.Empty, resume.Statements.Statements);
            Assert.Empty(resume.Experiences);
            Assert.Empty(resume.Educations);
            Assert.Empty(resume.Languages);

            // With only the salary row, the locations list is empty, and "面议" is kept as plain
            // text.
            var salaryOnly = HtmlResume.FromHtml(Head + Section("求职意向", "itemCon", "<table><tr><td>期望月薪：</td><td>面议</td></tr></table>") + Tail);
            Assert.Empty(salaryOnly.CareerGoals.Locations);
            Assert.Equal("面议", salaryOnly.CareerGoals.Salary);
        }

        [Fact]
        public void UnknownExperienceLabelOrCompanyFieldStopsParsing()
        {
            var unknownLabel = Head + Section("工作经历", "itemCon", "<table><tr><td>2008.03 -- 至今：</td><td>甲公司 | 工程师<br>计算机软件</td></tr><tr><td> </td><td>证明人：王五</td></tr></table>") + Tail;
            var unknownField = Head + Section("工作经历", "itemCon", "<table><tr><td>2008.03 -- 至今：</td><td>甲公司 | 工程师<br>造飞船</td></tr></table>") + Tail;

            // Both the unknown label "证明人" and the unknown company field "造飞船" throw
            // ArgumentOutOfRangeException, so the parse stops instead of skipping them.
            Assert.Throws<ArgumentOutOfRangeException>(() => HtmlResume.FromHtml(unknownLabel));
            Assert.Throws<ArgumentOutOfRangeException>(() => HtmlResume.FromHtml(unknownField));
        }
    }
}
