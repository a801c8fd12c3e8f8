/*
 * Creates one shared AskIndexService and, in the static constructor, registers the question and
 * answer cores under the SolrServerUrl app setting. That setup runs before GetInstance first
 * returns.
 */
using CommonServiceLocator;
using SolrNet;
using System.Configuration;

namespace HeadHunter.AskIndex
{
    public static class SingletonAsk
    {
        private static readonly AskIndexService Service;
        private static readonly string ServerUrl;
        static SingletonAsk()
        {
            Service = new AskIndexService();
            ServerUrl = ConfigurationManager.AppSettings["SolrServerUrl"];
            Startup.Init<QuestionIndex>(string.Format("{0}/question", ServerUrl)); 
            Startup.Init<AnswerIndex>(string.Format("{0}/answer", ServerUrl));
        }

        public static AskIndexService GetInstance()
        {
            return Service;
        }
    }
}
