/*
 * Links a staff member to a job with a creation time, and defines equality by that staff and job
 * pair so that separately built instances compare equal.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobDisplay
    {
        #region override EqualsObject
        /// <summary>
        /// 重写Equals方法，b/s环境时，对象无法通过内存地址进行比较。
        /// </summary>
        /// <param name="obj">比较对象</param>
        /// <returns>相同为真，不相同为假</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Requires the exact same runtime type, so a derived instance never equals a base one.
            // Id and CreatedTime are ignored.
            if (obj.GetType() != GetType())
                return false;
            JobDisplay Temp = (JobDisplay)obj;
            return Temp.JobId == JobId && Temp.StaffId == StaffId;
        }

        public override int GetHashCode()
        {
            // Summing the two hashes keeps equal pairs on equal hashes; swapped pairs such as job
            // 1 with staff 2 and job 2 with staff 1 share a hash but stay unequal.
            return JobId.GetHashCode() + StaffId.GetHashCode();
        }
        #endregion
        #region create Rent
        /// <summary>
        /// Chains to the parameterless constructor, so CreatedTime is set before the ids.
        /// </summary>
        public JobDisplay(int staffId,int jobId) : this()
        {
            this.StaffId = staffId;
            this.JobId = jobId;
        }
        #endregion

        #region 构造函数
        public JobDisplay()
        {
            this.CreatedTime = DateTime.Now;
        }
        #endregion

        public int Id { get; set; }
        public int StaffId { get; set; }
        public int JobId { get; set; }
        public DateTime CreatedTime { get; set; }

        public virtual Job Job { get; set; }
    }
}
