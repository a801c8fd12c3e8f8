namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 关注职位公司搜索组   快捷项
    /// </summary>
    public class StaffAttentionJob
    {
        /// <summary>
        /// Saved search shortcut. The IDs are stored as strings, so multiple values can be packed
        /// in one field.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 搜索行业
        /// </summary>
        public string IndustryID { get; set; }
        /// <summary>
        /// 搜索职位类别
        /// </summary>
        public string OccupationID { get; set; }
        /// <summary>
        /// 搜索城市
        /// </summary>
        public string LocationID { get; set; }
        /// <summary>
        /// 职位位置
        /// </summary>
        public string label { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

    }
}
