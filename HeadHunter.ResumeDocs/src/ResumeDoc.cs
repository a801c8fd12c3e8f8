/*
 * Builds resume document records. Create strips whitespace from the hash source, hashes it with
 * SHA2Helper, and fills a ResumeDoc with the trimmed text, uploader details, source codes and
 * local creation time. ResumeDocEntities exposes these records as a DbSet.
 */
namespace HeadHunter.ResumeDocs
{
    using System;

    public class ResumeDoc
    {
        /// <summary>
        /// 创建简历文档实体
        /// </summary>
        /// <param name="hashCode">简历数据Hash算法组合源</param>
        /// <param name="htmlResume">简历文本</param>
        /// <param name="staffId">简历上传者ID</param>
        /// <param name="staffName">简历上传者名称</param>
        /// <param name="companyId">简历上传者公司ID</param>
        /// <param name="companyName">简历上传者公司名称</param>
        /// <param name="docSourceType">简历来源类型</param>
        /// <param name="inSideSourceType">简历数据包来源类型</param>
        public static ResumeDoc Create(string hashCode, string htmlResume, int staffId, string staffName, int companyId, string companyName, byte docSourceType, int inSideSourceType)
        {
            // Whitespace is removed before hashing, so sources that differ only in spaces, tabs or
            // line feeds give the same DocHash; for example "a b\n" and "ab" both become "ab". A
            // null hashCode throws here.
            var converedHashCode = hashCode.Replace(" ", "").Replace("\n", "").Replace("\t", "").Replace("\r\n", "");
            var sha2Str = Jalnenex.HeadHunter.FrameWork.SHA2Helper.HashSHA2(converedHashCode);
            // htmlResume must not be null, since Trim is called on it; docSourceType widens from
            // byte to the int DocSource.
            return new ResumeDoc()
            {
                DocContent = htmlResume.Trim(),
                DocHash = sha2Str,
                DocSource = docSourceType,
                CreateTime = DateTime.Now,
                StaffID = staffId,
                StaffName = staffName,
                CompanyID = companyId,
                CompanyName = companyName,
                InSideSource = inSideSourceType
            };
        }

        /// <summary>
        /// Create never sets this, so a new entity starts at 0.
        /// </summary>
        public int ResumeDocID { get; set; }
        public string DocContent { get; set; }
        public string DocHash { get; set; }
        public int DocSource { get; set; }
        public DateTime CreateTime { get; set; }
        public int StaffID { get; set; }
        public string StaffName { get; set; }
        public int CompanyID { get; set; }
        public string CompanyName { get; set; }
        public int InSideSource { get; set; }
    }
}
