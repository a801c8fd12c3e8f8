using System;

namespace Jalnenex.HeadHunter.Model
{
   /// <summary>
   /// Wide staff profile row. ClosedTime, UpdateTime, GraduatedYear, GraduatedMonth,
   /// TelnonoStaffId, TuijianStaffId, EmailAccountType and LeaveStatus are all non-nullable. A
   /// missing value in any of these therefore shows up as DateTime.MinValue or 0, never as null, so
   /// tests for "not set" must compare against those defaults. EntryTime, Birthdate, Level,
   /// LeaderId and the other ids are nullable instead. The row also carries personal data, such as
   /// the identity number, phone numbers and the IM ticket. Because of that, it should not be
   /// written to logs or returned whole from an API. Property names such as EnFirstname and
   /// IsFormatStaff bind by name, so they must keep their exact spelling.
   /// </summary>
   public class V_SimpleStaff
    {
       /// <summary>
       /// 员工信息
       /// </summary>
       public int StaffId { get; set; }
       /// <summary>
       /// 指派时间
       /// </summary>
       public DateTime CreatedTime { get; set; }
       /// <summary>
       /// 姓名
       /// </summary>
       public string Name { get; set; }
       /// <summary>
       /// 英名
       /// </summary>
       public string EnFirstname { get; set; }
       /// <summary>
       /// 英文姓
       /// </summary>
       public string EnLastname { get; set; }
       /// <summary>
       /// 分公司
       /// </summary>
       public int? CompanyId { get; set; }
       /// <summary>
       /// 部门
       /// </summary>
       public int? DepartmentId { get; set; }
       /// <summary>
       /// 员工角色
       /// </summary>
       public int? StaffRoleId { get; set; }
       /// <summary>
       /// 性别
       /// </summary>
       public string Gender { get; set; }
       /// <summary>
       /// 入职时间
       /// </summary>
       public DateTime? EntryTime { get; set; }
       /// <summary>
       /// 职位
       /// </summary>
       public int? PositionId { get; set; }
       /// <summary>
       /// 固定电话
       /// </summary>
       public string TelNumber { get; set; }
       /// <summary>
       /// 手机
       /// </summary>
       public string MobileNumber { get; set; }
       /// <summary>
       /// 邮箱
       /// </summary>
       public string Email { get; set; }
       /// <summary>
       /// QQ
       /// </summary>
       public string QQ { get; set; }
       /// <summary>
       /// MSN
       /// </summary>
       public string MSN { get; set; }
       /// <summary>
       /// 业务范围
       /// </summary>
       public int? BusinessScopeId { get; set; }
       /// <summary>
       /// 直线经理Id
       /// </summary>
       public int? LeaderId { get; set; }
       /// <summary>
       /// 在职状态
       /// </summary>
       public string Status { get; set; }
       /// <summary>
       /// 生日
       /// </summary>
       public DateTime? Birthdate { get; set; }
       /// <summary>
       /// 户口地址
       /// </summary>
       public string HukouLocation { get; set; }
       /// <summary>
       /// 是否正式员工
       /// </summary>
       public bool IsFormatStaff { get; set; }
       /// <summary>
       /// 登录账户
       /// </summary>
       public string LoginAccount { get; set; }
       /// <summary>
       /// 简历表主键
       /// </summary>
       public int? StaffResumeId { get; set; }
       /// <summary>
       /// 离职时间
       /// </summary>
       public DateTime ClosedTime { get; set; }
       /// <summary>
       /// 学历
       /// </summary>
       public string EducationLevel { get; set; }
       /// <summary>
       /// 邮箱帐户类型
       /// </summary>
       public int EmailAccountType { get; set; }
       /// <summary>
       /// 邮箱帐户
       /// </summary>
       public string EmailAccount { get; set; }
       /// <summary>
       /// 学校名称
       /// </summary>
       public string SchoolName { get; set; }
       /// <summary>
       /// 专业名称
       /// </summary>
       public string MajorName { get; set; }
       /// <summary>
       /// 毕业年份
       /// </summary>
       public int GraduatedYear { get; set; }
       /// <summary>
       /// 毕业月份
       /// </summary>
       public int GraduatedMonth { get; set; }
       /// <summary>
       /// 婚姻状况
       /// </summary>
       public string MaritalStatus { get; set; }
       /// <summary>
       /// 育龄状态
       /// </summary>
       public string FertilityStatus { get; set; }
       /// <summary>
       /// 身份证号码
       /// </summary>
       public string PersonalId { get; set; }
       /// <summary>
       /// 民族类别
       /// </summary>
       public string EthnicityCategory { get; set; }
       /// <summary>
       /// 微信号
       /// </summary>
       public string WeixinCode { get; set; }
       /// <summary>
       /// 招聘人姓名
       /// </summary>
       public string TelnonoStaffName { get; set; }
       /// <summary>
       /// 招聘人id
       /// </summary>
       public int TelnonoStaffId { get; set; }
       /// <summary>
       /// 推荐人Id
       /// </summary>
       public int TuijianStaffId { get; set; }
       /// <summary>
       /// 推荐人姓名
       /// </summary>
       public string TuijianStaffName { get; set; }
       /// <summary>
       /// 级别
       /// </summary>
       public int? Level { get; set; }
       /// <summary>
       /// 曾服务单位
       /// </summary>
       public string LastCompany { get; set; }
       /// <summary>
       /// 曾从事职业
       /// </summary>
       public string LastJob { get; set; }
       /// <summary>
       /// 离职国别
       /// </summary>
       public int LeaveStatus { get; set; }
       /// <summary>
       /// 更新时间
       /// </summary>
       public DateTime UpdateTime { get; set; }
       /// <summary>
       /// IM ticket
       /// </summary>
       public string Ticket { get; set; }

    }
}
