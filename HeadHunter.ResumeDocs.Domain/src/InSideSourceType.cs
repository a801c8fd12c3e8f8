/*
 * Defines integer codes zero through four as static fields, with zero standing for an undefined
 * source.
 */
namespace HeadHunter.ResumeDocs.Domain
{
    public class InSideSourceType
    {
        public static int Undefined = 0;
        public static int ResumeHelper = 1;
        public static int EditResume = 2;
        public static int ResumeRequest = 3;
        public static int ManageResumeRequest = 4;
    }
}
