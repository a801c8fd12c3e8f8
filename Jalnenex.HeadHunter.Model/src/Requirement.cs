/*
 * Stores a left message with the sender's name, phone, company and city, the message text and its
 * creation time; every text field is a free string.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 需顾留言
    /// </summary>
    public class Requirement
    {
        public int ID { set; get; }
        public string Name { set; get; }
        public string Phone { set; get; }
        public string Company { set; get; }
        public string Content { set; get; }
        public DateTime CreatTime { set; get; }
        public string City { set; get; }
    }
}
