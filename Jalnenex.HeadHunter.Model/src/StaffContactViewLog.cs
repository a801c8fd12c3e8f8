using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 查看日志表
    /// </summary>
    public class StaffContactViewLog
    {
        //ID	int	
        //StaffId	int	被查看的人
        //ViewStaffId	int	查看的人
        //Contact	string	查看的内容
        //IsApp	bit 是否app查看
        //ViewPage	string 查看页面
        //CreateDate	datetime	查看时间

        public int ID { get; set; }

        /// <summary>
        /// The staff member being viewed; ViewStaffId is the one doing the viewing.
        /// </summary>
        public int StaffId { get; set; }

        public int ViewStaffId { get; set; }

        /// <summary>
        /// Records the contact content that was viewed.
        /// </summary>
        public string Contact { get; set; }

        public bool IsApp { get; set; }

        public string ViewPage { get; set; }

        public DateTime CreateDate { get; set; }
    }
}
