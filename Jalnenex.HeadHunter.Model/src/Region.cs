/*
 * Region is a data entity whose four Int32 columns hold the staff ids of a region's managers,
 * alongside collections and references to related entities. Its static helpers each run a single
 * Any query over ctx.Regions, so a staff id counts as holding a role if it fills that column in at
 * least one region. The helpers do not report which region matched, and they return false when
 * there are no regions.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class Region
    {
        /// <summary>
        /// 判断此人是否是大组的组长（经理）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffid"></param>
        /// <returns></returns>
        public static Boolean IsManagerStaffId(HeadHunterEntities ctx, int staffid)
        {
            // Either the first or the second manager counts.
            return ctx.Regions.Any(a => a.ManagerStaffId == staffid || a.SecondManagerStaffId == staffid);
        }
        /// <summary>
        /// 是否HR部主管
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffid"></param>
        /// <returns></returns>
        public static Boolean IsHRManager(HeadHunterEntities ctx, int staffid)
        {
            return ctx.Regions.Any(a => a.HRManager == staffid);
        }

        /// <summary>
        /// 是否调研部主管
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffid"></param>
        /// <returns></returns>
        public static Boolean IsTrainManager(HeadHunterEntities ctx, int staffid)
        {
            return ctx.Regions.Any(a => a.TrainManager == staffid);
        }

        /// <summary>
        /// Gives the same result as IsTrainManager || IsHRManager, but in one query instead of two.
        /// </summary>
        public static Boolean IsTrainOrHrManager(HeadHunterEntities ctx, int staffid)
        {
            return ctx.Regions.Any(a => a.TrainManager == staffid || a.HRManager == staffid);
        }

        public static Boolean IsManagerStaffOrHrManager(HeadHunterEntities ctx, int staffid)
        {
            // Leaves out SecondManagerStaffId and TrainManager, unlike IsManagerStaffId and
            // IsAllManager.
            return ctx.Regions.Any(a => a.ManagerStaffId == staffid || a.HRManager == staffid);
        }

        public static Boolean IsAllManager(HeadHunterEntities ctx, int staffid)
        {
            // This is the broadest check, matching any of the four role columns; for example, an
            // id that is only a TrainManager passes here but fails IsManagerStaffOrHrManager.
            return ctx.Regions.Any(a => a.ManagerStaffId == staffid || a.SecondManagerStaffId == staffid || a.HRManager == staffid || a.TrainManager == staffid);
        }

        /// <summary>
        /// The collections start as empty sets, so code can add to Companies or LecturerRegions on
        /// a new Region without a null check.
        /// </summary>
        public Region()
        {
            this.Companies = new HashSet<Company>();
            this.LecturerRegions = new HashSet<LecturerRegion>();
        }
        public Int32 Id { get; set; }

        public String RegionName { get; set; }

        /// <summary>
        /// The role columns are non-nullable, so an unassigned role on a newly built Region holds 0
        /// rather than null.
        /// </summary>
        public Int32 ManagerStaffId { get; set; }

        public Int32 HRManager { get; set; }

        public Int32 TrainManager { get; set; }

        public Int32 SecondManagerStaffId { get; set; }

        /// <summary>
        /// Int32 rather than bool; its values are not defined here.
        /// </summary>
        public Int32 IsOpend { get; set; }

        /// <summary>
        /// This is nullable, so a region may belong to no strategic area.
        /// </summary>
        public Nullable<Int32> StrategicAreaId { get; set; }

        //初始属性
        public Nullable<Int32> Type { get; set; }


        //导航属性

        public virtual ICollection<Company> Companies { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual ICollection<LecturerRegion> LecturerRegions { get; set; }

        public virtual StrategicArea StrategicArea { get; set; }
    }
}
