/*
 * Holds one subscription for an OpenId and TemplateId, with its integer type and status and the
 * time and text of the message sent.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class SubscribeMessage
    {
        public int Id { get; set; }
        public string OpenId { get; set; }
        public string TemplateId { get; set; }
        public System.DateTime SubscribeTime { get; set; }
        public int SubscribeType { get; set; }
        public int Status { get; set; }
        public System.DateTime SendTime { get; set; }
        public string SendMessage { get; set; }
    }
}
