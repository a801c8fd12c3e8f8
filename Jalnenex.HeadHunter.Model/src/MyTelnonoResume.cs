/*
 * Per-staff record of a resume code with processing flags. The constructors set CreationTime to
 * now and clear IsProcessed, IsApplyDelete and IsStored. The parameterless one is the exception:
 * it only clears IsStored and leaves CreationTime at DateTime.MinValue. The three-argument
 * constructor chains to the two-argument one and then overrides LocationScope. The six-argument
 * constructor repeats the same defaults on its own and also fills staff name, company and
 * location.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class MyTelnonoResume
    {
        public MyTelnonoResume()
        {
            IsStored = false;
        }

        /// <summary>
        /// Starts LocationScope at 0; StaffName, CompanyId, CompanyName and Location stay at null
        /// or 0.
        /// </summary>
        public MyTelnonoResume(string code, int staffId)
        {
            Code = code;
            StaffId = staffId;
            CreationTime = DateTime.Now;
            IsApplyDelete = false;
            IsProcessed = false;
            LocationScope = 0;
            IsStored = false;
        }

        /// <summary>
        /// Runs the two-argument constructor first, so its LocationScope of 0 is then replaced by
        /// the given value, for example 3.
        /// </summary>
        public MyTelnonoResume(string code, int staffId, int locationScope)
            : this(code, staffId)
        {
            LocationScope = locationScope;
        }

        /// <summary>
        /// Does not chain to another constructor, so any default added to the two-argument
        /// constructor has to be repeated here.
        /// </summary>
        public MyTelnonoResume(string code,string location, int staffId,string staffName, int companyId,string companyName)
        {
            Code = code;
            StaffId = staffId;
            StaffName = staffName;
            CompanyId = companyId;
            CompanyName = companyName;
            Location = location;
            CreationTime = DateTime.Now;
            IsApplyDelete = false;
            IsProcessed = false;
            LocationScope = 0;
            IsStored = false;
        }


        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 简历编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 是否已处理
        /// </summary>
        public bool IsProcessed { get; set; }

        /// <summary>
        /// 是否申请删除
        /// </summary>
        public bool IsApplyDelete { get; set; }

        /// <summary>
        /// 到期前收到到邮件通知时，查询是否入库的范围
        /// </summary>
        public int LocationScope { get; set; }

        /// <summary>
        /// 是否已经入库
        /// </summary>
        public bool IsStored { get; set; }


        /// <summary>
        /// Only the six-argument constructor fills these four properties.
        /// </summary>
        public string StaffName { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Location { get; set; }
    }
}
