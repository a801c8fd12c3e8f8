/*
 * Holds one education entry of a background report, with a check that returns the first failing
 * message or null.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class BackgroundReportEduDetail : ISortOrder
    {
        public int Id { get; set; }
        public int BackgroundReportId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        //是否是目前为止
        public bool IsCurrent { get; set; }
        //教育机构
        public string InstitutionName { get; set; }

        //专业
        public string MajorName { get; set; }

        //学历
        public string EducationLevel { get; set; }

        //证书号（学位）
        public string CertificateNo { get; set; }
        //背调报告
        public virtual BackgroundReport BackgroundReport { get; set; }

        /// <summary>
        /// A byte, so sort positions range from 0 to 255; BackgroundReport sorts education rows by
        /// this value.
        /// </summary>
        public byte SortOrder { get; set; }

        /// <summary>
        /// 验证类
        /// </summary>
        /// <returns></returns>
        public string IsValidate()
        {
            // IsNullOrEmpty lets a whitespace-only institution name pass, unlike
            // BackgroundReport.Validate; dates and IsCurrent are not checked.
            if (string.IsNullOrEmpty(InstitutionName))
            {
                return "请填写教育机构！";
            }
            if (InstitutionName.Length > 200)
            {
                return "教育机构请保持在200字以内";
            }


            if (string.IsNullOrEmpty(MajorName))
            {
                return "请输入专业";
            }
            // The major name is capped at 50 characters: 50 passes, 51 fails.
            if (MajorName.Length > 50)
            {
                return "专业名称必须小于50";
            }
            return null;
        }
    }
}
