/*
 * Holds one static table of four communication types. Each entry pairs an enum-based TypeId with a
 * display name and a page Url, and GetCommunicationes projects the table into LinkListItem entries
 * for display.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System.Collections.Generic;
    using System.Linq;

    using Jalnenex.HeadHunter.Model.ExtendModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 动态类型
    /// </summary>
    public class CommunicationType
    {
        public static readonly List<CommunicationType> CommunicationTypes = new List<CommunicationType> {
            new CommunicationType{TypeId=(int)CommunicationTypeEnum.Client,TypeName="客户回访",Url="/client/viewclient"},
            new CommunicationType{TypeId=(int)CommunicationTypeEnum.Job,TypeName="职位交流",Url="/apps/viewjob2.aspx"},
            new CommunicationType{TypeId=(int)CommunicationTypeEnum.Resume,TypeName="简历评语",Url="/resume/viewresume"},
            new CommunicationType{TypeId=(int)CommunicationTypeEnum.Candidate,TypeName="推荐提醒",Url="/job/viewcandidate"}
        };

        /// <summary>
        /// 类型
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        public string Url { get; set; }



        public static IEnumerable<LinkListItem> GetCommunicationes()
        {
            // Each LinkListItem gets the TypeId as a string in its Url field, not the page Url.
            // The Select is deferred, so the query runs over the static list again on each
            // enumeration.
            return CommunicationTypes.Select(c => new LinkListItem()
            {
                IsDisplay = true,
                Text = c.TypeName,
                Url = c.TypeId.ToString()
            });
        }
    }
}
