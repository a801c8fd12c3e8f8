/*
 * Extends the resume entity with helpers that append desired locations, industries and occupations
 * to its child collections, plus scoring and ranking methods. Each add helper numbers its batch in
 * SortOrder starting from 1. The completeness methods call UpdateCompleted first and then add
 * fixed weights for each section flag or field. AddResumeContributionLog turns filled base fields
 * and each experience and education row into ResumeContributionLog entries, with points taken from
 * a base of 100. The staff lookups rank StaffResumeContributions by Contribution or
 * ContributionV1, and fall back to the resume's own Staff or to an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.FrameWork;
using HeadHunter.FrameWork.Extensions;


namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历 实体
    /// </summary>
	public partial class Resume: EntityBase
    {
        #region 扩展方法

        /// <summary>
        /// 添加工作地点
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredLocation(Dictionary<string, string> v)
        {
            // A null or empty input does nothing and leaves DesiredLocations unchanged.
            if (v == null || !v.Any()) return;
            // Duplicates are found by comparing KeyValuePair values, so a pair counts as repeated
            // only if both its key and its value match.
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            // The byte counter is captured by the lambda and incremented once per projected item,
            // giving 1, 2, 3 in input order; more than 255 items exceed its range.
            byte N=1;
            // ToList runs the projection, and so the counter, before any Add. This means each call
            // restarts at 1, whatever entries are already in the collection.
            v.Select(s => new ResumeDesiredLocation
            {
                LocationId = s.Key,
                LocationText = s.Value,
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredLocations.Add(s));
        }

        /// <summary>
        /// 添加工作地点
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredLocation(IEnumerable<Model.ExtendModel.ValueAndText> v)
        {
            // Duplicates are judged by ValueAndText's own equality, and a null Text is stored as
            // an empty string.
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            v.Select(s => new ResumeDesiredLocation
            {
                LocationId = s.Id,
                LocationText = s.Text ?? "",
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredLocations.Add(s));
        }

        /// <summary>
        /// 添加期望行业
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredIndustry(String[] v)
        {
            // Array elements are compared as strings, so ["3","3"] throws, while ["3","03"] passes
            // as two distinct ids.
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // Only ids are known here, so IndustryText is stored empty.
            v.Select(s => new ResumeDesiredIndustry
            {
                IndustryId = s,
                SortOrder = N++,
                IndustryText = ""
            }).ToList().ForEach(s => DesiredIndustries.Add(s));

        }

        /// <summary>
        /// 添加期望行业
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredIndustry(Dictionary<String,String> v)
        {
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // The dictionary key becomes IndustryId, and a null value becomes an empty
            // IndustryText.
            v.Select(s => new ResumeDesiredIndustry
            {
                IndustryId = s.Key,
                IndustryText=s.Value??"",
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredIndustries.Add(s));

        }

        /// <summary>
        /// 添加期望行业
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredIndustry(IEnumerable<Model.ExtendModel.ValueAndText> v)
        {
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // Same numbering as the other overloads; Id is copied as given, without a null
            // default.
            v.Select(s => new ResumeDesiredIndustry
            {
                IndustryId = s.Id,
                IndustryText = s.Text??"",
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredIndustries.Add(s));

        }

        /// <summary>
        /// 添加期望职能
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredOccupation(String[] v)
        {
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // int.Parse throws FormatException for an id such as "A1". Because ToList comes before
            // any Add, a single bad id means no occupation from the batch is added.
            v.Select(s => new ResumeDesiredOccupation
            {
                OccupationId = s,
                NewOccupationId=int.Parse(s),
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredOccupations.Add(s));

        }

        /// <summary>
        /// 添加期望职能
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredOccupation(Dictionary<string,string > v)
        {
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // The key is kept as text in OccupationId and parsed into NewOccupationId, so a
            // non-numeric key throws before anything is added.
            v.Select(s => new ResumeDesiredOccupation
            {
                OccupationId = s.Key,
                NewOccupationId=int.Parse(s.Key),
                OccupationText=s.Value??"",
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredOccupations.Add(s));
        }

        /// <summary>
        /// 添加期望职能
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredOccupation(List<Model.ExtendModel.ValueAndText> v)
        {
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // A null Id is stored as an empty OccupationId, while NewOccupationId comes from the
            // ParseToInt extension on the same Id.
            v.Select(s => new ResumeDesiredOccupation
            {
                OccupationId = s.Id??"",
                NewOccupationId = s.Id.ParseToInt(),
                OccupationText = s.Text??"",
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredOccupations.Add(s));

        }

        /// <summary>
        /// 添加期望职能(编辑时用)
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredOccupation(ExtendModel.ValueAndText v)
        {
            if (v == null) return;
            // Only one item is added, so SortOrder is always 1 here, whatever the collection
            // already holds.
            byte N = 1;
            DesiredOccupations.Add(new ResumeDesiredOccupation
            {
                OccupationId = v.Id,
                NewOccupationId = int.Parse(v.Id),
                OccupationText =  v.Text??"",
                SortOrder = N++,
            });
        }
        /// <summary>
        /// 添加期望职能
        /// </summary>
        /// <param name="v"></param>
        public void AddDesiredOccupationForSync(String[] v)
        {
            if (v == null || !v.Any()) return;
            if (v.Distinct().Count() < v.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // Produces the same items as the String[] overload of AddDesiredOccupation, except
            // that OccupationText is set explicitly to an empty string.
            v.Select(s => new ResumeDesiredOccupation
            {
                OccupationId = s,
                NewOccupationId = int.Parse(s),
                SortOrder = N++,
                OccupationText=""
            }).ToList().ForEach(s => DesiredOccupations.Add(s));

        }

        /// <summary>
        /// 添加意向职能（新职能树）
        /// </summary>
        /// <param name="value"></param>
        public void NewAddDesiredOccupation(String[] value)
        {
            if (value == null || !value.Any()) return;
            if (value.Distinct().Count() < value.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // TryParse turns a non-numeric id into 0, so "abc" becomes OccupationId "0". Two
            // different non-numeric strings pass the duplicate check but both end up as 0.
            Array.ConvertAll(value, s => int.TryParse(s, out var name) ? name : 0).Select(s => new ResumeDesiredOccupation
            {
                OccupationId = s.ToString(),
                NewOccupationId = s,
                SortOrder = N++,
                OccupationText=""
            }).ToList().ForEach(s => DesiredOccupations.Add(s));
        }

        public void NewAddDesiredOccupation(Dictionary<string, string> value)
        {
            if (value == null || !value.Any()) return;
            if (value.Distinct().Count() < value.Count()) throw new ArgumentException("期望行业重复");
            byte N = 1;
            // Unlike the array overload, this one keeps the original key text in OccupationId and
            // sets only NewOccupationId to 0 when the key is not numeric.
            value.Select(s => new ResumeDesiredOccupation
            {
                OccupationId = s.Key,
                NewOccupationId = int.TryParse(s.Key, out var key) ? key : 0,
                OccupationText = s.Value??"",
                SortOrder = N++,
            }).ToList().ForEach(s => DesiredOccupations.Add(s));
        }
        /// <summary>
        /// 获取简历完整程度
        /// </summary>
        /// <returns></returns>
        public int GetResumeCompleteness()
        {
            var result = 0;
            // Must run first, because every check below reads a flag that UpdateCompleted
            // refreshes.
            this.UpdateCompleted();     //更新简历各块完成情况
            // The weights add up to 5+5+15+30+5+30+10 = 100. For example, a resume with only base
            // info and experience completed scores 60.
            if (this.IsStatementsCompleted) result += 5;    //个人陈述完成
            if (this.IsLanguageCompleted) result += 5;      //语言能力完成
            if (this.IsEducationCompleted) result += 15;    //教育经历完成
            if (this.IsExperienceCompleted) result += 30;   //职业经历完成
            if (this.IsCareergoalCompleted) result += 5;    //求职意向完成
            if (this.IsBaseInfoCompleted) result += 30;     //个人信息完成
            if (this.IsProjectExperienceCompleted) result += 10;    //项目经历完成
            return result;
        }

        /// <summary>
        /// 我的人才简历完整性收录
        /// </summary>
        /// <param name="staffId"></param>
        public void AddResumeContributionLog(int staffId)
        {
            // All points below are fractions of this base. Base fields use baseInfoId 0 as their
            // row id, while experience and education logs use the id of their row.
            var totalScore = 100;//简历完整性总评分
            var baseInfoId = 0;

            #region 基本信息
            //姓名
            if (!string.IsNullOrEmpty(this.Name))
            {
                // A name is worth 10% of the base, which is 10 points.
                var item = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.姓名, (int)(totalScore * 0.10), baseInfoId);
                this.ResumeContributionLogs.Add(item);
            }
            //联系方式
            if (!string.IsNullOrEmpty(this.Email) || !string.IsNullOrEmpty(this.MobileNumber))
            {
                // Either an email or a mobile number earns the 30 points, logged under the 手机登录
                // layer.
                var item = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.手机登录, (int)(totalScore * 0.3), baseInfoId);
                this.ResumeContributionLogs.Add(item);
            }
            //性别
            if (!string.IsNullOrEmpty(this.GenderId))
            {
                // Only the gender ids "1" and "2" earn the 5 points; any other non-empty value
                // earns nothing.
                if (this.GenderId.Equals("1") || this.GenderId.Equals("2"))
                {
                    var item = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.性别, (int)(totalScore * 0.05), baseInfoId);
                    this.ResumeContributionLogs.Add(item);
                }
            }

            //年龄
            if (this.Birthdate != DateTime.MinValue)
            {
                // A birthdate left at DateTime.MinValue counts as unset.
                var item = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.年龄, (int)(totalScore * 0.05), baseInfoId);
                this.ResumeContributionLogs.Add(item);
            }
            #endregion
            #region 工作经验
            //工作经验
            if (this.IsExperienceCompleted)
            {
                decimal monthTotal = 0; //所有工作经历的总月数
                this.Experiences.ForEach(s =>
                {
                    var dateto = s.DateTo;
                    if (s.IsCurrent)
                        dateto = DateTime.Now;
                    // Months use integer division of days by 30, so a 95-day job counts as 3
                    // months and a job under 30 days counts as 0. An ongoing job is measured up to
                    // DateTime.Now.
                    var month = ((dateto - s.DateFrom).Days) / 30;
                    monthTotal += month;
                });
                foreach (var item in this.Experiences)
                {
                    var dateto = item.DateTo;
                    if (item.IsCurrent)
                        dateto = DateTime.Now;
                    var month = ((dateto - item.DateFrom).Days) / 30;

                    // Stops a division by zero when every job is under 30 days; each percent is
                    // then 0.
                    if (monthTotal == 0) monthTotal = 1;

                    // Gives each job's share of total months. For example, jobs of 24 and 12
                    // months give 2/3 and 1/3.
                    var percent = (double)(month / monthTotal); //占比

                    //公司
                    var positions = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.公司, (int)Math.Round(totalScore * 0.3 * 0.2 * percent), item.Id);
                    //行业
                    var natures = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.行业, (int)Math.Round(totalScore * 0.3 * 0.3 * percent), item.Id);
                    //职位名称
                    var industrys = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.职位名称, (int)Math.Round(totalScore * 0.3 * 0.3 * percent), item.Id);
                    //工作描述
                    var contents = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.工作描述, (int)Math.Round(totalScore * 0.3 * 0.2 * percent), item.Id);
                    this.ResumeContributionLogs.Add(positions);
                    this.ResumeContributionLogs.Add(natures);
                    this.ResumeContributionLogs.Add(industrys);
                    this.ResumeContributionLogs.Add(contents);
                }
            }
            #endregion
            #region 教育经历
            // Also relies on the flag value from the last UpdateCompleted call.
            if (this.IsEducationCompleted)
            {
                // The 20 education points (school 4, major 8, degree 4, level 4) are divided
                // evenly among the rows. With 3 rows, major gets round(2.67) = 3 and each of the
                // others gets round(1.33) = 1, so 6 points per row.
                var educationallevel = this.Educations.Count;
                foreach (var item in this.Educations)
                {
                    //学校
                    var school = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.学校, (int)Math.Round(totalScore * 0.2 * 0.2 / educationallevel), item.Id);
                    //专业
                    var pro = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.专业, (int)Math.Round(totalScore * 0.2 * 0.4 / educationallevel), item.Id);
                    //学位
                    var degree = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.学位, (int)Math.Round(totalScore * 0.2 * 0.2 / educationallevel), item.Id);
                    //学历
                    var education = new ResumeContributionLog(staffId, this, (int)Model.ResumeContributionLog.ResumeImportantLayerEnum.学历, (int)Math.Round(totalScore * 0.2 * 0.2 / educationallevel), item.Id);

                    this.ResumeContributionLogs.Add(school);
                    this.ResumeContributionLogs.Add(pro);
                    this.ResumeContributionLogs.Add(degree);
                    this.ResumeContributionLogs.Add(education);
                }
            }

            #endregion

        }

        /// <summary>
        /// 获取简历完整程度(作废v1版本)
        /// </summary>
        /// <returns></returns>
        public int GetResumeCompletenessV1()
        {
            var result = 0;
            this.UpdateCompleted();     //更新简历各块完成情况
            // The weights here are 20+20+30+30+2+2+2, so a resume that meets every condition
            // scores 106.
            if (this.IsEducationCompleted) result += 20;    //教育经历 为该池简历基础分值的20%
            if (this.IsExperienceCompleted) result += 20;   //职业经历 为该池简历基础分值的20%
            if (!string.IsNullOrEmpty(this.Email) || !string.IsNullOrEmpty(this.MobileNumber)) result += 30;    //电子邮箱，或者，手机号码 必填项。 为该池简历基础分值的30% 
            if (!string.IsNullOrEmpty(this.Name)) result += 30; //姓名为必填项
            if (this.IsProjectExperienceCompleted) result += 2;    //项目经历 非必填项 为该池简历基础分值的2%
            // Either a live location or at least one desired location earns the 2 points.
            if (!string.IsNullOrEmpty(this.LiveLocationId) || this.DesiredLocations.Any()) result += 2; //期望城市或地点 非必填项 为该池简历基础分值的2%
            if (this.AnnualSalary > 0) result += 2; //期望年薪 非必填项 为该池简历基础分值的2%
            return result;

        }

        /// <summary>
        /// 获取简历完整程度(导入简历2.0)
        /// </summary>
        /// <returns></returns>
        public int GetResumeCompletenessV2()
        {
            var result = 0;
            this.UpdateCompleted();     //更新简历各块完成情况
            // The weights are 10+30+5+5+30+20 = 100, and the gender and age checks match those in
            // AddResumeContributionLog.
            if (!string.IsNullOrEmpty(this.Name)) result += 10; //姓名为必填项,完整性10%
            if (!string.IsNullOrEmpty(this.Email) || !string.IsNullOrEmpty(this.MobileNumber)) result += 30;    //电子邮箱，或者，手机号码 必填项,完整性30%
            if (!string.IsNullOrEmpty(this.GenderId))
            {
                if (this.GenderId.Equals("1") || this.GenderId.Equals("2"))
                {
                    //性别,完整性5%
                    result += 5;
                }
            }
            //年龄
            if (this.Birthdate != DateTime.MinValue)
            {
                //年龄,完整性5%
                result += 5;
            }
            if (this.IsExperienceCompleted) result += 30;   //工作经历 30%
            if (this.IsEducationCompleted) result += 20;    //教育经历 20%
            

            return result;

        }
        /// <summary>
        /// 获取最高参与度顾问
        /// </summary>
        /// <returns></returns>
        public Staff GetContributionMaxStaff()
        {
            // With no contribution records, the resume's own Staff is returned, even if it is
            // null.
            if (StaffResumeContributions == null || StaffResumeContributions.Count == 0)
                return this.Staff;
            else
            {
                // Status is not filtered here, and a stable descending sort means that on a tie
                // the first record in collection order wins.
                var staff = StaffResumeContributions.OrderByDescending(o => o.Contribution).FirstOrDefault();
                // A top record with no linked Staff also falls back to the resume's Staff rather
                // than checking the next record.
                if (staff == null || staff.Staff == null)
                    return this.Staff;
                else
                    return staff.Staff;
            }
        }

        /// <summary>
        /// 获取最高参与度顾问(5名参与者)
        /// </summary>
        /// <returns></returns>
        public List<Staff> GetTopAliveStaffes()
        {
            if (StaffResumeContributions == null || StaffResumeContributions.Count == 0)
                return new List<Staff>();
            else
            {
                // Ordering happens before filtering, so Take(5) keeps the five highest
                // contributors whose Staff has Status "0". The null-conditional drops records with
                // no Staff, because null is never equal to "0".
                List<Staff> staffs = StaffResumeContributions
                    .OrderByDescending(o => o.Contribution)
                    .Where(t => t.Staff?.Status == "0")
                    .Take(5)
                    .Select(t => t.Staff)
                    .ToList();
                if (staffs == null || staffs.Count == 0)
                    return new List<Staff>();
                else
                    return staffs;
            }
        }

        /// <summary>
        /// 获取最高参与度顾问(5名参与者)
        /// </summary>
        /// <returns></returns>
        public List<Staff> GetTopAliveStaffesV1()
        {
            if (StaffResumeContributions == null || StaffResumeContributions.Count == 0)
                return new List<Staff>();
            else
            {
                // Same ranking as GetTopAliveStaffes, but sorted by ContributionV1.
                List<Staff> staffs = StaffResumeContributions
                    .OrderByDescending(o => o.ContributionV1)
                    .Where(t => t.Staff?.Status == "0")
                    .Take(5)
                    .Select(t => t.Staff)
                    .ToList();
                if (staffs == null || staffs.Count == 0)
                    return new List<Staff>();
                else
                    return staffs;
            }
        }

        /// <summary>
        /// 获取最高参与度顾问
        /// </summary>
        /// <returns></returns>
        public Staff GetTopAliveStaff()
        {
            if (StaffResumeContributions == null || StaffResumeContributions.Count == 0)
                return this.Staff;
            else
            {
                // Take(5) does not change the result, because FirstOrDefault already returns the
                // highest-ranked staff with Status "0", or null if there is none.
                var staff = StaffResumeContributions.OrderByDescending(o => o.Contribution)
                    .Where(t => t.Staff?.Status == "0")
                    .Take(5)
                    .Select(t => t.Staff)
                    .FirstOrDefault();
                // With no such staff, this falls back to the resume's Staff without checking that
                // Staff's status.
                if (staff == null)
                    return this.Staff;
                else
                    return staff;
            }
        }

        #endregion
    }
}
