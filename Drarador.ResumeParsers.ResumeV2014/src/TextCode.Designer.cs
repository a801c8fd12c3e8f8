using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Drarador.ResumeParsers.ResumeV2014
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class TextCode
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal TextCode()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Drarador.ResumeParsers.ResumeV2014.TextCode", typeof(TextCode).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string EducationLevel
        {
            get { return ResourceManager.GetString("EducationLevel", resourceCulture); }
        }

        internal static string Gender
        {
            get { return ResourceManager.GetString("Gender", resourceCulture); }
        }

        internal static string Industry
        {
            get { return ResourceManager.GetString("Industry", resourceCulture); }
        }

        internal static string Job
        {
            get { return ResourceManager.GetString("Job", resourceCulture); }
        }

        internal static string JobHope
        {
            get { return ResourceManager.GetString("JobHope", resourceCulture); }
        }

        internal static string Language
        {
            get { return ResourceManager.GetString("Language", resourceCulture); }
        }

        internal static string Location
        {
            get { return ResourceManager.GetString("Location", resourceCulture); }
        }
    }
}
