using System;

namespace Jalnenex.HeadHunter.Model
{
    public class QianyueAssessmentDetail : AssessmentDetail
    {
        /// <summary>
        /// Adds the client fields to the base comparison. A null ClientName matches only a null one.
        /// Doesn't override object.Equals or GetHashCode, so collections ignore it.
        /// </summary>
        public Boolean Equals(QianyueAssessmentDetail detail)
        {
            if (detail == null)
            {
                return false;
            }
            else
            {
                return base.Equals(detail) && this.ClientId == detail.ClientId && string.Equals(this.ClientName, detail.ClientName) && this.ClientStatus == detail.ClientStatus;
            }
        }

        public Int32 ClientId { get; set; }

        public String ClientName { get; set; }

        public String ClientStatus { get; set; }


        //导航属性

        public virtual Client Client { get; set; }

        public virtual Assessment Assessment { get; set; }
    }
}
