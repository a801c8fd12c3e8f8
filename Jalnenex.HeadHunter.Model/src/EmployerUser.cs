/*
 * Holds an employer-side user profile keyed by OpenId, with contact details, a position and the
 * last login time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class EmployerUser
    {
        public int Id { get; set; }
        public DateTime CreateTime { get; set; }
        public string UserImg { get; set; }
        public string NickName { get; set; }
        public string OpenId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Gender and Birthdate are nullable, so an unknown value stays null instead of 0 or
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<int> Gender { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string Positation { get; set; }
        public Nullable<System.DateTime> Birthdate { get; set; }
        /// <summary>
        /// 记录登录时间
        /// </summary>
        public Nullable<System.DateTime> LastLoginTime { get; set; }
    }
}
