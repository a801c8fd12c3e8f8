using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeDesiredLocation
    {
        /// <summary>
        /// base on resume id ,location Id ,sort order
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            ResumeDesiredLocation entity = obj as ResumeDesiredLocation;
            if (entity == null)
            {
                return false;
            }
            else
            {
                return this.LocationId == entity.LocationId && this.SortOrder == entity.SortOrder && this.ResumeId == entity.ResumeId;
            }
        }

        /// <summary>
        /// base on resume id ,location Id ,sort order
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // A null LocationId formats as empty, so this never throws.
            return string.Format("{0}_{1}_{2}", LocationId, SortOrder, ResumeId).GetHashCode();
        }

        //字段映射

        public Int32 ResumeId { get; set; }

        public String LocationId { get; set; }

        public Byte SortOrder { get; set; }


        //初始化属性
        public String LocationText { get; set; }


        //导航属性

        public virtual Resume Resume { get; set; }
    }
}
