/*
 * Holds one staff member's business card as plain settable properties: contact details, company
 * and post, a style id, a share title, and two access codes, one for the photo and one for the
 * card picture.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    /// <summary>
    /// CreatTime is a non-nullable DateTime, so a card created without setting it carries
    /// DateTime.MinValue.
    /// </summary>
    public class EliteBusinessCard
    {
        //名片ID
        public int CardId { get; set; }
        //员工ID
        public int StaffId { get; set; }
        //姓名
        public string Name { get; set; }
        //微信号
        public string WeiXin { get; set; }
        //擅长行业
        public string GoodAtIndustry { get; set; }
        //现任职位
        public string HoldPost { get; set; }
        //地区
        public string Area { get; set; }
        //公司名称
        public string CompanyName { get; set; }
        //手机号
        public string MobilePhone { get; set; }
        //邮箱
        public string Email { get; set; }
        //创建时间
        public DateTime CreatTime { get; set; }
        //样式Id
        public int BusinessCardStyleId { get; set; }
        //分享标题
        public string ShareTitle { get; set; }
        //照片访问密码
        public string PhotoAccessCode { get; set; }
        //名片图片访问密码
        public string BusinessCardPictureCode { get; set; }
    }
}
