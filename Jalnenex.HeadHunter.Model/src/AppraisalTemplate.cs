/*
 * Represents an appraisal template with a name, round, mode text, state and serial number. The
 * full constructor sets the creation details once. UpdateAppraisalTemplate and TemplateDisable
 * each change only their own fields afterward.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class AppraisalTemplate : EntityBase
    {
        public int Id { get; set; }

        public string TName { get; set; }

        /// <summary>
        /// 1 月考评 2周 3天 
        /// </summary>
        public int TRound { get; set; }

        public string TModeText { get; set; }

        public int CreateStaffId { get; set; }

        public int TState { get; set; }

        /// <summary>
        /// 模板编号
        /// </summary>
        public string SerialNumber { get; set; }

        public DateTime CreateTime { get; set; }

        public AppraisalTemplate()
        {
        }

        public AppraisalTemplate(
            string tName,
            int tRound,
            string tModeText,
            int createStaffId,
            int tState,
            string serialNumber)
        {
            this.TName = tName;
            this.TRound = tRound;
            this.TModeText = tModeText;
            this.CreateStaffId = createStaffId;
            this.TState = tState;
            this.SerialNumber = serialNumber;
            // Uses local time from DateTime.Now and is set only here.
            this.CreateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Edits only the name, round and mode text, leaving state, creator, serial number and
        /// CreateTime intact. Returns the same instance so calls can be chained.
        /// </summary>
        public AppraisalTemplate UpdateAppraisalTemplate(
            string tName,
            int tRound,
            string tModeText)
        {
            this.TName = tName;
            this.TRound = tRound;
            this.TModeText = tModeText;
            return this;
        }

        /// <summary>
        /// Stores whatever state is passed, so the caller decides the value.
        /// </summary>
        public void TemplateDisable(int state)
        {
            this.TState = state;
        }
    }
}
