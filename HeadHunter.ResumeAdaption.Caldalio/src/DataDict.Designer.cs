namespace HeadHunter.ResumeAdaption {
    /// <summary>
    ///   A strongly-typed resource class for DataDict.resx: each table is "Caldalio code\tJalnenex code"
    ///   lines after one header line.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DataDict {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DataDict() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("HeadHunter.ResumeAdaption.DataDict", typeof(DataDict).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string EducationalStatus {
            get {
                return ResourceManager.GetString("EducationalStatus", resourceCulture);
            }
        }
        
        internal static string Gender {
            get {
                return ResourceManager.GetString("Gender", resourceCulture);
            }
        }
        
        internal static string Industry {
            get {
                return ResourceManager.GetString("Industry", resourceCulture);
            }
        }
        
        internal static string JobType {
            get {
                return ResourceManager.GetString("JobType", resourceCulture);
            }
        }
        
        internal static string LanguageLevel {
            get {
                return ResourceManager.GetString("LanguageLevel", resourceCulture);
            }
        }
        
        internal static string LanguageType {
            get {
                return ResourceManager.GetString("LanguageType", resourceCulture);
            }
        }
        
        internal static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        internal static string MBAStatus {
            get {
                return ResourceManager.GetString("MBAStatus", resourceCulture);
            }
        }
        
        internal static string ResumeWorkStatus {
            get {
                return ResourceManager.GetString("ResumeWorkStatus", resourceCulture);
            }
        }
    }
}
