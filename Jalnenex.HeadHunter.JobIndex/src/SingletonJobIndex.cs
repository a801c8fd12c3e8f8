/*
 * Builds one shared JobIndexService in a static constructor, which runs once before first use, and
 * hands it out from GetIntance.
 */
using System.Configuration;
using SolrNet;

namespace Jalnenex.HeadHunter.JobIndex
{
    /// <summary>
    /// 类说明：初始化SolrNet连接
    /// </summary>
    public static class SingletonJobIndex
    {
        private static readonly JobIndexService Service;
        private static readonly string ServerUrl;
        static SingletonJobIndex()
        {
            Service = new JobIndexService();
            ServerUrl = ConfigurationManager.AppSettings["SolrServerUrl"];
            // SolrNet's Startup.Init maps JobIndex to the configured server URL plus "/job", once
            // per process here.
            Startup.Init<JobIndex>(string.Format("{0}/job", ServerUrl));
        }
        public static JobIndexService GetIntance()
        {
            return Service;
        }
    }
}
