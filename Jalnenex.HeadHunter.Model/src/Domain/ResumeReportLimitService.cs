/*
 * Records in a shared cache which report ids each staff member has added today. Once 100 distinct
 * ids are recorded for a staff member, viewing is refused for the rest of that day. Insert adds
 * ids, while CanView only reads the count and ignores which id is asked about.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model.Domain
{
    public class ResumeReportLimitService
    {
        private const int Limit = 100;

        private static string GetKey(int staffId)
        {
            // The date prefix makes a new key each day. For example, staff 7 on 3 April 2015 gets
            // the key 150403-7, so counts reset when the date changes.
            return string.Format("{0}-{1}",DateTime.Now.ToString("yyMMdd"), staffId);
        }

        public static void Insert(int staffId, int id)
        {
            var key = GetKey(staffId);
            var list = CacheUtitlty.Get<List<int>>(key) ?? new List<int>();

            if (list.Contains(id))
            {
                // A duplicate id returns before the cache write, so it neither grows the list nor
                // rewrites the entry, and the count stays one per distinct id.
                return; 
            }

            list.Add(id);
            CacheUtitlty.Insert(key, list, 24*60);
        }

        public static bool CanView(int staffId,int id)
        {
            var key = GetKey(staffId);

            if (!CacheUtitlty.Exist(key))
            {
                return true;    
            }

            var count = CacheUtitlty.Get<List<int>>(key)?.Count ?? 0;

            // With Limit ids recorded today, no further report can be viewed.
            if (count >= Limit)
            {
                return false;
            }

            return true;
        }
    }
}
