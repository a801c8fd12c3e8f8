/*
 * Records a staff member's favourite resume, with an optional folder, a Type value and the time it
 * was saved.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class FavouriteResume
    {
        #region 构造函数
        public FavouriteResume()
        {
            // The timestamp is taken when the object is constructed; callers that need a different
            // time must overwrite it.
            this.CreatedTime = DateTime.Now;
        }
        #endregion

        public int StaffId { get; set; }
        public int ResumeId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? ResumeFolderId { get; set; }
        public int Type { get; set; }

        public virtual Resume Resume { get; set; }
        public virtual ResumeFolder ResumeFolder { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
