// Stand-in for the Aliyun MNS SDK's Aliyun.MNS.Model types that HeadHunter.FrameWork.AluyunMNS
// and its callers read.
using System.Collections.Generic;

namespace Aliyun.MNS.Model
{
    public class Message
    {
        public string Body { get; set; }
        public string ReceiptHandle { get; set; }
    }

    public class ReceiveMessageResponse
    {
        public Message Message { get; set; }
    }

    public class BatchReceiveMessageResponse
    {
        public List<Message> Messages { get; set; }
    }

    public class QueueAttributes
    {
        public uint ActiveMessages { get; set; }
    }

    public class GetQueueAttributesResponse
    {
        public QueueAttributes Attributes { get; set; }
    }
}
