/*
 * Stores a phone number with a code, the nullable time that code was set, a creation time and an
 * integer status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// HR login
    /// </summary>
    public class HrLogin
    {
        public int Id { get; set; }
        public string Phone { get; set; }
        public string Code { get; set; }
        public DateTime? CodeTime { get; set; }
        public DateTime CrreatTime { get; set; }
        public int Status { get; set; }
    }
}
