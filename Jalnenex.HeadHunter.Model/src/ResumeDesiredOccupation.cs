using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeDesiredOccupation
    {
        /// <summary>
        /// base on resume id ,occupation Id ,sort order
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            ResumeDesiredOccupation entity = obj as ResumeDesiredOccupation;
            if (entity == null)
            {
                return false;
            }
            else
            {
                return (this.OccupationId == entity.OccupationId && this.SortOrder == entity.SortOrder && this.ResumeId == entity.ResumeId);
            }
        }

        /// <summary>
        /// base on resume id ,occupation Id ,sort order
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The key is joined with underscores, e.g. "12_1_345", matching the fields that Equals
            // compares.
            return string.Format("{0}_{1}_{2}", OccupationId, SortOrder, ResumeId).GetHashCode();
        }
        //字段映射

        public Int32 ResumeId { get; set; }

        public String OccupationId { get; set; }

        public Byte SortOrder { get; set; }

        public Nullable<Int32> NewOccupationId { get; set; }

        //初始化属性

        public String OccupationText { get; set; }

        //导航属性

        public virtual Resume Resume { get; set; }
    }
}
