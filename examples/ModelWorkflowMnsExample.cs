using System;
using System.IO;
using Jalnenex.HeadHunter.Model.Domain.Workflow;
using Newtonsoft.Json.Linq;

namespace Examples
{
    /// <summary>
    /// ModelWorkflowMns send &lt;message.json&gt;: puts the JSON object on the workflow-merge queue (WorkflowMergeMNS,
    /// on the MNS stand-in in the MNSEndpoint folder). ModelWorkflowMns receive: takes every waiting message off
    /// the queue, prints it and deletes it, so a second process sees what the first one sent.
    /// </summary>
    public static class ModelWorkflowMnsExample
    {
        public static void Run(string[] args)
        {
            var mns = new WorkflowMergeMNS();
            if (args[0] == "send")
            {
                mns.SendMessage(JObject.Parse(File.ReadAllText(args[1])));
                Console.WriteLine("sent; {0} message(s) waiting", mns.GetActiveMessageCount());
                return;
            }
            var messages = mns.GetBatchMessage(16);
            foreach (var m in messages)
            {
                Console.WriteLine(m.body);
                mns.DeleteMessage(m.receiptHandle);
            }
            Console.WriteLine("received {0}; {1} message(s) waiting", messages.Count, mns.GetActiveMessageCount());
        }
    }
}
