/*
 * Builds a Staff object graph from a JSON file, prints its role, permission and manager checks,
 * then initialises its credit and applies a list of signed credit changes, printing each outcome
 * and finally the tips. The roles are attached before any check runs, so GetRoleIds and
 * HasPermission see them. InitStaffCredit runs before the Credit list, and the score is read back
 * after each change.
 */
using System;
using System.IO;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Newtonsoft.Json.Linq;

namespace Examples
{
    /// <summary>
    /// ModelStaff &lt;staff.json&gt;: the Jalnenex.HeadHunter.Model staff checks and R-currency credit for a staff member read from a JSON
    /// object with StaffId, PositionId, RolePermissions ({"roleId": [permission...]}), OpenedRegion (bool),
    /// Check ([permission...]) and Credit (["+20 remark", "-50 remark", ...]).
    /// </summary>
    public static class ModelStaffExample
    {
        public static void Run(string[] args)
        {
            var json = JObject.Parse(File.ReadAllText(args[0]));
            // PositionId is read as int?, so an absent or null PositionId leaves it null.
            var staff = new Staff { StaffId = (int)json["StaffId"], PositionId = (int?)json["PositionId"] };
            // A missing RolePermissions, or one that is not an object, falls back to an empty
            // JObject and adds no roles.
            foreach (var role in (json["RolePermissions"] as JObject ?? new JObject()).Properties())
            {
                // Property names are role ids as text, so "12" becomes role 12; a non-numeric name
                // throws FormatException.
                var r = new Role { Id = int.Parse(role.Name) };
                foreach (var p in role.Value) r.Permissions.Add(new RolePermission { RoleId = r.Id, Permission = (int)p });
                // The StaffRole holds both the RoleId and the Role instance, so checks can reach
                // the permissions through the Role.
                staff.StaffRoles.Add(new StaffRole { RoleId = r.Id, Role = r, StaffId = staff.StaffId });
            }
            // Only an explicit true adds a region; false, null or a missing key leaves Regions
            // empty.
            if ((bool?)json["OpenedRegion"] == true) staff.Regions.Add(new Region { IsOpend = 1 });

            Console.WriteLine("roles: {0}", string.Join(",", staff.GetRoleIds()));
            foreach (var p in json["Check"] ?? new JArray())
                Console.WriteLine("HasPermission({0}): {1}", (int)p, staff.HasPermission((int)p));
            Console.WriteLine("IsRegionManager: {0}, IsStrategicManager: {1}", staff.IsRegionManager(), staff.IsStrategicManager());

            staff.InitStaffCredit();
            Console.WriteLine("credit after init: {0}", staff.StaffCredit == null ? "(no registration rule)" : staff.StaffCredit.CreditScore.ToString());
            foreach (string op in json["Credit"] ?? new JArray())
            {
                // A split count of 2 keeps the whole remark, so "-50 late report" gives "-50" and
                // "late report".
                var parts = op.Split(new[] { ' ' }, 2);
                // The sign is stripped, so the amount is never negative: "+20" gives 20 and "-50"
                // gives 50. The sign is read again on the next line to choose the method.
                var amount = decimal.Parse(parts[0].TrimStart('+', '-'));
                var remark = parts.Length > 1 ? parts[1] : null;
                // A leading "-" removes credit; anything else adds it, including an unsigned "20".
                var ok = parts[0].StartsWith("-") ? staff.RemoveStaffCredit(amount, staff.StaffId, 0, remark: remark) : staff.AddStaffCredit(amount, staff.StaffId, 0, remark: remark);
                Console.WriteLine("{0}: {1}, credit {2}{3}", op, ok ? "done" : "refused", staff.StaffCredit.CreditScore, ok ? "" : " (" + staff.ErrorMessage + ")");
            }
            // A ScoreType of 1 prints as "+", and any other value prints as "-".
            foreach (var tip in staff.Tips) Console.WriteLine("tip: {0} {1}", tip.ScoreType == 1 ? "+" : "-", tip.Description);
        }
    }
}
