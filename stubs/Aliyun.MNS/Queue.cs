// Stand-in for the Aliyun MNS SDK's Queue. A message is the file "<visible-at ticks>-<id>.msg" in
// the queue's folder. Receiving renames the file to a later visible-at time (the visibility
// timeout), so it is hidden from other consumers until deleted or until that time passes; the new
// file name is the receipt handle. Renames are atomic, so two processes never receive the same
// message at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aliyun.MNS.Model;

namespace Aliyun.MNS
{
    public class Queue
    {
        private static readonly TimeSpan VisibilityTimeout = TimeSpan.FromSeconds(30);
        private readonly string dir;

        internal Queue(string dir)
        {
            this.dir = dir;
        }

        public void SendMessage(string messageBody)
        {
            var name = string.Format("{0:D19}-{1:N}", DateTime.UtcNow.Ticks, Guid.NewGuid());
            var tmp = Path.Combine(dir, name + ".tmp");
            File.WriteAllText(tmp, messageBody, Encoding.UTF8);
            File.Move(tmp, Path.Combine(dir, name + ".msg"));
        }

        /// <summary>
        /// Throws InvalidOperationException when no message is visible.
        /// </summary>
        public ReceiveMessageResponse ReceiveMessage()
        {
            var message = Receive(1).FirstOrDefault();
            if (message == null)
                throw new InvalidOperationException("No message is visible in the queue.");
            return new ReceiveMessageResponse { Message = message };
        }

        /// <summary>
        /// Up to batchSize visible messages; an empty list when there are none.
        /// </summary>
        public BatchReceiveMessageResponse BatchReceiveMessage(uint batchSize)
        {
            return new BatchReceiveMessageResponse { Messages = Receive(batchSize) };
        }

        public void DeleteMessage(string receiptHandle)
        {
            File.Delete(Path.Combine(dir, receiptHandle + ".msg"));
        }

        public GetQueueAttributesResponse GetAttributes()
        {
            var now = DateTime.UtcNow.Ticks;
            var active = Files().Count(f => VisibleAt(f) <= now);
            return new GetQueueAttributesResponse { Attributes = new QueueAttributes { ActiveMessages = (uint)active } };
        }

        private List<Message> Receive(uint max)
        {
            var result = new List<Message>();
            var now = DateTime.UtcNow.Ticks;
            foreach (var file in Files().Where(f => VisibleAt(f) <= now).OrderBy(f => f, StringComparer.Ordinal))
            {
                if (result.Count >= max)
                    break;
                var id = Path.GetFileNameWithoutExtension(file).Substring(20);
                var handle = string.Format("{0:D19}-{1}", now + VisibilityTimeout.Ticks, id);
                try
                {
                    File.Move(Path.Combine(dir, file), Path.Combine(dir, handle + ".msg"));
                }
                catch (IOException)
                {
                    continue; // taken by another consumer
                }
                result.Add(new Message
                {
                    ReceiptHandle = handle,
                    Body = File.ReadAllText(Path.Combine(dir, handle + ".msg"), Encoding.UTF8)
                });
            }
            return result;
        }

        private IEnumerable<string> Files()
        {
            return Directory.GetFiles(dir, "*.msg").Select(Path.GetFileName);
        }

        private static long VisibleAt(string file)
        {
            return long.Parse(file.Substring(0, 19));
        }
    }
}
