/*
 * Reads a tab-separated file of questions and adds each question and its answers to the index
 * returned by SingletonAsk.GetInstance. It then runs one keyword search and prints each hit with
 * its answers.
 */
using System;
using System.IO;
using System.Linq;
using HeadHunter.AskIndex;

namespace Examples
{
    /// <summary>AskIndex &lt;questions.tsv&gt; &lt;keywords&gt;: each line "title[TAB]answer..." is indexed as a question with its
    /// answers (ids q1, q1-a1, ...), then the questions whose title holds the keywords are printed with their answers.</summary>
    public static class AskIndexExample
    {
        public static void Run(string[] args)
        {
            var ask = SingletonAsk.GetInstance();
            // Blank and whitespace-only lines are removed before numbering, so ids follow the kept
            // lines: the third non-blank line becomes q3.
            var lines = File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0).ToArray();
            for (var i = 0; i < lines.Length; i++)
            {
                var parts = lines[i].Split('\t');
                var id = "q" + (i + 1);
                // The first field fills Title, TitleStr and Content alike.
                ask.AddQuestion(new QuestionIndex { Id = id, Title = parts[0], TitleStr = parts[0], Content = parts[0], Status = 1, CreatedTime = DateTime.Now });
                // Answer ids follow field position: the second and third fields of q3 become q3-a1
                // and q3-a2. A line with no tab adds a question with no answers.
                for (var j = 1; j < parts.Length; j++)
                    ask.AddAnswer(new AnswerIndex { Id = id + "-a" + j, QuestionId = id, Content = parts[j], Status = 1, CreatedTime = DateTime.Now });
            }
            // Only page 1 with page size 20 is requested, ordered by "replycount" descending;
            // args[1] is the keyword text.
            var found = ask.SelectQuestion(new SearchQuery { Page = 1, PageSize = 20, Keywords = args[1], Order = new OrderBy { OrderItem = "replycount", Da = DescAsc.DESC } });
            Console.WriteLine("{0} question(s) match \"{1}\"", found.TotalCount, args[1]);
            foreach (var q in found.Data)
            {
                Console.WriteLine("{0}: {1} ({2} answers)", q.Id, q.Title, q.ReplyCount);
                foreach (var a in ask.SelectAnswers(new SearchAnswerQuery { QuestionId = q.Id, Page = 1, PageSize = 20 }).Data)
                    Console.WriteLine("  {0}: {1}", a.Id, a.Content);
            }
        }
    }
}
