/*
 * One file attached to a Kecheng, with its name, Url and an int Size, so sizes above 2147483647 do
 * not fit.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengFile
    {
        public int Id { get; set; }
        public int KeChengId { get; set; }
        public string FileName { get; set; }
        public string Url { get; set; }
        public int Size { get; set; }
        public DateTime CreateTime { get; set; }

        public virtual Kecheng Kecheng { get; set; }
    }
}
