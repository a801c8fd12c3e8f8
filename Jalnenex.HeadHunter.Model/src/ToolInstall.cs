/*
 * Stores a ValParams string and int ValType for a staff id and job id, with remarks and a creation
 * time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class ToolInstall
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string ValParams { get; set; }
        public int ValType { get; set; }
        public string Remarks { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int JobId { get; set; }
    }
}
