namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学历
    /// </summary>
    public class Diploma
    {
        /// <summary>
        /// Diploma verification result; every date field is kept as returned text, not parsed.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 入学时间
        /// </summary>
        public string EntranceTime { get; set; }
        /// <summary>
        /// 毕业时间
        /// </summary>
        public string GraduationTime { get; set; }
        /// <summary>
        /// 培养方式
        /// </summary>
        public string EduType { get; set; }
        /// <summary>
        /// 层次
        /// </summary>
        public string EduLevel { get; set; }
        /// <summary>
        /// 院校名称
        /// </summary>
        public string GraduateSchool { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string SchoolCity { get; set; }
        /// <summary>
        /// 专业
        /// </summary>
        public string MajorName { get; set; }
        /// <summary>
        /// 学习形式
        /// </summary>
        public string StudyForms { get; set; }
        /// <summary>
        /// 证书编号
        /// </summary>
        public string CertificateSn { get; set; }
        /// <summary>
        /// 结论
        /// </summary>
        public string Conclusion { get; set; }
        /// <summary>
        /// PhotoUrl, Pin and Cid are stored as they are received.
        /// </summary>
        public string PhotoUrl { get; set; }
        public string Pin { get; set; }
        public string Cid { get; set; }
    }
}
