/*
 * Narrows one short-message query to the messages a caller may see. PersonSmsService keeps
 * messages whose StaffId is the current staff member or someone whose LeaderId is that member.
 * BranchAdminSmsService keeps messages with the member's CompanyId. AdminSmsService returns the
 * query unchanged. The message query itself only runs when FindAll's result is enumerated.
 */
using System.Linq;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    public abstract class SmsBaseService
    {
        protected HeadHunterEntities Ctx { get; set; }

        protected IQueryable<ShortMessage> BaseQuery;

        public abstract IQueryable<ShortMessage> FindAll();

        protected Staff CurrentStaff { get; set; }
    }

    public class PersonSmsService : SmsBaseService
    {
        PersonSmsService()
        {

        }

        public PersonSmsService(Staff staff, HeadHunterEntities ctx, IQueryable<ShortMessage> query)
        {
            CurrentStaff = staff;
            Ctx = ctx;
            BaseQuery = query;
            
        }

        public override IQueryable<ShortMessage> FindAll()
        {
            // ToList runs the Staffs query at once, so the id list is fixed when FindAll is called
            // and is then used as a Contains filter. Only direct reports count, not their own
            // reports.
            var staffIds = Ctx.Staffs.Where(s => s.LeaderId == CurrentStaff.StaffId || s.StaffId == CurrentStaff.StaffId).Select(s => s.StaffId).ToList();

            return BaseQuery.Where(s => staffIds.Contains(s.StaffId));
        }
    }

    public class BranchAdminSmsService : SmsBaseService
    {
        BranchAdminSmsService()
        {

        }

        public BranchAdminSmsService(Staff staff ,IQueryable<ShortMessage> query)
        {
            CurrentStaff = staff;
            BaseQuery = query;

        }

        public override IQueryable<ShortMessage> FindAll()
        {
            return BaseQuery.Where(s => s.CompanyId == CurrentStaff.CompanyId);
        }
    }

    public class AdminSmsService : SmsBaseService
    {
        public AdminSmsService(IQueryable<ShortMessage> query)
        {
            BaseQuery = query;

        }

        public override IQueryable<ShortMessage> FindAll()
        {
            return BaseQuery;
        }
    }
}
