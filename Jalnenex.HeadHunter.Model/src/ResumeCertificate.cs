/*
 * Writes add, delete and update entries for one resume certificate into a ResumeEditLog: a parent
 * change for the certificate and child changes for name, date, level and description. Dates are
 * logged as yyyy-MM-dd text, and CertificateSortOrder never appears in the log. CertificateCheck
 * turns null or empty strings into empty strings, so the text passed to the log is non-null.
 */
using Jalnenex.HeadHunter.FrameWork;
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeCertificate
    {
        /// <summary>
        /// 数据变化：添加
        /// </summary>
        public void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
        {
            // Add logs the parent first and then four children, each with an empty old value and
            // the current value as the new one.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Certificate, null, ResumeId, Id, string.Empty, string.Empty);
            log.AddChange(main);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.CertificateName, main, ResumeId, Id, string.Empty, CertificateName));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.CertificateDate, main, ResumeId, Id, string.Empty, CertificateDate.ToString("yyyy-MM-dd")));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.CertificateLevel, main, ResumeId, Id, string.Empty, CertificateLevel));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.CertificateDescribe, main, ResumeId, Id, string.Empty, CertificateDescribe));
        }

        /// <summary>
        /// 数据变化：删除
        /// </summary>
        public void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
        {
            // Delete mirrors add: each child carries the current value as the old value and an
            // empty new value.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Certificate, null, ResumeId, Id, string.Empty, string.Empty);
            log.AddChange(main);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.CertificateName, main, ResumeId, Id, CertificateName, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.CertificateDate, main, ResumeId, Id, CertificateDate.ToString("yyyy-MM-dd"), string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.CertificateLevel, main, ResumeId, Id, CertificateLevel, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.CertificateDescribe, main, ResumeId, Id, CertificateDescribe, string.Empty));
        }

        /// <summary>
        /// 数据变化：变更
        /// </summary>
        public void CreateChangeOfUpdate(ResumeEditLog log, ResumeCertificate exp, bool allowScore = true)
        {
            // The parent change is logged last and only when at least one field differs; each
            // differing field adds its own child change first.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Certificate, null, ResumeId, Id, string.Empty, string.Empty);
            bool contan = false;
            var scoreI = new List<int>();
            // The date is compared as a full DateTime, so a change in time of day alone is logged
            // too, although both sides are written as yyyy-MM-dd.
            if (exp.CertificateDate != CertificateDate)
            {
                scoreI.Add(ResumePropertyCodeDefine.CertificateDate);
                contan = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.CertificateDate, main, ResumeId, Id, exp.CertificateDate.ToString("yyyy-MM-dd"), CertificateDate.ToString("yyyy-MM-dd")));
            }
            // A null earlier value skips the comparison, so a change from null is not logged; the
            // same holds for level and description.
            if (exp.CertificateName != null && !exp.CertificateName.Equals(CertificateName))
            {
                scoreI.Add(ResumePropertyCodeDefine.CertificateName);
                contan = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.CertificateName, main, ResumeId, Id, exp.CertificateName, CertificateName));
            }
            if (exp.CertificateLevel != null && !exp.CertificateLevel.Equals(CertificateLevel))
            {
                scoreI.Add(ResumePropertyCodeDefine.CertificateLevel);

                contan = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.CertificateLevel, main, ResumeId, Id, exp.CertificateLevel, CertificateLevel));
            }
            if (exp.CertificateDescribe != null && !exp.CertificateDescribe.Equals(CertificateDescribe))
            {
                // Only the description uses the Levenshtein threshold: when the value times 100 is
                // 80 or more no score item is kept, but the change is still logged and, unlike the
                // other resume sections here, no tip is added.
                if (Algorithms.Levenshtein(exp.CertificateDescribe, this.CertificateDescribe) * 100 < 80)
                {
                    scoreI.Add(ResumePropertyCodeDefine.CertificateDescribe);
                }
                contan = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.CertificateDescribe, main, ResumeId, Id, exp.CertificateDescribe, CertificateDescribe));
            }
            if (contan) log.AddChange(main);
        }

        /// <summary>
        /// Normalizes level, name and description; the date is a value type and is left as it is.
        /// </summary>
        public void CertificateCheck()
        {
            if (string.IsNullOrEmpty(CertificateLevel))
            {
                CertificateLevel = "";
            }
            if (string.IsNullOrEmpty(CertificateName))
            {
                CertificateName = "";
            }
            if (string.IsNullOrEmpty(CertificateDescribe))
            {
                CertificateDescribe = "";
            }


        }


        public int Id { get; set; }
        public int ResumeId { get; set; }
        public string CertificateName { get; set; }
        public DateTime CertificateDate { get; set; }
        public int CertificateSortOrder { get; set; }
        public string CertificateLevel { get; set; }
        public string CertificateDescribe { get; set; }







        public virtual Resume Resume { get; set; }
    }
}
