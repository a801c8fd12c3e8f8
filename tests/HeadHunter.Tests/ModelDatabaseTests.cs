using System;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.DomainServices;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>
    /// 020's HeadHunterEntities jobs against the PostgreSQL that .ci/run starts, with the schema of
    /// 020_JalnenexHeadHunterModel/Sql/HeadHunter.sql (connection string in App.config).
    /// </summary>
    public class ModelDatabaseTests
    {
        [Fact]
        public void Region_IsManagerChecks()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var manager = NewStaff(ctx);
                var hr = NewStaff(ctx);
                var second = NewStaff(ctx);
                ctx.Regions.Add(new Region { RegionName = "华北", ManagerStaffId = manager.StaffId, HRManager = hr.StaffId, SecondManagerStaffId = second.StaffId });
                ctx.SaveChanges();

                Assert.True(Region.IsManagerStaffId(ctx, second.StaffId));
                Assert.True(Region.IsHRManager(ctx, hr.StaffId));
                Assert.False(Region.IsTrainManager(ctx, hr.StaffId));
                Assert.True(Region.IsTrainOrHrManager(ctx, hr.StaffId));
                Assert.False(Region.IsManagerStaffOrHrManager(ctx, second.StaffId));
                Assert.True(Region.IsAllManager(ctx, manager.StaffId));
            }
        }

        private static Staff NewStaff(HeadHunterEntities ctx, Action<Staff> set = null)
        {
            var staff = new Staff { Name = "员工", Status = "0", CreatedTime = DateTime.Now };
            set?.Invoke(staff);
            ctx.Staffs.Add(staff);
            ctx.SaveChanges();
            return staff;
        }
    }
}
