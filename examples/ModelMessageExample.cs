using System;
using System.Globalization;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.DomainServices;

namespace Examples
{
    /// <summary>
    /// ModelMessage staff &lt;status 0|1&gt; &lt;entry yyyy-MM-dd&gt; &lt;closed yyyy-MM-dd&gt; &lt;name&gt;: the text message of
    /// StaffShortMessageBuilder.Create. ModelMessage ruzhi &lt;step status&gt; &lt;candidate name&gt;: the message that
    /// JobCandidateMessageService.CreateRuzhiMessage sends the résumé owner (staff 1) from staff 2.
    /// </summary>
    public static class ModelMessageExample
    {
        public static void Run(string[] args)
        {
            if (args[0] == "staff")
            {
                Console.WriteLine(StaffShortMessageBuilder.Create(args[1], Date(args[2]), Date(args[3]), args[4]));
                return;
            }
            var owner = new Staff { StaffId = 1, Name = "owner" };
            var candidate = new JobCandidate { Id = 1, ContactName = args[2], Resume = new Resume { Staff = owner } };
            var step = new JobCandidateStep { Status = args[1], JobCandidate = candidate };
            var message = new JobCandidateMessageService(new Staff { StaffId = 2, Name = "sender" }, step).CreateRuzhiMessage();
            Console.WriteLine(message == null ? "(no message)" : message.Title + " / " + message.Body);
        }

        private static DateTime Date(string s) { return DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture); }
    }
}
