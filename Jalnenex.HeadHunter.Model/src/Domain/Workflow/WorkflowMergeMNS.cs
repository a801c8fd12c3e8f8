/*
 * Sends objects as JSON text to one named message queue and reads them back as pairs of receipt
 * handle and raw body. Deserializing the body is left to the caller. Each instance owns its own
 * queue client, created in the constructor and used by every method. GetActiveMessageCount only
 * reports how many messages can be read and does not receive any.
 */
using Aliyun.MNS.Model;
using HeadHunter.FrameWork;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model.Domain.Workflow
{
    /// <summary>
    /// Wraps the "GALRONOR-WorkflowMerge" MNS queue. Payloads are JSON, and consumers must delete each
    /// message by its receipt handle after processing, or it becomes visible again.
    /// </summary>
    public class WorkflowMergeMNS
    {
        private AluyunMNS _mns;

        public WorkflowMergeMNS()
        {
            // The queue name is fixed here, so every instance talks to the same queue.
            _mns = new AluyunMNS("GALRONOR-WorkflowMerge");
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="o"></param>
        public void SendMessage(object o)
        {
            // Serializes with Json.NET's default settings, so null members are included and a
            // string argument is sent as a quoted JSON string.
            var messageBody = JsonConvert.SerializeObject(o);
            _mns.SendMessage(messageBody);
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        /// <returns></returns>
        public (string receiptHandle, string body) GetMessage()
        {
            // The default tuple is overwritten before return, so the result carries the handle and
            // body of the message just received.
            var result = default((string receiptHandle, string body));
            var receiveMessageResponse = _mns.GetMessage();
            var receiptHandle = receiveMessageResponse.Message.ReceiptHandle;
            var body = receiveMessageResponse.Message.Body;
            result = (receiptHandle, body);
            return result;
        }

        public List<(string receiptHandle, string body)> GetBatchMessage(uint batchSize)
        {
            var result = new List<(string receiptHandle, string body)>();
            var batchReceiveMessageResponse = _mns.GetBatchMessage(batchSize);
            // A null or empty batch yields an empty list, never null, so callers can loop over the
            // result without a check.
            if (batchReceiveMessageResponse.Messages == null || batchReceiveMessageResponse.Messages.Count == 0)
            {
                return result;
            }

            foreach (var message in batchReceiveMessageResponse.Messages)
            {
                var item = default((string receiptHandle, string body));
                var receiptHandle = message.ReceiptHandle;
                var body = message.Body;
                item = (receiptHandle, body);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// 获取可读消息数量
        /// </summary>
        /// <returns></returns>
        public uint GetActiveMessageCount()
        {
            return _mns.GetActiveMessageCount();
        }

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="receiptHandle"></param>
        public void DeleteMessage(string receiptHandle)
        {
            // Null or empty handles return at once and never reach the queue client.
            if (string.IsNullOrEmpty(receiptHandle))
            {
                return;
            }
            _mns.DeleteMessage(receiptHandle);
        }
    }
}
