/*
 * Holds one recruiting job together with its related records, and the rules that keep those
 * records consistent. Factory methods build a new job with default fields and an initial manager
 * list, and the constructor gives every collection an empty set so callers can add to it at once.
 * The Update methods take an ordered array and sync a child collection to it: they drop missing
 * items, renumber SortOrder from 1 and add new ones. ChiefManager and the Ids methods read those
 * SortOrder values back. Candidate counters and DeliveryRate are stored values that change only
 * when UpdateCandidatesCount or InitDeliveryRate runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using HeadHunter.FrameWork.Extensions;

namespace Jalnenex.HeadHunter.Model
{
    public class Job
    {
        /// <summary>
        /// Ratio of RuZhi to NumberOfHiring. For example, RuZhi 3 and NumberOfHiring 4 give 0.75.
        /// It is recomputed on every read, while DeliveryRate keeps the copy made at the last
        /// InitDeliveryRate call.
        /// </summary>
        private decimal CalDeliveryRate
        {
            get
            {
                // Decimal division by zero throws DivideByZeroException, so a job with no hiring
                // count reports a rate of 0.
                if (NumberOfHiring == 0)
                {
                    return 0;
                }
                // The cast to decimal makes the division exact. Integer division would turn 3/4
                // into 0.
                return (decimal)RuZhi / NumberOfHiring;
            }
        }

        /// <summary>
        /// Copies the computed rate into the stored DeliveryRate field. UpdateCandidatesCount calls
        /// this after refreshing RuZhi, so the rate matches the new counts.
        /// </summary>
        public void InitDeliveryRate()
        {
            DeliveryRate = CalDeliveryRate;
        }

        /// <summary>
        /// Picture of the lowest-SortOrder manager, or an empty string when the job has no manager.
        /// </summary>
        public string BigPictureUrl
        {
            get
            {
                return ChiefManager != null ? ChiefManager.BigPictureUrl : string.Empty;
            }
        }

        /// <summary>
        /// Location ids ordered by SortOrder, which the Update methods number from 1. A null or
        /// empty collection gives an empty array instead of throwing.
        /// </summary>
        public string[] LocationIds()
        {
            if (Locations == null || !Locations.Any())
                return new string[] { };
            return
                Locations.OrderBy(s => s.SortOrder).Select(s => s.LocationId).ToArray();
        }

        /// <summary>
        /// True when no JobDisplays entry exists. IsDisply returns the exact opposite for the same
        /// collection.
        /// </summary>
        public bool IsDisplay()
        {
            if (JobDisplays == null || !JobDisplays.Any())
                return true;
            return false;
        }

        /// <summary>
        /// Reads the industries of the linked Client, not the job's own Industries collection.
        /// Client must be non-null, or this throws NullReferenceException.
        /// </summary>
        public string[] IndustryIds()
        {
            if (Client.Industries == null || !Client.Industries.Any())
                return new string[] { };
            return Client.Industries.OrderBy(s => s.SortOrder).Select(s => s.IndustryId).ToArray();
        }

        public string[] LanguageIds()
        {
            if (Languages == null || !Languages.Any())
                return new string[] { };
            return
                Languages.OrderBy(s => s.SortOrder).Select(s => s.LanguageId).ToArray();
        }

        /// <summary>
        /// True when at least one JobDisplays entry exists, so it is always the negation of
        /// IsDisplay.
        /// </summary>
        public bool IsDisply()
        {
            if (JobDisplays == null || !JobDisplays.Any())
                return false;
            return true;
        }

        public string[] OccupationIds()
        {
            if (Occupations == null || !Occupations.Any())
                return new string[] { };
            return
                Occupations.OrderBy(s => s.SortOrder).Select(s => s.OccupationId).ToArray();
        }

        /// <summary>
        /// Matches by StaffId against any manager, not only the chief.
        /// </summary>
        public bool IsManager(int staffId)
        {
            return Managers.Any(s => s.StaffId == staffId);
        }

        /// <summary>
        /// True only for RewardStatus 0 or 1. Any other value returns false.
        /// </summary>
        public bool CanTuiRen
        {
            get
            {
                return RewardStatus == 1 || RewardStatus == 0;
            }
        }

        /// <summary>
        /// Recounts each stage counter from the current Candidates by exact string match on
        /// StepStatus. A candidate whose code is not listed here is not counted at all. Each Count
        /// walks the whole collection once.
        /// </summary>
        public void UpdateCandidatesCount()
        {
            // StepStatus is compared with Equals, so a candidate with a null StepStatus throws
            // NullReferenceException here.
            RenXuan = Candidates.Count(s => s.StepStatus.Equals("1"));
            TuiJian = Candidates.Count(s => s.StepStatus.Equals("2"));
            MianShi = Candidates.Count(s => s.StepStatus.Equals("6"));
            Offer = Candidates.Count(s => s.StepStatus.Equals("8"));
            RuZhi = Candidates.Count(s => s.StepStatus.Equals("9"));
            KeHuFouJue = Candidates.Count(s => s.StepStatus.Equals("7"));
            LiZhi = Candidates.Count(s => s.StepStatus.Equals("12"));
            //计算交付率
            InitDeliveryRate();
        }

        /// <summary>
        /// Uses the same StepStatus code as RuZhi but writes only FinalRuZhi. It leaves RuZhi and
        /// DeliveryRate untouched.
        /// </summary>
        public void UpdateFinalRuZhi()
        {
            FinalRuZhi = Candidates.Count(s => s.StepStatus.Equals("9"));
        }

        /// <summary>
        /// Removes only the first attention that has the given jobId and AttentionType 0. Other
        /// attention types with the same jobId stay.
        /// </summary>
        public void RemoveJobAttention(int jobId)
        {
            var item = JobAttentions.FirstOrDefault(a => a.JobId == jobId && a.AttentionType == 0);
            JobAttentions.Remove(item);
        }

        /// <summary>
        /// add job logic
        /// </summary>
        public static Job CreateNew(DateTime createdTime)
        {
            // CreatedTime, LastUpdated and LastCommunicationTime all get the same supplied time,
            // so a new job starts with the three equal. JobId is left at 0.
            return new Job
            {
                WarrantyPeriod = 3,
                CreatedTime = createdTime,
                LastUpdated = createdTime,
                ImportantStatus = Jalnenex.HeadHunter.Model.ImportantStatus.Normal,
                LastCommunicationTime = createdTime,
                IsPublic = false
            };
        }

        /// <summary>
        /// Uses the local clock, not a supplied time. So LastUpdated can differ from the time given
        /// to the factory methods.
        /// </summary>
        public void RefreshLastUpdated()
        {
            LastUpdated = DateTime.Now;
        }

        /// <summary>
        /// True when any JobDisplays entry belongs to the given staff. This is the per-staff
        /// counterpart of IsDisply.
        /// </summary>
        public bool IsHide(int staffId)
        {
            return JobDisplays.Any(a => a.StaffId == staffId);
        }

        /// <summary>
        /// Makes the creating staff the sole manager, so ChiefManager returns that staff.
        /// </summary>
        public static Job CreateByManager(Client client, Staff staffUser, DateTime dateTime)
        {
            var job = CreateNew(dateTime);
            job.Client = client;
            job.Creater = staffUser;
            job.Managers = new[]
                               {
                                   new JobManager()
                                       {
                                           // CooperationTime is taken from DateTime.Now here, not
                                           // from the dateTime argument that CreateNew receives.
                                           Staff = staffUser,
                                           SortOrder = 1,
                                           CooperationTime = DateTime.Now,
                                       }
                               };

            return job;
        }

        /// <summary>
        /// Two managers are created: chiefStaff with SortOrder 1 and the creating staff with
        /// SortOrder 2. ChiefManager therefore returns chiefStaff. Both use the supplied dateTime
        /// as CooperationTime.
        /// </summary>
        public static Job CreateByClientOwnManager(Client client, Staff staffUser, Staff chiefStaff, DateTime dateTime)
        {
            var job = CreateNew(dateTime);
            job.Client = client;
            job.Creater = staffUser;
            job.Managers = new[]
                               {
                                   new JobManager
                                       {
                                           Staff = chiefStaff,
                                           SortOrder = 1,
                                           CooperationTime = dateTime
                                       },
                                   new JobManager
                                       {
                                           Staff = staffUser,
                                           SortOrder = 2,
                                           CooperationTime = dateTime
                                       }
                               };

            return job;
        }

        /// <summary>
        /// Display names of the team, with the chief manager first and then the assistants from
        /// highest to lowest SortOrder.
        /// </summary>
        public string[] Members()
        {
            var list = ChiefManager != null ? new List<string> { ChiefManager.Name } : new List<string>();
            var staffUsers = Assistants.OrderByDescending(s => s.SortOrder).Select(s => s.Staff.Name);
            // Union drops repeated names and keeps the first one. A chief who is also an
            // assistant, or two staff with the same name, appear only once.
            return list.Union(staffUsers).ToArray();
        }

        /// <summary>
        /// True when the staff is any manager or any assistant, matched by StaffId.
        /// </summary>
        public bool IsMembers(int staffId)
        {
            return Managers.Any(a => a.StaffId == staffId) || Assistants.Any(a => a.StaffId == staffId);
        }

        /// <summary>
        /// Same check as IsManager(int), taking the id from the Staff object, so staff must not be
        /// null.
        /// </summary>
        public bool IsManager(Staff staff)
        {
            return Managers.Any(m => m.StaffId == staff.StaffId);
        }

        /// <summary>
        /// The staff of the manager with the lowest SortOrder, or null when there are no managers.
        /// OrderBy is stable, so among managers that share SortOrder 1 the first one enumerated
        /// wins.
        /// </summary>
        public Staff ChiefManager
        {
            get
            {
                if (Managers == null || Managers.Count == 0)
                {
                    return null;
                }
                var manager = Managers.OrderBy(m => m.SortOrder).FirstOrDefault();
                if (manager == null)
                {
                    return null;
                }
                return manager.Staff;
            }
        }

        /// <summary>
        /// Same choice as ChiefManager, except that an empty or null manager list falls back to
        /// Creater instead of null.
        /// </summary>
        public Staff DeliveryChiefManager
        {

            get
            {
                if (Managers == null || Managers.Count == 0)
                {
                    return Creater;
                }
                var manager = Managers.OrderBy(m => m.SortOrder).FirstOrDefault();
                if (manager == null)
                {
                    return null;
                }
                return manager.Staff;
            }
        }

        /// <summary>
        /// Newest JobRemark by CreatedTime, or null when there are none.
        /// </summary>
        public JobRemark LastMemo
        {
            get
            {
                return JobRemarks.OrderByDescending(j => j.CreatedTime).FirstOrDefault();
            }
        }

        /// <summary>
        /// LastCommunicationTime takes the memo's own CreatedTime, while LastUpdated takes the
        /// current clock. The two can therefore differ.
        /// </summary>
        public void AddMemo(Memo memo)
        {
            Memos.Add(memo);
            LastCommunicationTime = memo.CreatedTime;
            RefreshLastUpdated();
        }

        /// <summary>
        /// Same bookkeeping as AddMemo, applied to JobRemarks. LastMemo reads from that collection.
        /// </summary>
        public void AddJobMemo(JobRemark memo)
        {
            JobRemarks.Add(memo);
            LastCommunicationTime = memo.CreatedTime;
            RefreshLastUpdated();
        }

        /// <summary>
        /// Renumbers assistants 1, 2, 3… in their current SortOrder order, closing gaps. For
        /// example, orders 2, 5 and 9 become 1, 2 and 3.
        /// </summary>
        public void ResortAssistants()
        {
            byte sort = 1;
            // ToList is needed to get List.ForEach. The sort is fully buffered before any
            // SortOrder is changed.
            Assistants.OrderBy(a => a.SortOrder)
                .ToList()
                .ForEach(a => a.SortOrder = sort++);
        }

        /// <summary>
        /// Syncs Industries to newValues, whose array position becomes SortOrder. For example,
        /// existing {A,B,C} with newValues ["C","D"] removes A and B, gives C SortOrder 1 and adds
        /// D with SortOrder 2.
        /// </summary>
        public void UpdateIndustry(string[] newValues)
        {
            var industries = Industries;

            // A null or empty array clears every industry.
            if (newValues == null || newValues.Length == 0)
            {
                industries.Clear();
                return;
            }

            // Throws when the current collection yields fewer distinct items than its Count, by
            // the item type's own equality.
            if (industries.Distinct().Count() != industries.Count)
            {
                throw new Exception("职位行业传入了重复的值");
            }

            // Removal works on a ToList snapshot, because removing from the collection while
            // enumerating it would throw InvalidOperationException.
            industries.Where(di => !newValues.Contains(di.IndustryId)).ToList().ForEach(d => industries.Remove(d));

            // If a value repeats in newValues, the second pass finds the item added by the first
            // and moves its SortOrder. ["A","A"] ends as one A with SortOrder 2.
            for (int a = 0; a < newValues.Length; a++)
            {
                // Convert.ToByte throws OverflowException once a+1 exceeds 255, so at most 255
                // values fit.
                byte i = Convert.ToByte(a + 1);
                // SingleOrDefault throws if two existing items share this IndustryId.
                var item = industries.SingleOrDefault(item1 => item1.IndustryId == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                    // The root id is the first two characters. For example, "0102" gives "01". A
                    // value shorter than two characters throws ArgumentOutOfRangeException.
                    item.RootIndustryId = newValues[a].Substring(0, 2);
                }
                else
                {
                    industries.Add(new JobIndustry
                    {
                        IndustryId = newValues[a],
                        SortOrder = i,
                        RootIndustryId = newValues[a].Substring(0, 2)
                    });
                }
            }
        }

        /// <summary>
        /// Same sync pattern as UpdateIndustry, keyed by OccupationId, with SortOrder as the only
        /// extra field.
        /// </summary>
        public void UpdateOccupation(string[] newValues)
        {
            var values = Occupations;

            if (newValues == null || newValues.Length == 0)
            {
                values.Clear();
                return;
            }

            if (values.Distinct().Count() != values.Count)
            {
                throw new Exception("职位职业传入了重复的值");
            }

            values.Where(di => !newValues.Contains(di.OccupationId)).ToList().ForEach(d => values.Remove(d));

            for (int a = 0; a < newValues.Length; a++)
            {
                byte i = Convert.ToByte(a + 1);
                var item = values.SingleOrDefault(item1 => item1.OccupationId == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                }
                else
                {
                    values.Add(new JobOccupation { OccupationId = newValues[a], SortOrder = i });
                }
            }
        }

        /// <summary>
        /// Variant of UpdateOccupation keyed by the numeric NewOccupationId. It takes strings and
        /// parses them first.
        /// </summary>
        public void NewUpdateOccupation(string[] values)
        {
            var oldValues = Occupations;

            if (values == null || values.Length == 0)
            {
                oldValues.Clear();
                return;
            }

            if (oldValues.Distinct().Count() != oldValues.Count)
            {
                throw new Exception("职位类别传入了重复的值");
            }

            // Values that fail to parse, and values of 0 or below, are dropped. ["12","x","0","7"]
            // becomes [12,7]. If nothing survives, the next step removes every existing occupation
            // and the loop adds none.
            var newValues = System.Array.ConvertAll(values, s => (int.TryParse(s, out var result) ? result : 0)).ToList().Where(p => p > 0).ToArray();

            // A null NewOccupationId reads as 0, which never survives the filter above, so such
            // items are always removed.
            oldValues.Where(di => !newValues.Contains(di.NewOccupationId.GetValueOrDefault())).ToList().ForEach(d => oldValues.Remove(d));

            for (int a = 0; a < newValues.Length; a++)
            {
                byte i = Convert.ToByte(a + 1);
                var item = oldValues.SingleOrDefault(item1 => item1.NewOccupationId == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                }
                else
                {
                    // New items also carry the id as a string in OccupationId, with
                    // RootOccupationId set to 0.
                    oldValues.Add(new JobOccupation
                    { NewOccupationId = newValues[a], SortOrder = i, OccupationId = newValues[a].ToString(), RootOccupationId = 0 });
                }
            }
        }

        /// <summary>
        /// Same sync pattern as UpdateIndustry, keyed by LocationId, with RootLocationId taken from
        /// the first two characters.
        /// </summary>
        public void UpdateLocation(string[] newValues)
        {
            var locations = Locations;

            if (newValues == null || newValues.Length == 0)
            {
                locations.Clear();
                return;
            }

            if (locations.Distinct().Count() != locations.Count)
            {
                throw new Exception("职位地点传入了重复的值");
            }

            locations.Where(di => !newValues.Contains(di.LocationId)).ToList().ForEach(d => locations.Remove(d));

            for (int a = 0; a < newValues.Length; a++)
            {
                byte i = Convert.ToByte(a + 1);
                var item = locations.SingleOrDefault(item1 => item1.LocationId == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                    item.RootLocationId = newValues[a].Substring(0, 2);
                }
                else
                {
                    locations.Add(new JobLocation
                    {
                        LocationId = newValues[a],
                        SortOrder = i,
                        RootLocationId = newValues[a].Substring(0, 2)
                    });
                }
            }
        }

        /// <summary>
        /// Same sync pattern keyed by LanguageId, with no root id.
        /// </summary>
        public void UpdateLanguage(string[] newValues)
        {
            var languages = Languages;

            if (newValues == null || newValues.Length == 0)
            {
                languages.Clear();
                return;
            }

            if (languages.Distinct().Count() != languages.Count)
            {
                throw new Exception("职位语言要求传入了重复的值");
            }
            languages.Where(di => !newValues.Contains(di.LanguageId)).ToList().ForEach(d => languages.Remove(d));

            for (int a = 0; a < newValues.Length; a++)
            {
                byte i = Convert.ToByte(a + 1);
                var item = languages.SingleOrDefault(item1 => item1.LanguageId == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                }
                else
                {
                    languages.Add(new JobLanguage
                    {
                        LanguageId = newValues[a],
                        SortOrder = i
                    });
                }
            }
        }

        /// <summary>
        /// Syncs assistants to the ordered staff array. Matching here uses Staff equality through
        /// Contains and ==, not StaffId, unlike RemoveAssistant and AppendAssistant.
        /// </summary>
        public void UpdateAssistant(Staff[] newValues)
        {
            var assistants = Assistants;

            if (newValues == null || newValues.Length == 0)
            {
                assistants.Clear();
                return;
            }

            if (assistants.Distinct().Count() != assistants.Count)
            {
                throw new Exception("职位团队成员传入了重复的值");
            }

            // An assistant is kept only if its Staff object equals one in newValues.
            assistants.Where(di => !newValues.Contains(di.Staff)).ToList().ForEach(d => assistants.Remove(d));

            for (int a = 0; a < newValues.Length; a++)
            {
                byte i = Convert.ToByte(a + 1);
                var item = assistants.SingleOrDefault(item1 => item1.Staff == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                }
                else
                {
                    // Only newly added assistants get CooperationTime set to now. Kept assistants
                    // keep their time and get only a new SortOrder.
                    assistants.Add(new JobAssistant()
                    {
                        Staff = newValues[a],
                        CooperationTime = DateTime.Now,
                        SortOrder = i
                    });
                }
            }
        }

        /// <summary>
        /// Adds staff to the assistants without removing anyone. An empty or null array does
        /// nothing.
        /// </summary>
        public void AppendAssistant(Staff[] newStaffs)
        {
            var assistants = Assistants;

            if (newStaffs == null || newStaffs.Length == 0)
            {
                return;
            }

            if (assistants.Distinct().Count() != assistants.Count)
            {
                throw new Exception("职位团队成员传入了重复的值");
            }

            var count = assistants.Count;

            for (var i = 0; i < newStaffs.Length; i++)
            {
                var newStaff = newStaffs[i];
                // Staff already present by StaffId are skipped, so appending an existing member
                // changes nothing.
                if (
                    //排除已存在的团队成员
                    assistants.Any(a => a.StaffId == newStaff.StaffId))
                    continue;
                count = count + i + 1;
                assistants.Add(new JobAssistant()
                {
                    Staff = newStaff,
                    CooperationTime = DateTime.Now,
                    SortOrder = Convert.ToByte(count)
                });
            }
        }

        /// <summary>
        /// Removes assistants by StaffId, then renumbers the rest from 1.
        /// </summary>
        public void RemoveAssistant(Staff[] removeStaff)
        {
            var oldValues = Assistants;
            if (removeStaff == null || removeStaff.Length == 0)
            {
                return;
            }
            var staffids = removeStaff.Select(s => s.StaffId);

            // staffids is a deferred query, re-run for each assistant. The ToList snapshot allows
            // removal during the loop.
            oldValues.Where(di => staffids.Contains(di.StaffId)).ToList().ForEach(d => oldValues.Remove(d));

            var i = 0;
            // Renumbers in the order the collection enumerates, not by previous SortOrder. The
            // relative order set earlier is not guaranteed to survive.
            foreach (var item in oldValues)
            {
                byte sortOrder = Convert.ToByte(i + 1);
                item.SortOrder = sortOrder;
                i++;
            }
        }

        /// <summary>
        /// Same sync as UpdateAssistant(Staff[]) applied to Managers. Position 0 gets SortOrder 1
        /// and so becomes ChiefManager.
        /// </summary>
        public void UpdateManager(Staff[] newValues)
        {
            var managers = Managers;

            if (newValues == null || newValues.Length == 0)
            {
                managers.Clear();
                return;
            }

            if (managers.Distinct().Count() != managers.Count)
            {
                throw new Exception("职位团队成员传入了重复的值");
            }

            managers.Where(di => !newValues.Contains(di.Staff)).ToList().ForEach(d => managers.Remove(d));

            for (int a = 0; a < newValues.Length; a++)
            {
                byte i = Convert.ToByte(a + 1);
                var item = managers.SingleOrDefault(item1 => item1.Staff == newValues[a]);
                if (item != null)
                {
                    item.SortOrder = i;
                }
                else
                {
                    // New managers get no CooperationTime, unlike assistants and the factory
                    // methods.
                    managers.Add(new JobManager()
                    {
                       Staff = newValues[a],
                       SortOrder = i
                    });
                }
            }
        }

        /// <summary>
        /// Appends every given staff as a manager with no check against existing managers.
        /// </summary>
        public void AppendManager(Staff[] newStaffs)
        {
            var managers = Managers;

            if (newStaffs == null || newStaffs.Length == 0)
            {
                return;
            }

            if (managers.Distinct().Count() != managers.Count)
            {
                throw new Exception("职位团队成员传入了重复的值");
            }

            var count = managers.Count;

            for (var i = 0; i < newStaffs.Length; i++)
            {
                count = count + i + 1;
                managers.Add(new JobManager()
                {
                   Staff = newStaffs[i],
                    SortOrder = Convert.ToByte(count)
                });
            }
        }

        /// <summary>
        /// Removes managers by StaffId and renumbers the rest from 1 in enumeration order. If the
        /// chief is removed, whichever manager is enumerated first becomes SortOrder 1 and the new
        /// ChiefManager.
        /// </summary>
        public void RemoveManager(Staff[] removeStaff)
        {
            var oldValues = Managers;
            if (removeStaff == null || removeStaff.Length == 0)
            {
                return;
            }
            var staffids = removeStaff.Select(s => s.StaffId);

            oldValues.Where(di => staffids.Contains(di.StaffId)).ToList().ForEach(d => oldValues.Remove(d));

            var i = 0;
            foreach (var item in oldValues)
            {
                byte sortOrder = Convert.ToByte(i + 1);
                item.SortOrder = sortOrder;
                i++;
            }
        }

        /// <summary>
        /// Builds the staff array in the order of orderedStaffs, then delegates. Ids with no staff
        /// in newAssistants are dropped. For example, ids [5,3,9] with staff 3 and 5 give [5,3], so
        /// 5 gets SortOrder 1.
        /// </summary>
        public void UpdateAssistant(int[] orderedStaffs, List<Staff> newAssistants)
        {
            var orderdNewAssistants = new List<Staff>();


            orderedStaffs.ToList().ForEach(assistantId =>
            {
                // SingleOrDefault throws if newAssistants holds two staff with the same StaffId.
                var s = newAssistants.SingleOrDefault(n => n.StaffId == assistantId);
                if (s != null)
                {
                    orderdNewAssistants.Add(s);
                }
            });

            // If no id matched, the array is empty and the delegate clears all assistants.
            UpdateAssistant(orderdNewAssistants.ToArray());
        }

        /// <summary>
        /// Manager counterpart of the method above: ids are resolved in order, missing ones
        /// dropped, and an empty result clears all managers.
        /// </summary>
        public void UpdateManager(int[] orderedStaffs, List<Staff> newAssistants)
        {
            var orderdNewManager = new List<Staff>();
            orderedStaffs.ToList().ForEach(assistantId =>
            {
                var s = newAssistants.SingleOrDefault(n => n.StaffId == assistantId);
                if (s != null)
                {
                    orderdNewManager.Add(s);
                }
            });

            UpdateManager(orderdNewManager.ToArray());
        }

        /// <summary>
        /// RewardStatus is read before the ratio is stored, so set it first. When it is 0, the
        /// ratio is forced to 0 whatever is passed.
        /// </summary>
        public void SetRewardRatio(decimal rewardRatio)
        {
            if (RewardStatus == 0)
            {
                RewardRatio = 0;
            }
            else
            {
                // Values above 1 are read as percentages: 15 becomes 0.15. Values of 1 or less are
                // stored as given, so 0.2 stays 0.2 and 1 stays 1.
                RewardRatio = rewardRatio > 1
                                ? rewardRatio / 100
                                : rewardRatio;
            }
        }

        /// <summary>
        /// Compares against the job's current RewardRatio and RewardStatus, so it must run before
        /// the new values are stored. Otherwise it sees them as unchanged and writes no log.
        /// </summary>
        public void CreateRewardLog(decimal newRewardRatio, int newRewardStatus, Staff createdStaff)
        {
            // A JobId of 0, as left by CreateNew, always logs.
            if (JobId == 0 || RewardRatio != newRewardRatio || RewardStatus != newRewardStatus)
            {
                RewardJobLogs.Add(RewardJobLog.Create(this, createdStaff, newRewardStatus,
                                   newRewardRatio > 1 ? newRewardRatio / 100 : newRewardRatio));
            }
        }

        public void SetRewardExplain(string rewardExplain)
        {
            RewardExplain = rewardExplain;
        }

        /// <summary>
        /// 设置新的职位负责人
        /// </summary>
        /// <param name="staff">员工</param>
        public void SetNewChiefManager(Staff staff)
        {
            // All existing managers are removed first. A null staff therefore leaves the job with
            // no managers and ChiefManager null.
            Managers.Clear();
            if (staff == null)
                return;
            var newManager = new JobManager()
            {
                Staff = staff,
                SortOrder = 1
            };
            Managers.Add(newManager);
        }

        /// <summary>
        /// 追加职位负责人
        /// </summary>
        /// <param name="newStaff">员工</param>
        public void UpdateJobManager(Staff newStaff)
        {
            // Adds the staff with SortOrder 1 without clearing or renumbering. An existing
            // SortOrder-1 manager then ties with it, and ChiefManager picks whichever enumerates
            // first.
            if (newStaff == null)
                return;
            var newManager = new JobManager()
            {
                Staff = newStaff,
                SortOrder = 1
            };
            Managers.Add(newManager);
        }

        /// <summary>
        /// Same membership test as IsMembers and IsInTeam: any manager or assistant with this
        /// StaffId.
        /// </summary>
        public bool IsIncomeTeam(int staffId)
        {
            return Managers.Any(s => s.StaffId == staffId) || Assistants.Any(s => s.StaffId == staffId);
        }

        public bool IsInTeam(int staffId)
        {
            return Managers.Any(s => s.StaffId == staffId) || Assistants.Any(s => s.StaffId == staffId);
        }

        /// <summary>
        /// 结束合作
        /// </summary>
        public void EndCooperation(int staffId)
        {
            if (JobCooperations == null && !JobCooperations.Any())
                return;
            // Only the first cooperation with Status 1 for this receiving staff is changed. Later
            // matches stay as they are.
            var cooperation = JobCooperations.FirstOrDefault(s => staffId == s.ReceiveStaffId && s.Status == 1);
            if (cooperation != null)
                cooperation.SetStatus(4, 0, "");
        }

        /// <summary>
        /// 结束合作
        /// </summary>
        public void EndCooperation(int[] staffIds)
        {
            if (JobCooperations == null && !JobCooperations.Any())
                return;
            // Unlike the single-staff overload, every Status 1 cooperation of the listed staff is
            // changed.
            var cooperationList = JobCooperations.Where(s => staffIds.Contains(s.ReceiveStaffId) && s.Status == 1).ToList();
            if (cooperationList == null && !cooperationList.Any())
                return;
            cooperationList.ForEach(f =>
            {
                f.SetStatus(4, 0, "");
            });
        }

        /// <summary>
        /// 恢复合作
        /// </summary>
        public void RecoverCooperation(int staffId)
        {
            if (JobCooperations == null && !JobCooperations.Any())
                return;
            // Picks the newest entry by Id among Status 4 cooperations of this staff.
            var cooperation = JobCooperations.OrderByDescending(o => o.Id).FirstOrDefault(s => staffId == s.ReceiveStaffId && s.Status == 4);
            // The cooperation is restored only while the staff is still an assistant on the job.
            if (cooperation != null && Assistants.Any(a => a.Staff.StaffId == staffId))
            {
                // The status to restore depends on whether SubStatusId is in
                // JobStatus.IsContinuingStatus.
                if (JobStatus.IsContinuingStatus.Contains(SubStatusId))
                {
                    cooperation.SetStatus(1, 0, "");
                }
                else
                {
                    cooperation.SetStatus(2, 0, "");
                }
            }
        }

        /// <summary>
        /// 恢复合作
        /// </summary>
        public void RecoverCooperation(int[] staffIds)
        {
            if (JobCooperations == null && !JobCooperations.Any())
                return;
            // Status 4 entries of all listed staff are gathered once, then each staff's newest one
            // is chosen below.
            var coopList = JobCooperations.Where(s => staffIds.Contains(s.ReceiveStaffId) && s.Status == 4).ToList();
            if (coopList == null && !coopList.Any())
                return;
            staffIds.ForEach(s =>
            {
                // A staff id listed twice is processed twice. The second pass finds no Status 4
                // entry only if SetStatus changed the Status field.
                var cooperation = coopList.Where(w => w.ReceiveStaffId == s).OrderByDescending(o => o.Id).FirstOrDefault();
                if (cooperation != null && Assistants.Any(a => a.Staff.StaffId == s))
                {
                    if (JobStatus.IsContinuingStatus.Contains(SubStatusId))
                    {
                        cooperation.SetStatus(1, 0, "");
                    }
                    else
                    {
                        cooperation.SetStatus(2, 0, "");
                    }
                }
            });
        }

        /// <summary>
        /// 移交操作，修改BD来源
        /// </summary>
        public void SetStaffJoinSource(int[] staffIds)
        {
            var newBDs = Assistants;
            if (newBDs == null && !newBDs.Any())
                return;
            // Only assistants whose StaffId is in staffIds get JoinSource 1. Others keep their
            // value.
            foreach (var assistant in newBDs.Where(a => staffIds.Contains(a.StaffId)))
            {
                assistant.JoinSource = 1;
            }
        }

        /// <summary>
        /// Every collection starts as an empty HashSet, so a new job can Add, Clear and Count
        /// without null checks. HashSet also rejects adding the same child object twice.
        /// </summary>
        public Job()
        {
            Languages = new HashSet<JobLanguage>();
            Managers = new HashSet<JobManager>();
            Assistants = new HashSet<JobAssistant>();
            JobCandidateResumeReports = new HashSet<JobCandidateResumeReport>();
            Memos = new HashSet<Memo>();
            Candidates = new HashSet<JobCandidate>();
            Attachments2 = new HashSet<Attachment2>();
            JobAttentions = new HashSet<JobAttention>();
            RewardJobLogs = new HashSet<RewardJobLog>();
            JobApplications = new HashSet<JobApplication>();
            JobDisplays = new HashSet<JobDisplay>();
            JobResumeReads = new HashSet<JobResumeRead>();
            JobResumeRsses = new HashSet<JobResumeRss>();
            ApplyJoinJobs = new HashSet<ApplyJoinJob>();
            CandidateDimissionDebts = new HashSet<CandidateDimissionDebt>();
            IndustryCircles = new HashSet<IndustryCircle>();
            ResumeReports = new HashSet<ResumeReport>();
            IncomeDetails = new HashSet<IncomeDetail>();
            PublishJobHistories = new HashSet<PublishJobHistory>();
            Industries = new HashSet<JobIndustry>();
            Locations = new HashSet<JobLocation>();
            Occupations = new HashSet<JobOccupation>();
            JobCooperations = new HashSet<JobCooperation>();
            JobConditions = new HashSet<JobCondition>();
            EntryCandidates = new HashSet<EntryCandidate>();
            JobRemarks = new HashSet<JobRemark>();
            JobFollows = new HashSet<JobFollow>();
            DeliveryCenterJobStatistics = new HashSet<DeliveryCenterJobStatistic>();
        }

        public int JobId { get; set; }
        public int? CreaterId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? ClientId { get; set; }
        public string Title { get; set; }
        public string StatusId { get; set; }
        public int SalaryFrom { get; set; }
        public int SalaryTo { get; set; }
        public short YearsExperience { get; set; }
        /// <summary>
        /// Divisor for the delivery rate. A value of 0 makes the rate 0.
        /// </summary>
        public short NumberOfHiring { get; set; }
        public string Department { get; set; }
        public string ReportTo { get; set; }
        public short AgeFrom { get; set; }
        public short AgeTo { get; set; }
        public string GenderId { get; set; }
        public string EducationLevelId { get; set; }
        public string Description { get; set; }
        public string CompanyDescription { get; set; }
        public DateTime LastUpdated { get; set; }
        public int ImportantStatus { get; set; }
        public DateTime LastCommunicationTime { get; set; }
        public int TuiJian { get; set; }
        public int MianShi { get; set; }
        public int Offer { get; set; }
        /// <summary>
        /// Written by UpdateCandidatesCount. It is not updated when Candidates change by any other
        /// route.
        /// </summary>
        public int RuZhi { get; set; }
        public int RenXuan { get; set; }
        public int RewardStatus { get; set; }
        public DateTime RewardTime { get; set; }
        /// <summary>
        /// Stored as a fraction after SetRewardRatio, for example 0.15 rather than 15.
        /// </summary>
        public decimal RewardRatio { get; set; }
        public string RewardExplain { get; set; }
        public int WarrantyPeriod { get; set; }
        public bool IsPublic { get; set; }
        public string JobKeyWord { get; set; }
        public string JobHighlights { get; set; }
        public string JobRequirement { get; set; }
        public int? Subordinates { get; set; }
        public int? EnterExamination { get; set; }
        public string MajorRequirement { get; set; }
        public string Treatment { get; set; }
        public int DayNum { get; set; }
        public int ThreeNum { get; set; }
        public int WeekNum { get; set; }
        public int FifteenNum { get; set; }
        public int MonthNum { get; set; }
        public string IndustryIntroduction { get; set; }
        public string Competition { get; set; }
        public int EmergencyLevel { get; set; }
        public int RecruitReason { get; set; }
        public string RecruitReasonDesc { get; set; }
        public string FormerDesc { get; set; }
        public int CooperativeHeadhunters { get; set; }
        public string CooperativeHeadhuntersDesc { get; set; }
        public string RecruitProgress { get; set; }
        public string TeamSituation { get; set; }
        public string AssessmentStandard { get; set; }
        public string Responsibilities { get; set; }
        public string JobAnalysis { get; set; }
        public int InterviewRound { get; set; }
        public string InterviewProcess { get; set; }
        public string InterviewRequirement { get; set; }
        public string CharacterTrait { get; set; }
        public string FineIndex { get; set; }
        public string SearchChannel { get; set; }
        public string TargetCorp { get; set; }
        public string ExcludedRange { get; set; }
        public string Remarks { get; set; }
        public string ReportDesc { get; set; }
        public int JobDraft { get; set; }
        public int JobProgress { get; set; }
        public DateTime? ReleaseTime { get; set; }
        public DateTime? AutoKillTime { get; set; }
        /// <summary>
        /// Cached copy of the computed rate. It changes only through InitDeliveryRate or by direct
        /// assignment.
        /// </summary>
        public decimal DeliveryRate { get; set; }
        public string NoPublishReason { get; set; }
        public int ReckonIncomeFrom { get; set; }
        public int ReckonIncomeTo { get; set; }
        public bool IsPutOn { get; set; }
        public bool IsLimit { get; set; }
        public int LimitWorkYear { get; set; }
        public int LimitOrderCount { get; set; }
        public int LimitPerformance { get; set; }
        public int FeedbackCycle { get; set; }
        public DateTime OffTime { get; set; }
        public int JobSourceType { get; set; }
        public string PutDownReason { get; set; }
        public bool MessageProcessed { get; set; }
        public bool HadCandidate { get; set; }
        public int ContractJobAmountId { get; set; }
        public int CheckStatus { get; set; }
        public int ClientContractId { get; set; }
        public int FreshGraduateRequire { get; set; }
        /// <summary>
        /// Written only by UpdateFinalRuZhi.
        /// </summary>
        public int FinalRuZhi { get; set; }
        public DateTime OpenJobTime { get; set; }
        /// <summary>
        /// Checked against JobStatus.IsContinuingStatus when a cooperation is restored.
        /// </summary>
        public int SubStatusId { get; set; }
        public int KeHuFouJue { get; set; }
        public int LiZhi { get; set; }
        public int SearchSuggestion { get; set; }
        public DateTime? RepushDate { get; set; }

        public virtual Client Client { get; set; }
        public virtual Staff Creater { get; set; }
        public virtual ICollection<JobLanguage> Languages { get; set; }
        public virtual ICollection<JobManager> Managers { get; set; }
        public virtual ICollection<JobAssistant> Assistants { get; set; }
        public virtual ICollection<JobCandidateResumeReport> JobCandidateResumeReports { get; set; }
        public virtual ICollection<Memo> Memos { get; set; }
        public virtual ICollection<JobCandidate> Candidates { get; set; }
        public virtual ICollection<Attachment2> Attachments2 { get; set; }
        public virtual ICollection<JobAttention> JobAttentions { get; set; }
        public virtual ICollection<RewardJobLog> RewardJobLogs { get; set; }
        public virtual ICollection<JobApplication> JobApplications { get; set; }
        public virtual ICollection<JobDisplay> JobDisplays { get; set; }
        public virtual ICollection<JobResumeRead> JobResumeReads { get; set; }
        public virtual ICollection<JobResumeRss> JobResumeRsses { get; set; }
        public virtual ICollection<ApplyJoinJob> ApplyJoinJobs { get; set; }
        public virtual ICollection<CandidateDimissionDebt> CandidateDimissionDebts { get; set; }
        public virtual ICollection<IndustryCircle> IndustryCircles { get; set; }
        public virtual ICollection<ResumeReport> ResumeReports { get; set; }
        public virtual ICollection<IncomeDetail> IncomeDetails { get; set; }
        public virtual ICollection<PublishJobHistory> PublishJobHistories { get; set; }
        public virtual ICollection<JobIndustry> Industries { get; set; }
        public virtual ICollection<JobLocation> Locations { get; set; }
        public virtual ICollection<JobOccupation> Occupations { get; set; }
        public virtual ICollection<JobCooperation> JobCooperations { get; set; }
        public virtual ICollection<JobCondition> JobConditions { get; set; }
        public virtual ICollection<EntryCandidate> EntryCandidates { get; set; }
        public virtual ICollection<JobRemark> JobRemarks { get; set; }
        public virtual ICollection<JobFollow> JobFollows { get; set; }
        public virtual ICollection<DeliveryCenterJobStatistic> DeliveryCenterJobStatistics { get; set; }
    }
}
