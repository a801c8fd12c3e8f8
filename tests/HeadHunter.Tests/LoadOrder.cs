using System;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace HeadHunter.Tests
{
    /// <summary>
    /// Under Mono, EF6 finds the assembly that a res:// metadata path names by reading the names of the loaded
    /// assemblies up to that one, and the name of a satellite of a culture that Mono lacks (ICU4N's, which
    /// Lucene's SmartCn analyser loads) throws. Loading both contexts' assemblies first keeps them ahead.
    /// </summary>
    internal static class LoadOrder
    {
        [ModuleInitializer]
        internal static void LoadContextAssembliesFirst()
        {
            GC.KeepAlive(typeof(HeadHunter.ResumeDocs.ResumeDocEntities).Assembly);
            GC.KeepAlive(typeof(Jalnenex.HeadHunter.Model.HeadHunterEntities).Assembly);
        }
    }
}
