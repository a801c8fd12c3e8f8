/*
 * Entity for a job-seeker account holding profile, login channel data and linked suggestions;
 * FromRegister creates the minimal record at sign-up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
    public class Member
    {
        public Member()
        {
            // Starts PhotoAccessCode as an empty string and Suggestions as an empty set, so
            // suggestions can be added before the entity is ever saved or loaded.
            PhotoAccessCode = "";
            Suggestions = new HashSet<Suggestion>();
        }
        //微信 2 web 0 小程序 1
        public const int Web = 0;
        public const int MiniProgram = 1;
        public const int App = 2;

        /// <summary>
        /// 求职者Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime RegisteredTime { get; set; }

        /// <summary>
        /// 求职者姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 求职者账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 求职者密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// 是否已注册完成
        /// </summary>
        public bool IsRegisterFinished { get; set; }

        /// <summary>
        /// 最后一次简历库回收时间
        /// </summary>
        public DateTime? LastRecoveryTime { get; set; }

        /// <summary>
        /// 图片公共访问码
        /// </summary>
        public string PhotoAccessCode { get; set; }

        /// <summary>
        /// 0：创建默认简历;1：不创建默认简历
        /// </summary>
        public int ResumeDefault { get; set; }

        /// <summary>
        /// Nullable, so null means no login type was recorded, which is distinct from Web (0).
        /// </summary>
        public int? LoginType { get; set; }

        /// <summary>
        /// 微信头像
        /// </summary>
        public string UserImg { get; set; }

        public string NickName { get; set; }
        public string OpenId { get; set; }
        public string SessionKey { get; set; }
        /// <summary>
        /// These nullable flags have three states (null, true and false), and checks must handle
        /// null explicitly.
        /// </summary>
        public bool? IsAssessor { get; set; }
        public int? SourceType { get; set; }//注册来源 //1 微信 2 web 3 小程序 4 app
        public string UnionId { get; set; }
        public bool? IsLogout { get; set; }
        public bool? IsAgreePolicy { get; set; }
        public virtual ICollection<Suggestion> Suggestions { get; set; }
        /// <summary>
        /// NotMapped keeps these two out of the Entity Framework model, so they are never stored
        /// and are null on entities read from the database.
        /// </summary>
        [NotMapped]
        public string SmallPictureUrl { get; set; }
        [NotMapped]
        public string AttaResumeName { get; set; }

        public static Member FromRegister(string account, string password)
        {
            // Sets only account, password and a local-time registration stamp. Everything else
            // keeps its default, so IsRegisterFinished is false and ResumeDefault is 0.
            return new Member
            {
                Account = account,
                Password = password,
                RegisteredTime = DateTime.Now
            };
        }
    }

}
