using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学院-学院文件中心表
    /// </summary>
    public class SchoolFileCenter
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Int32 Id { get; set; }
        /// <summary>
        /// 1视频2文件
        /// </summary>
        public Int32 Category { get; set; }
        /// <summary>
        /// 1.官方资源 =1;2企业资源=2
        /// </summary>
        public Int32 Type { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public String Title { get; set; }
        /// <summary>
        /// 列表图
        /// </summary>
        public String ListImgUrl { get; set; }
        /// <summary>
        /// 详情图
        /// </summary>
        public String DetailImgUrl { get; set; }
        /// <summary>
        /// 链接地址
        /// </summary>
        public String LinkUrl { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public String Description { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 创建人Id
        /// </summary>
        public int CreateStaffId { get; set; }
        /// <summary>
        /// 发布公司ID
        /// </summary>
        public Int32 CompanyId { get; set; }
        /// <summary>
        /// 发布状态
        /// </summary>
        public Int32 PublicStatus { get; set; }
        /// <summary>
        /// 阅读人数
        /// </summary>
        public Int32 ReadNum { get; set; }
        /// <summary>
        /// 下载人数
        /// </summary>
        public Int32 DownloadNum { get; set; }
        /// <summary>
        /// 置顶
        /// </summary>
        public Boolean IsTop { get; set; }
        /// <summary>
        /// 热门
        /// </summary>
        public Boolean IsHot { get; set; }
        /// <summary>
        /// 推荐
        /// </summary>
        public Boolean IsUper { get; set; }
        /// <summary>
        /// 创建ID名
        /// </summary>
        public String CreateStaffName { get; set; }
        /// <summary>
        /// 公司名字
        /// </summary>
        public String CreateCompanyName { get; set; }
        /// <summary>
        /// 设置置顶的时间
        /// </summary>
        public Nullable<DateTime> SetTopTime { get; set; }
        /// <summary>
        /// 分类ID
        /// </summary>
        public Int32? CId { get; set; }
    }
}
