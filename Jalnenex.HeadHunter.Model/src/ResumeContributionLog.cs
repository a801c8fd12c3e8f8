/*
 * Records a resume-edit contribution score for a staff member and holds three scoring tables that
 * turn a contribution type and an edit type into points. The five-argument constructor takes a
 * score as given. The eleven-argument constructor scores through GetContributionV2, links the
 * edit-log records and stores the experience totals that formula uses. Both constructors replace a
 * zero score with 1, stamp local times, copy the score into ContributionV1 and start with IsDeduct
 * false. GetContribution and GetContributionV1 are separate tables that these constructors do not
 * call.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeContributionLog
    {
        public ResumeContributionLog()
        {
        }

        /// <summary>
        /// Stores a score chosen by the caller, with EditType fixed at 1 and no edit-log links.
        /// contributionType and contributionTypeId are kept as separate values.
        /// </summary>
        public ResumeContributionLog(int editStaffId, Resume editResume, int contributionType, int contribution, int contributionTypeId)
        {
            // Only zero is replaced. A caller's 0 becomes 1, while a negative score such as -4 is
            // stored unchanged.
            if (contribution == 0)
            {
                contribution = 1;//调整为对结算影响
            }
            this.Contribution = contribution;
            this.ContributionV1 = contribution;
            this.Resume = editResume;
            this.EditStaffId = editStaffId;
            this.CreateTime = DateTime.Now;
            this.EditTime = DateTime.Now;
            this.EditType = 1;
            this.ContributionType = contributionType;
            this.IsDeduct = false;
            this.ContributionTypeId = contributionTypeId;
        }

        /// <summary>
        /// Scores the edit through GetContributionV2 from the type, the edit type and the month and
        /// entry totals. It also links the optional edit-log and change records.
        /// </summary>
        public ResumeContributionLog(int editStaffId, Resume editResume, ResumeEditLog log, ResumeEditLog_Change editLog_Change, int contributionType, int editType, int editCount, int contributionTypeId, int totalMonth, int month, int total)
        {
            // Type 0 hands off to the resume's own contribution logging and returns early. The
            // object the caller receives keeps every property at its default: Contribution is 0,
            // Resume is null and no times are set.
            if (contributionType == 0)
            {
                editResume.AddResumeContributionLog(editStaffId);//插入贡献公式的log
                return;
            }

            // For example, type 28 with editType 1 and total 3 gives round(8 / 3) = 3. Type 24
            // with month 8 of totalMonth 12 gives round(9 × 8 / 12) = 6.
            this.Contribution = GetContributionV2(contributionType, editType, totalMonth, month, total);
            // GetContributionV2 returns 0 for types it has no case for, and for small shares that
            // round down. Those edits are logged as 1 instead.
            if (this.Contribution == 0)
            {
                this.Contribution = 1;//调整为对结算影响
            }
            this.ContributionV1 = this.Contribution;
            this.Resume = editResume;
            // The edit-log id is kept only when a change record also exists. A log passed without
            // a change record is not linked.
            if (log != null && editLog_Change != null)
            {
                this.EditLogId = log.Id;
            }
            else
            {
                this.EditLogId = null;
            }
            // A change record with an Id of 0 or less leaves this link null, even when EditLogId
            // was set from the log.
            if (editLog_Change != null && editLog_Change.Id > 0)
            {
                this.EditChangeLogId = editLog_Change.Id;
            }
            else
            {
                this.EditChangeLogId = null;
            }
            this.ContributionTypeId = contributionTypeId;
            // Stores the caller's original totalMonth and total. The 0-to-1 substitution inside
            // GetContributionV2 works on its own copies of these ints, so a 0 passed in is stored
            // as 0.
            this.MonthTotal = totalMonth;
            this.JobTitleCount = total;
            this.EditStaffId = editStaffId;
            this.CreateTime = DateTime.Now;
            this.EditTime = DateTime.Now;
            this.EditType = editType;
            this.ContributionType = contributionType;
            this.IsDeduct = false;
        }

        /// <summary>
        /// Each listed contribution type maps editType 1, 2 and 3 to a value; any other editType,
        /// or an unlisted type, leaves the result 0. Types 13, 14, 15 and 16 multiply by editCount.
        /// For example, type 14 with editType 3 and editCount 2 gives -2 × 2 = -4, while type 1
        /// gives 5, 1 or -4.
        /// </summary>
        public int GetContribution(int contributionType, int editType, int editCount)
        {
            int result = 0;
            switch (contributionType)
            {
                case 1:
                    if (editType == 1)
                    {
                        result = 5;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -4;
                    }
                    break;
                // Type 17 is the only listed type whose editType 2 scores 0 regardless of
                // editCount.
                case 17:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 0;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 5:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                // Here, and in types 16, 14 and 13, the score is proportional to editCount. An
                // editCount of 0 scores 0, and a negative count flips the sign.
                case 15:
                    if (editType == 1)
                    {
                        result = 2 * editCount;
                    }
                    if (editType == 2)
                    {
                        result = editCount;
                    }
                    if (editType == 3)
                    {
                        result = -1 * editCount;
                    }
                    break;
                case 4:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 2:
                    if (editType == 1)
                    {
                        result = 2;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 9:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 16:
                    if (editType == 1)
                    {
                        result = editCount;
                    }
                    if (editType == 2)
                    {
                        result = editCount;
                    }
                    if (editType == 3)
                    {
                        result = -1 * editCount;
                    }
                    break;
                case 6:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 3:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 8:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 14:
                    if (editType == 1)
                    {
                        result = 3 * editCount;
                    }
                    if (editType == 2)
                    {
                        result = editCount;
                    }
                    if (editType == 3)
                    {
                        result = -2 * editCount;
                    }
                    break;
                case 13:
                    if (editType == 1)
                    {
                        result = 5 * editCount;
                    }
                    if (editType == 2)
                    {
                        result = editCount;
                    }
                    if (editType == 3)
                    {
                        result = -4 * editCount;
                    }
                    break;
                case 7:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                case 18:
                    if (editType == 1)
                    {
                        result = 1;
                    }
                    if (editType == 2)
                    {
                        result = 1;
                    }
                    if (editType == 3)
                    {
                        result = -1;
                    }
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Flat table with no editCount. Types 15 and 13 give ±20, types 1 and 3 give ±30, type 22
        /// gives 4, and types 7, 14, 6 and 11 give 2. editType 1 and 2 always score the same.
        /// </summary>
        public int GetContributionV1(int contributionType, int editType)
        {
            int result = 0;
            switch (contributionType)
            {
                case 15:
                    if (editType == 1)
                    {
                        result = 20;
                    }
                    if (editType == 2)
                    {
                        result = 20;
                    }
                    if (editType == 3)
                    {
                        result = -20;
                    }
                    break;
                case 13:
                    if (editType == 1)
                    {
                        result = 20;
                    }
                    if (editType == 2)
                    {
                        result = 20;
                    }
                    if (editType == 3)
                    {
                        result = -20;
                    }
                    break;
                case 1:
                    if (editType == 1)
                    {
                        result = 30;
                    }
                    if (editType == 2)
                    {
                        result = 30;
                    }
                    if (editType == 3)
                    {
                        result = -30;
                    }
                    break;
                case 3:
                    if (editType == 1)
                    {
                        result = 30;
                    }
                    if (editType == 2)
                    {
                        result = 30;
                    }
                    if (editType == 3)
                    {
                        result = -30;
                    }
                    break;
                // From this case on, the types have no editType 3 branch, so editType 3 scores 0
                // instead of a negative value.
                case 22:
                    if (editType == 1)
                    {
                        result = 4;
                    }
                    if (editType == 2)
                    {
                        result = 4;
                    }
                    break;
                case 7:
                    if (editType == 1)
                    {
                        result = 2;
                    }
                    if (editType == 2)
                    {
                        result = 2;
                    }
                    break;
                case 14:
                    if (editType == 1)
                    {
                        result = 2;
                    }
                    if (editType == 2)
                    {
                        result = 2;
                    }
                    break;
                case 6:
                    if (editType == 1)
                    {
                        result = 2;
                    }
                    if (editType == 2)
                    {
                        result = 2;
                    }
                    break;
                case 11:
                    if (editType == 1)
                    {
                        result = 2;
                    }
                    if (editType == 2)
                    {
                        result = 2;
                    }
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Uses a base of 100 points. editType 1 and 2 score alike, any other editType scores 0,
        /// and no case yields a negative value. Types 27, 28, 29 and 4 divide a share by total.
        /// Types 23 to 26 scale a share by xishu, the ratio of month to totalMonth.
        /// </summary>
        public int GetContributionV2(int contributionType, int editType, int totalMonth = 0, int month = 0, int total = 0)
        {
            int result = 0;
            int basePara = 100;
            // Zero totals become 1 so that the divisions below never divide by zero. A negative
            // totalMonth skips the ratio and leaves xishu at 0, which zeroes types 23 to 26.
            if (totalMonth == 0)
            {
                totalMonth = 1;
            }
            if (total == 0)
            {
                total = 1;
            }
            double xishu = 0;
            if (totalMonth > 0)
            {
                // The ratio is not clamped. Month 18 of totalMonth 12 gives 1.5, which scores type
                // 24 at round(9 × 1.5) = round(13.5) = 14.
                xishu = (double)month / totalMonth;
            }
            switch (contributionType)
            {
                case 1:
                    if (editType == 1)
                    {
                        // The int cast truncates the double product; 100 × 0.3 gives 30, 100 × 0.1
                        // gives 10 and 100 × 0.05 gives 5.
                        result = (int)(basePara * 0.3);
                    }
                    if (editType == 2)
                    {
                        result = (int)(basePara * 0.3);
                    }
                    break;
                case 3:
                    if (editType == 1)
                    {
                        result = (int)(basePara * 0.1);
                    }
                    if (editType == 2)
                    {
                        result = (int)(basePara * 0.1);
                    }
                    break;
                case 30:
                    if (editType == 1)
                    {
                        result = (int)(basePara * 0.05);
                    }
                    if (editType == 2)
                    {
                        result = (int)(basePara * 0.05);
                    }
                    break;
                case 5:
                    if (editType == 1)
                    {
                        result = (int)(basePara * 0.05);
                    }
                    if (editType == 2)
                    {
                        result = (int)(basePara * 0.05);
                    }
                    break;
                case 27:
                    if (editType == 1)
                    {
                        // Math.Round on a double rounds halves to the even number. Total 8 gives 4
                        // / 8 = 0.5, which rounds to 0 and is then stored as 1 by the constructor.
                        // Total 3 gives 1.33, which rounds to 1.
                        result = (int)(Math.Round(basePara * 0.2 * 0.2 / total));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.2 / total));
                    }
                    break;
                case 28:
                    if (editType == 1)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.4 / total));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.4 / total));
                    }
                    break;
                case 29:
                    if (editType == 1)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.2 / total));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.2 / total));
                    }
                    break;
                case 4:
                    if (editType == 1)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.2 / total));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.2 * 0.2 / total));
                    }
                    break;
                case 24:
                    if (editType == 1)
                    {
                        // Types 24 and 26 share 9 points and types 23 and 25 share 6, each scaled
                        // by xishu. An entry with month 0 therefore scores 0, which the
                        // constructor then stores as 1.
                        result = (int)(Math.Round(basePara * 0.3 * 0.3 * xishu));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.3 * xishu));
                    }
                    break;
                case 23:
                    if (editType == 1)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.2 * xishu));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.2 * xishu));
                    }
                    break;
                case 26:
                    if (editType == 1)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.3 * xishu));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.3 * xishu));
                    }
                    break;
                case 25:
                    if (editType == 1)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.2 * xishu));
                    }
                    if (editType == 2)
                    {
                        result = (int)(Math.Round(basePara * 0.3 * 0.2 * xishu));
                    }
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        public int Id { get; set; }

        public int ResumeId { get; set; }

        public int EditStaffId { get; set; }

        public DateTime EditTime { get; set; }

        public int? EditLogId { get; set; }

        public int? EditChangeLogId { get; set; }

        public int EditType { get; set; }

        public int ContributionType { get; set; }

        /// <summary>
        /// Both parameterised constructors lift a computed or supplied 0 to 1; a negative value can
        /// come only from a caller's own score.
        /// </summary>
        public int Contribution { get; set; }

        public bool IsDeduct { get; set; }

        public DateTime CreateTime { get; set; }

        public int ContributionV1 { get; set; }

        public int IsLapse { get; set; }

        /// <summary>
        /// Stored as given and separate from ContributionType, which is the value that drives the
        /// scoring.
        /// </summary>
        public int ContributionTypeId { get; set; }

        /// <summary>
        /// 工作/教育经历的总月数
        /// </summary>
        public int MonthTotal { get; set; }

        /// <summary>
        /// 工作/教育经历的条数
        /// </summary>
        public int JobTitleCount { get; set; }

        public virtual Resume Resume { get; set; }

        public virtual ResumeEditLog_Change ResumeEditLog_Change { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual ResumeEditLog ResumeEditLog { get; set; }

        /// <summary>
        /// 简历重要信息层级，取值同 ResumeContributionType；行业、学位在其中没有，接续其编号
        /// </summary>
        public enum ResumeImportantLayerEnum
        {
            /// <summary>
            /// Layer values 1, 3, 4, 5, 24 to 26 and 28 to 30 have cases in GetContributionV2.
            /// Values 31 and 32 have none there and score 0.
            /// </summary>
            手机登录 = 1,
            姓名 = 3,
            学历 = 4,
            年龄 = 5,
            公司 = 24,
            职位名称 = 25,
            工作描述 = 26,
            学校 = 28,
            专业 = 29,
            性别 = 30,
            行业 = 31,
            学位 = 32
        }
    }
}
