using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工注册信息
    /// </summary>
    public class StaffRegister
    {
        /// <summary>
        /// Self-registration in progress; State is 0 while registering and 1 once it is complete.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 验证码时间
        /// </summary>
        public DateTime CodeTime { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 微信
        /// </summary>
        public string WeiXin { get; set; }
        /// <summary>
        /// 公司名
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 中文名
        /// </summary>
        public string CName { get; set; }
        /// <summary>
        /// 英文名
        /// </summary>
        public string EName { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IdentityId { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 星座
        /// </summary>
        public string Constellation { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public int Nation { get; set; }
        /// <summary>
        /// 婚姻
        /// </summary>
        public int Marriage { get; set; }
        /// <summary>
        /// 子女
        /// </summary>
        public int Children { get; set; }
        /// <summary>
        /// 户口类型
        /// </summary>
        public int RegisteredResidence { get; set; }
        /// <summary>
        /// 户口地址
        /// </summary>
        public string RegisteredAddress { get; set; }
        /// <summary>
        /// 学历
        /// </summary>
        public int Edu { get; set; }
        /// <summary>
        /// 毕业学校
        /// </summary>
        public string EduSchool { get; set; }
        /// <summary>
        /// 专业
        /// </summary>
        public string Major { get; set; }
        /// <summary>
        /// 毕业日期
        /// </summary>
        public string EduTime { get; set; }
        /// <summary>
        /// 上家公司
        /// </summary>
        public string LastCompany { get; set; }
        /// <summary>
        /// 上家职位
        /// </summary>
        public string LastJob { get; set; }
        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime CreatTime { get; set; }
        /// <summary>
        /// 状态、0--注册状态1--完成注册
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
    }
}
