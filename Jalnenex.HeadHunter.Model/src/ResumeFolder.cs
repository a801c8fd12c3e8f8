/*
 * A company-scoped folder of favourite resumes created by a staff member and placed in a hierarchy
 * through ParentId, Level and IsLastLevel. These three are independent plain values, and nothing
 * here keeps them consistent with one another; ParentId is a non-nullable int, so a top-level
 * folder still carries some number there.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeFolder
    {
        public ResumeFolder()
        {
            // Starts FavouriteResumes empty so the collection is not null on a new folder.
            FavouriteResumes = new HashSet<FavouriteResume>();
        }
        public int Id { get; set; }
        public int CreaterStaffId { get; set; }
        public string Name { get; set; }
        public DateTime CreatedTime { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyId { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual ICollection<FavouriteResume> FavouriteResumes { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int Level { set; get; }
        /// <summary>
        /// 是否是最后一级文件
        /// </summary>
        public bool IsLastLevel { set; get; }
        /// <summary>
        /// 父文件夹
        /// </summary>
        public int ParentId { set; get; }


    }
}
