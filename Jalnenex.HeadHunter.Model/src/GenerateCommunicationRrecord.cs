using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 绩效沟通记录实体类
    /// </summary>
    public class GenerateCommunicationRrecord
    {
        /// <summary>
        /// Parameterless constructor for Entity Framework.
        /// </summary>
        public GenerateCommunicationRrecord() { }

        /// <summary>
        /// Copies the staff member's name, company, picture and English name onto the record. The
        /// record keeps showing these values even if the staff profile changes later.
        /// </summary>
        public GenerateCommunicationRrecord(int generateId, string gContent, Staff staff)
        {
            GenerateId = generateId;
            StaffId = staff.StaffId;
            StaffName = staff.Name;
            // A staff member with no company gets CompanyId 0 instead of throwing.
            CompanyId = staff.CompanyId.GetValueOrDefault();
            CompanyName = staff.CompanyName;
            GContent = gContent;
            CreateTime = DateTime.Now;
            StaffUrl = staff.MiddlePictureUrl;
            StaffEnName = staff.EnFirstname;

        }

        /// <summary>
        /// 绩效沟通记录Id
        /// </summary>
        public int Id {get;set;}
        /// <summary>
        /// 绩效考核Id
        /// </summary>
        public int GenerateId { get; set; }
        /// <summary>
        /// 记录顾问Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 记录顾问姓名
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 沟通内容
        /// </summary>
        public string GContent { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 沟通人头像
        /// </summary>
        public string StaffUrl { get; set; }
        /// <summary>
        /// 沟通人英文名
        /// </summary>
        public string StaffEnName { get; set; }
    }
}
