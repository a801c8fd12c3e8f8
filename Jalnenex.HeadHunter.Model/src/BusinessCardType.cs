/*
 * A named card folder owned by one staff member, with a display number, a creation time and an
 * Int16 deletion flag.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class BusinessCardType
    {
        public int Id { get; set; }//名片夹表的ID
        public int StaffId { get; set; }//创建者的ID
        public string TypeName { get; set; } //名片夹的名称
        public int OrderNum { get; set; }//序号
        public DateTime CreatTime { set; get; }//创建时间
        public Int16 IsDelete { set; get; } //是否被删除

    }
}
