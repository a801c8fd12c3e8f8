using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 个人名片夹
    /// </summary>
    public class BusinessCard
    {
        //序列
        public int CardId { get; set; }
        //创建者ID
        public int StaffId { set; get; }
        //名片姓名
        public string Name { get; set; }
        //No备注
        public string NoName { get; set; }
        //手机号
        public string MobilePhone { get; set; }
        //职务
        public string Job { get; set; }
        //公司
        public string Company { get; set; }
        //地址
        public string Address { get; set; }
        //邮箱
        public string Email { set; get; }
        //微信
        public string WeiXin { get; set; }
        //QQ号
        public string QQ { get; set; }
        //关键字 可空
        public string KeyWords { get; set; }
        //创建时间
        public DateTime CreatTime { get; set; }
        //是否已经删除
        public Int16 IsDelete { get; set; }
        //所属名片夹 名片夹的ID
        public string CardType { get; set; }


    }
}
