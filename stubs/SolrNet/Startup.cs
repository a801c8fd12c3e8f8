// Stand-in for SolrNet's Startup: Init<T>(url) opens the core for T and registers its ISolrOperations<T>
// with the CommonServiceLocator, where the callers fetch it. The url names the core's index folder on
// this machine (a relative one is taken from the application's base folder).
using System;
using System.Collections.Generic;
using System.IO;
using CommonServiceLocator;

namespace SolrNet
{
    public static class Startup
    {
        private static readonly Locator Container = new Locator();

        public static void Init<T>(string serverURL) where T : new()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, serverURL);
            lock (Container)
            {
                Container.Instances[typeof(ISolrOperations<T>)] = new SolrCore<T>(Path.GetFullPath(folder));
            }
            ServiceLocator.SetLocatorProvider(() => Container);
        }

        private class Locator : ServiceLocatorImplBase
        {
            public readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();

            protected override object DoGetInstance(Type serviceType, string key)
            {
                lock (this) return Instances[serviceType];
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                lock (this) return Instances.ContainsKey(serviceType) ? new[] { Instances[serviceType] } : new object[0];
            }
        }
    }
}
