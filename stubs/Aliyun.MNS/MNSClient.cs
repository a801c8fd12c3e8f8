// Stand-in for the Aliyun MNS SDK (Aliyun.MNS): MNSClient and Queue with only the members that
// HeadHunter.FrameWork.AluyunMNS calls. The queue service can't be had here, so the "endpoint" is a
// local folder: each queue is a sub-folder and each message a file in it, so a producer and a
// consumer in two processes on this machine see the same queue.
using System;
using System.IO;

namespace Aliyun.MNS
{
    public class MNSClient
    {
        private readonly string folder;

        /// <summary>
        /// endpoint: the folder that holds the queues. The keys are not checked.
        /// </summary>
        public MNSClient(string accessKeyId, string secretAccessKey, string endpoint)
        {
            folder = endpoint;
        }

        public Queue GetNativeQueue(string queueName)
        {
            var dir = Path.Combine(folder, queueName);
            Directory.CreateDirectory(dir);
            return new Queue(dir);
        }
    }
}
