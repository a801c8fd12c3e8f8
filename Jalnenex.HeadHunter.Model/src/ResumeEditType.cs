/*
 * Int codes for the kind of resume edit: add 1, edit 2, delete 3.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ResumeEditType
    {
        public const int Add = 1;
        public const int Edit = 2;
        public const int Delete = 3;
    }
}
