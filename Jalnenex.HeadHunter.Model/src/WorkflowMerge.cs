/*
 * Keeps per-staff to-do counts in Redis. Each staff id keys a JSON list with one entry per
 * business type, and each entry holds the pending business ids and their count. The add and update
 * methods first pick the affected staff from a list of active staff by matching the audit target
 * (staff, role, position or permission, limited by company), then read, change and write back each
 * staff's list. The methods named Delete, and UpdateWorkflowMergeByRedis, leave the stored lists
 * alone; they serialize a WorkflowMerge with a FuntionType code and enqueue it. Other methods scan
 * every stored key to clear a whole type, or to remove one business id across all staff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Model.Enum;
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Model
{
    public class WorkflowMerge
    {
        /// <summary>
        /// Target staff carried by the batch message built in the list overload of
        /// AddWorkflowMergeDataDelete; nothing else in this class reads it.
        /// </summary>
        public List<int> StaffIds { get; set; }
        /// <summary>
        /// 1添加 2批量添加 3上级修改 4下级修改
        /// </summary>
        public int FuntionType { get; set; }

        /// <summary>
        /// For these role ids, AddWorkflowMergeData and UpdateWorkflowMergeDataByQuery reset
        /// AuditCompanyId to 0, so role and position matching spans every company. Being private,
        /// Newtonsoft leaves it out of the queued JSON.
        /// </summary>
        private List<int> roleNotCompanys = new List<int> {6,27,10,9,23,24,29,35};

        /// <summary>
        /// Status starts at 1, the only status AddWorkflowMergeData acts on, so a newly built
        /// object passes that check unless the caller changes it.
        /// </summary>
        public WorkflowMerge()
        {
            Status = 1;
            Description = "";
        }

        /// <summary>
        /// Drops the staff's stored entry, so the next read for that staff finds nothing; ctx and
        /// querys are not used.
        /// </summary>
        public void RefreshStaffWorkflowCount(Jalnenex.HeadHunter.Model.HeadHunterEntities ctx, int staffId, List<RefreshStaffeWorkflowQuery> querys)
        {

            WorkflowRedisHelper.RemoveHash(staffId.ToString());
        }


        public void InitAliveStaffWorkflowCount(HeadHunterEntities ctx,int staffId, int typeId)
        {
        }


        /// <summary>
        /// For every staff key, empties the list of the given business type and sets its Count to
        /// 0, but keeps the entry itself. Returns false only when nothing is stored at all, and
        /// true even if no key held that type.
        /// </summary>
        public bool DeleteWorkflowMergeByRedis(int businessTypeId)
        {
            //Redis取需要更改 代办箱中的数据
            Dictionary<string, string> list = WorkflowRedisHelper.GetAllCaptcha();




            if (list == null || !list.Any())//无任何数据直接返回
            {
                return false;
            }
            foreach (var redisData in list)
            {
                string value = redisData.Value;

                if (!string.IsNullOrEmpty(value))
                {
                    List<WorkflowMergeRedisData> datas = JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(value);
                    var data = datas.FirstOrDefault(t => t.Type == businessTypeId);
                    if (data != null)
                    {
                        data.BusinessIds = new List<int>();
                        data.Count = data.BusinessIds.Count;
                        value = JsonConvert.SerializeObject(datas);
                        WorkflowRedisHelper.SetCaptcha(value, redisData.Key);
                    }



                }
            }

            return true;

        }

        /// <summary>
        /// Returns null for an empty stored string and also when the read or the JSON parse throws,
        /// so a caller sees both cases as no data.
        /// </summary>
        public List<WorkflowMergeRedisData> GetStaffWorkflowData(int staffId)
        {
            try
            {
                string result = WorkflowRedisHelper.GetCaptcha(staffId.ToString());
                if (result == "")
                {
                    return null;
                }
                List<WorkflowMergeRedisData> res = JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(result);
                return res;

            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Queues the whole query with code 1 instead of updating counts now. It overwrites the
        /// caller's FuntionType and returns null both after a successful enqueue and after a caught
        /// exception.
        /// </summary>
        public WorkflowMerge AddWorkflowMergeDataDelete(WorkflowMerge query)
        {
            try
            {
                query.FuntionType = 1;
                WorkflowEnqueueRedisHelper.EnqueueMessage(JsonConvert.SerializeObject(query));
                return null;

            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// Finds every active staff who can audit the query and adds BusinessId to that staff's
        /// list for BusinessTypeId. Statuses other than 1 return the query without touching Redis,
        /// though AuditCompanyId may already have been reset.
        /// </summary>
        public WorkflowMerge AddWorkflowMergeData(WorkflowMerge query, List<WorkflowMergeAliveStaff> staffsQuery)
        {

          

            if (roleNotCompanys.Contains(query.AuditRoleId))
            {
                query.AuditCompanyId = 0;
            }
            if (query.Status != 1)
            {
                return query;
            }
            List<int> staffIds = new List<int>();
            // When a permission is set, staff whose roles grant AuditPermissionId also match,
            // within the audit company or anywhere when it is 0. Because && binds tighter than ||,
            // each pair forms one condition. Example: with AuditRoleId 5 and AuditCompanyId 0,
            // holders of role 5 in any company match; with AuditCompanyId 8, only those in company
            // 8 match, plus the AuditStaffId staff in any company.
            if (query.AuditPermissionId > 0)
            {
                staffIds = staffsQuery
                    .Where(
                        s =>
                            s.StaffId == query.AuditStaffId ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && query.AuditCompanyId == 0 ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && s.CompanyId == query.AuditCompanyId ||
                            s.PositionId == query.AuditPositionId && query.AuditCompanyId == 0 ||
                            s.PositionId == query.AuditPositionId && s.CompanyId == query.AuditCompanyId ||
                            s.CompanyId == query.AuditCompanyId &&
                            s.StaffRoles.Any(t => t.Role.Permissions.Select(t1 => t1.Permission).ToList().Contains(query.AuditPermissionId)) ||
                            query.AuditCompanyId == 0 &&
                            s.StaffRoles.Any(t => t.Role.Permissions.Select(t1 => t1.Permission).ToList().Contains(query.AuditPermissionId)))
                    .Select(t => t.StaffId).ToList();
            }
            else
            {
                staffIds = staffsQuery
                    .Where(
                        s =>
                            s.StaffId == query.AuditStaffId ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && query.AuditCompanyId == 0 ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && s.CompanyId == query.AuditCompanyId ||
                            s.PositionId == query.AuditPositionId && query.AuditCompanyId == 0 ||
                            s.PositionId == query.AuditPositionId && s.CompanyId == query.AuditCompanyId)
                    .Select(t => t.StaffId).ToList();
            }


            //查询出staffId 查询后面代办箱中是不是已有一样的数据


            foreach (var staffId in staffIds)
            {
                //Redis取存储人的数据

                string result = WorkflowRedisHelper.GetCaptcha(staffId.ToString());
                // With no stored list yet, start one holding just this type's entry with Count 1.
                if (string.IsNullOrEmpty(result))//test 还是要if 总会有没有代办箱缓存的时候
                {
                    List<WorkflowMergeRedisData> list = new List<WorkflowMergeRedisData>();
                    WorkflowMergeRedisData w = new WorkflowMergeRedisData();
                    w.Type = query.BusinessTypeId;
                    w.TypeStr = GetEnumDescription((WorkflowTypeEnum)query.BusinessTypeId);
                    w.BusinessIds.Add(query.BusinessId);
                    w.Count = 1;
                    list.Add(w);
                    result = JsonConvert.SerializeObject(list);

                    WorkflowRedisHelper.SetCaptcha(result, staffId.ToString());
                }
                else
                {
                    var list = JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(result);
                    var data = list.FirstOrDefault(t => t.Type == query.BusinessTypeId);
                    if (data == null)
                    {
                        data = new WorkflowMergeRedisData();
                        data.Type = query.BusinessTypeId;
                        data.TypeStr = GetEnumDescription((WorkflowTypeEnum)query.BusinessTypeId);
                        data.BusinessIds.Add(query.BusinessId);
                        data.Count = 1;
                        list.Add(data);
                    }
                    else
                    {
                        // Adding an id that is already present changes nothing, so repeated calls
                        // and duplicate staff ids leave the list the same. Example: for stored
                        // [10,11] with Count 2, adding 11 keeps Count 2, while adding 12 gives
                        // [10,11,12] with Count 3.
                        if (!data.BusinessIds.Contains(query.BusinessId))
                        {
                            data.BusinessIds.Add(query.BusinessId);
                        }
                        // Count is recomputed from the list rather than incremented, so it always
                        // equals the number of stored ids after this write.
                        data.Count = data.BusinessIds.Count();
                    }


                    result = JsonConvert.SerializeObject(list);
                    WorkflowRedisHelper.SetCaptcha(result, staffId.ToString());
                }





            }

            return query;
        }

        /// <summary>
        /// Queues a batch message with code 2 that carries explicit staff ids and the current time.
        /// Returns false only if serialization or the enqueue throws.
        /// </summary>
        public bool AddWorkflowMergeDataDelete(List<int> staffIds, int businessId, int businessTypeId)
        {
            try
            {
                WorkflowMerge workflowMerge = new WorkflowMerge { BusinessId = businessId, BusinessTypeId = businessTypeId, FuntionType = 2, StaffIds = staffIds, CreatedDate =  DateTime.Now };
                WorkflowEnqueueRedisHelper.EnqueueMessage(JsonConvert.SerializeObject(workflowMerge));
            }
            catch (Exception e)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Does the same per-staff upsert as the query overload, but for the given staff ids, with
        /// no matching and no Status check. Returns false only for a null or empty list; parse or
        /// Redis errors are not caught here.
        /// </summary>
        public bool AddWorkflowMergeData(List<int> staffIds, int businessId, int businessTypeId)
        {
            if (staffIds == null || staffIds.Count == 0)
            {
                return false;
            }
            //查询出staffId 查询后面代办箱中是不是已有一样的数据
            foreach (var staffId in staffIds)
            {
                //Redis取存储人的数据
                string result = WorkflowRedisHelper.GetCaptcha(staffId.ToString());
                if (string.IsNullOrEmpty(result))//test 还是要if 总会有没有代办箱缓存的时候
                {
                    List<WorkflowMergeRedisData> list = new List<WorkflowMergeRedisData>();
                    WorkflowMergeRedisData w = new WorkflowMergeRedisData();
                    w.Type = businessTypeId;
                    w.TypeStr = GetEnumDescription((WorkflowTypeEnum)businessTypeId);
                    w.BusinessIds.Add(businessId);
                    w.Count = 1;
                    list.Add(w);
                    result = JsonConvert.SerializeObject(list);

                    WorkflowRedisHelper.SetCaptcha(result, staffId.ToString());


                }
                else
                {
                    var list = JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(result);
                    var data = list.FirstOrDefault(t => t.Type == businessTypeId);
                    if (data == null)
                    {
                        data = new WorkflowMergeRedisData();
                        data.Type = businessTypeId;
                        data.TypeStr = GetEnumDescription((WorkflowTypeEnum)businessTypeId);
                        data.BusinessIds.Add(businessId);
                        data.Count = 1;
                        list.Add(data);
                    }
                    else
                    {
                        if (!data.BusinessIds.Contains(businessId))
                        {
                            data.BusinessIds.Add(businessId);
                        }
                        data.Count = data.BusinessIds.Count();
                    }
                    result = JsonConvert.SerializeObject(list);
                    WorkflowRedisHelper.SetCaptcha(result, staffId.ToString());
                }






            }

            return true;




        }


        /// <summary>
        /// Queues the query with code 3, overwriting its FuntionType, and returns null whether or
        /// not the enqueue succeeded.
        /// </summary>
        public WorkflowMerge UpdateWorkflowMergeDataByQueryDelete(WorkflowMerge query)
        {
            try
            {
                query.FuntionType = 3;
                WorkflowEnqueueRedisHelper.EnqueueMessage(JsonConvert.SerializeObject(query));
                return null;
            }
            catch (Exception e)
            {
                return null;
            }

        }


        /// <param name="staffsQuery">查询所有在职的人</param>
        public WorkflowMerge UpdateWorkflowMergeDataByQuery(WorkflowMerge query, List<WorkflowMergeAliveStaff> staffsQuery)
        {
            // Removes BusinessId from the BusinessTypeId entry of every matching staff. It uses
            // the same staff selection as AddWorkflowMergeData but skips the Status check.
            if (roleNotCompanys.Contains(query.AuditRoleId))
            {
                query.AuditCompanyId = 0;
            }
            List<int> staffs = new List<int>();
            if (query.AuditPermissionId > 0)
            {
                staffs = staffsQuery
                    .Where(
                        s =>
                            s.StaffId == query.AuditStaffId ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && query.AuditCompanyId == 0 ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && s.CompanyId == query.AuditCompanyId ||
                            s.PositionId == query.AuditPositionId && query.AuditCompanyId == 0 ||
                            s.PositionId == query.AuditPositionId && s.CompanyId == query.AuditCompanyId ||
                            s.CompanyId == query.AuditCompanyId &&
                            s.StaffRoles.Any(t => t.Role.Permissions.Select(t1 => t1.Permission).ToList().Contains(query.AuditPermissionId)) ||
                            query.AuditCompanyId == 0 &&
                            s.StaffRoles.Any(t => t.Role.Permissions.Select(t1 => t1.Permission).ToList().Contains(query.AuditPermissionId)))
                    .Select(t => t.StaffId).ToList();
            }
            else
            {
                staffs = staffsQuery
                    .Where(
                        s =>
                            s.StaffId == query.AuditStaffId ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && query.AuditCompanyId == 0 ||
                            s.StaffRoles.Select(k => k.RoleId).Contains(query.AuditRoleId) && s.CompanyId == query.AuditCompanyId ||
                            s.PositionId == query.AuditPositionId && query.AuditCompanyId == 0 ||
                            s.PositionId == query.AuditPositionId && s.CompanyId == query.AuditCompanyId)
                    .Select(t => t.StaffId).ToList();
            }

            foreach (var staff in staffs)
            {
                //Redis取存储人的数据

                string result = WorkflowRedisHelper.GetCaptcha(staff.ToString());
                // Staff with nothing stored, or with no entry of this type, are skipped; nothing
                // is created here.
                if (!string.IsNullOrEmpty(result))//test 还是要if 总会有没有代办箱缓存的时候
                {
                    var list = JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(result);
                    var data = list.FirstOrDefault(t => t.Type == query.BusinessTypeId);
                    // An entry whose Count is 0 is skipped. A nonzero entry is written back even
                    // when it did not hold the id, and then it is unchanged.
                    if (data != null && data.Count != 0)
                    {

                        if (data.BusinessIds.Contains(query.BusinessId))
                        {
                            data.BusinessIds.Remove(query.BusinessId);
                            data.Count = data.BusinessIds.Count;
                        }

                        result = JsonConvert.SerializeObject(list);
                        WorkflowRedisHelper.SetCaptcha(result, staff.ToString());
                    }
                }
            }
            return query;
        }

        /// <summary>
        /// Queues a code 4 message with only the business key and time set; staff ids and audit
        /// target stay at defaults. Returns false only if serialization or the enqueue throws.
        /// </summary>
        public bool UpdateWorkflowMergeByRedis(int businessId, int businessTypeId)
        {

            try
            {
                WorkflowMerge workflowMerge = new WorkflowMerge { BusinessId = businessId, BusinessTypeId = businessTypeId, FuntionType = 4, CreatedDate = DateTime.Now };

                WorkflowEnqueueRedisHelper.EnqueueMessage(JsonConvert.SerializeObject(workflowMerge));
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scans every stored staff key and removes businessId from that type's entry wherever it
        /// appears, recounting and writing back only those keys. Returns false only when nothing is
        /// stored at all.
        /// </summary>
        public bool UpdateWorkflowMergeByRedis1(int businessId, int businessTypeId)
        {

            //Redis取代办箱中的数据
            Dictionary<string, string> list = WorkflowRedisHelper.GetAllCaptcha();
            if (list == null || !list.Any())//无任何数据直接返回
            {
                return false;
            }
            foreach (var redisData in list)
            {
                string value = redisData.Value;

                if (!string.IsNullOrEmpty(value))
                {
                    List<WorkflowMergeRedisData> datas = JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(value);
                    var data = datas.FirstOrDefault(t => t.Type == businessTypeId);
                    if (data != null && data.BusinessIds.Contains(businessId))
                    {
                        data.BusinessIds.Remove(businessId);
                        data.Count = data.BusinessIds.Count;
                        value = JsonConvert.SerializeObject(datas);
                        WorkflowRedisHelper.SetCaptcha(value, redisData.Key);
                    }

                }
            }

            return true;
        }

        //功能枚举
        public string GetEnumDescription(WorkflowTypeEnum enumValue)
        {
            // Returns the DescriptionAttribute text of the enum member, or the member name when it
            // has none. It expects a defined member: for an undefined number cast from an int,
            // ToString gives digits and GetField finds no field. The add methods call it for
            // TypeStr, so BusinessTypeId should be a defined WorkflowTypeEnum value.
            string value = enumValue.ToString();
            System.Reflection.FieldInfo field = enumValue.GetType().GetField(value);
            object[] objs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);    //获取描述属性  
            if (objs == null || objs.Length == 0)    //当描述属性没有时，直接返回名称  
                return value;
            System.ComponentModel.DescriptionAttribute descriptionAttribute = (System.ComponentModel.DescriptionAttribute)objs[0];
            return descriptionAttribute.Description;
        }

        public string GetEnumDescription(WorkflowTypeParentEnum enumValue)
        {
            // Same lookup for WorkflowTypeParentEnum; no method in this class calls it.
            string value = enumValue.ToString();
            System.Reflection.FieldInfo field = enumValue.GetType().GetField(value);
            object[] objs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);    //获取描述属性  
            if (objs == null || objs.Length == 0)    //当描述属性没有时，直接返回名称  
                return value;
            System.ComponentModel.DescriptionAttribute descriptionAttribute = (System.ComponentModel.DescriptionAttribute)objs[0];
            return descriptionAttribute.Description;
        }



        public int Id { get; set; }

        /// <summary>
        /// Together with BusinessTypeId, identifies the item whose id is added to or removed from
        /// staff lists.
        /// </summary>
        public int BusinessId { get; set; }

        /// <summary>
        /// Selects the entry within each staff list, and is also cast to WorkflowTypeEnum to fill
        /// TypeStr.
        /// </summary>
        public int BusinessTypeId { get; set; }

        public int AuditTypeId { get; set; }

        /// <summary>
        /// Staff with this id match in either selection, whatever their company.
        /// </summary>
        public int AuditStaffId { get; set; }

        /// <summary>
        /// Also checked against roleNotCompanys before matching, which can zero AuditCompanyId.
        /// </summary>
        public int AuditRoleId { get; set; }

        public int AuditPositionId { get; set; }

        /// <summary>
        /// A value of 0 means any company for role, position and permission matching.
        /// </summary>
        public int AuditCompanyId { get; set; }

        /// <summary>
        /// Above 0, staff whose roles grant this permission also match.
        /// </summary>
        public int AuditPermissionId { get; set; }

        public int CurrentAuditCompanyId { get; set; }

        public int CurrentAuditStaffId { get; set; }

        /// <summary>
        /// AddWorkflowMergeData updates lists only when this is 1; UpdateWorkflowMergeDataByQuery
        /// does not check it.
        /// </summary>
        public int Status { get; set; }

        public string Description { get; set; }

        public bool IsAudit { get; set; }

        public int CurrentLevel { get; set; }

        public bool IsCountersign { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime AuditDate { get; set; }

        /// <summary>
        /// 日志创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }

    }
}
