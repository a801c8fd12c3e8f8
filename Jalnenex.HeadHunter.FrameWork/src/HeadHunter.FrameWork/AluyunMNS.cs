/*
 * Wraps one Aliyun MNS queue, built from appSettings. It offers send, single and batch receive,
 * active-message count, and delete by receipt handle, each passed straight to the SDK queue. A
 * received message is handled and then removed through DeleteMessage with the receipt handle from
 * its receive response.
 */
using System.Configuration;
using System.IO;
using Aliyun.MNS;
using Aliyun.MNS.Model;

namespace HeadHunter.FrameWork
{
    /// <summary>
    /// 一个 MNS 队列。服务地址与密钥取自 appSettings 的 MNSEndpoint、MNSAccessKeyId、MNSAccessKeySecret；
    /// 未设 MNSEndpoint 时用临时目录下的 mns。
    /// </summary>
    public class AluyunMNS
    {
        private readonly Queue queue;

        public AluyunMNS(string queueName)
        {
            // The temp-folder fallback applies only when the MNSEndpoint key is absent. An empty
            // value is used as is.
            var endpoint = ConfigurationManager.AppSettings["MNSEndpoint"] ?? Path.Combine(Path.GetTempPath(), "mns");
            var client = new MNSClient(ConfigurationManager.AppSettings["MNSAccessKeyId"], ConfigurationManager.AppSettings["MNSAccessKeySecret"], endpoint);
            // Each instance builds its own client, so creating many instances repeats this setup.
            queue = client.GetNativeQueue(queueName);
        }

        public void SendMessage(string messageBody)
        {
            queue.SendMessage(messageBody);
        }

        public ReceiveMessageResponse GetMessage()
        {
            return queue.ReceiveMessage();
        }

        public BatchReceiveMessageResponse GetBatchMessage(uint batchSize)
        {
            return queue.BatchReceiveMessage(batchSize);
        }

        /// <summary>
        /// 可读消息数
        /// </summary>
        public uint GetActiveMessageCount()
        {
            // Makes a GetAttributes call to the service on each use and reads ActiveMessages from
            // the reply.
            return queue.GetAttributes().Attributes.ActiveMessages;
        }

        /// <summary>
        /// receiptHandle comes from the receive response of the message being removed.
        /// </summary>
        public void DeleteMessage(string receiptHandle)
        {
            queue.DeleteMessage(receiptHandle);
        }
    }
}
