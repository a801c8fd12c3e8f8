using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 一对多消息推送记录表
    /// </summary>
    public class GroupMessage
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

       /// <summary>
       /// 发消息的员工ID
       /// </summary>
        public int SendStaffId { get; set; }

        /// <summary>
        /// 接收消息的员工ID
        /// </summary>
        public int ReceiveStaffId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        public bool IsHandle { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        public int HandleResult { get; set; }

        /// <summary>
        /// 发送组ID
        /// </summary>
        public string GroupId { get; set; }
    }
}
