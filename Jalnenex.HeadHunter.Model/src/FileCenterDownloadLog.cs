/*
 * Records one download from the file center: the file entry's id, the staff member who downloaded
 * it and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 文件下载记录
    /// </summary>
    public class FileCenterDownloadLog
    {
        public int Id { get; set; }

        public int FileCenterId { get; set; }

        public int StaffId { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
