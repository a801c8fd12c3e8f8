/*
 * Holds one process-wide ResumeIndexService and sets up SolrNet for the resume core once, in the
 * static constructor, before any caller can reach the instance.
 */
using System.Configuration;
using SolrNet;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class SingletonResumeIndex
    {
        //静态的ResumeIndexService实例，在这个类创建时创建
        private static readonly ResumeIndexService Service;
        //获取配置文件中SorlServer的地址
        private static readonly string ServerUrl;

        /// <summary>
        /// 静态方法，在创建SingletonResumeIndex时创建ResumeIndexService实例
        /// </summary>
        static SingletonResumeIndex()
        {
             Service = new ResumeIndexService();
            ServerUrl = ConfigurationManager.AppSettings["SolrServerUrl"];
            // A setting value S gives the core address S/resume; if the setting is missing, the
            // result is just "/resume".
            Startup.Init<HeadHunter.ResumeIndex.ResumeIndex>(string.Format("{0}/resume", ServerUrl));
        }

        /// <summary>
        /// 获取ResumeIndexService实例的方法
        /// </summary>
        /// <returns></returns>
        public static ResumeIndexService GetIntance()
        {
           // Returns the same instance on every call.
           return Service; 
        }
    }
}
