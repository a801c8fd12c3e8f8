/*
 * Image record holding a URL, size and category, optionally tied to a staff member, client,
 * resume, resume report or background report. Its two logging methods map the category strings
 * "full", "big", "middle" and "small" to resume property codes and append add or update entries to
 * a ResumeEditLog, keyed by this picture's ResumeId and Id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class Picture
    {
		public Picture(){ 
			Url2=""; 
		} 

        /// <summary>
        /// Instance method that ignores this and returns a fresh Picture; Url2 is set to empty as
        /// the constructor does, and Id and the key fields keep their defaults.
        /// </summary>
        public Picture StaffPicture(Staff staff, string url, string category, int width, int height)
        {
            return new Picture
                {
                    Staff = staff,
                    Url = url,
                    Category = category,
                    Width = width,
                    Height = height,
                    Url2 = ""
                };
        }

		/// <summary>
		/// Only s.Category is read from the argument; the logged new value is this picture's Url.
		/// ResumeId.Value throws InvalidOperationException when ResumeId is null, but only once a
		/// category has matched.
		/// </summary>
		internal void CreateChangeOfAdd(ResumeEditLog log, Picture s)
		{
			int optId = 0;
			switch (s.Category)
			{
				case "full":
					optId = ResumePropertyCodeDefine.FullPictureUrl;
					break;
				case "big":
					optId = ResumePropertyCodeDefine.BigPictureUrl;
					break;
				case "middle":
					optId = ResumePropertyCodeDefine.MiddlePictureUrl;
					break;
				case "small":
					optId = ResumePropertyCodeDefine.SmallPictureUrl;
					break;
			}
			// An unknown or null category leaves optId at 0, so nothing is logged.
			if (optId > 0)
			{
				log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(optId, null, ResumeId.Value, Id, string.Empty, Url));
			}
		}

		/// <summary>
		/// this holds the old URL and s the new one. Categories match case-sensitively, a null
		/// s.Category throws NullReferenceException, and at most one branch fires because the four
		/// strings differ.
		/// </summary>
		internal void CreateChangeOfUpdate(ResumeEditLog log, Picture s)
		{
			//没有所谓的删除，照片只能更新
			if (s.Category.Equals("big"))
			{
				log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.BigPictureUrl, null, ResumeId.Value, Id, Url, s.Url));
			}
			if (s.Category.Equals("middle"))
			{
				log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.MiddlePictureUrl, null, ResumeId.Value, Id, Url, s.Url));
			}
			if (s.Category.Equals("small"))
			{
				log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.SmallPictureUrl, null, ResumeId.Value, Id, Url, s.Url));
			}
			if (s.Category.Equals("full"))
			{
				log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.FullPictureUrl, null, ResumeId.Value, Id, Url, s.Url));
			}
		}

        public int Id { get; set; }

        public int? ClientId { get; set; }

        public string Url { get; set; }

        public string Category { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int? StaffId { get; set; }

        public int? ResumeReportId { get; set; }

        public int? ResumeId { get; set; }

        public int? BackgroundReportId { get; set; }

        public string Url2 { get; set; }

        public virtual BackgroundReport BackgroundReport { get; set; }

        public virtual Client Client { get; set; }

        public virtual Resume Resume { get; set; }

        public virtual ResumeReport ResumeReport { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
