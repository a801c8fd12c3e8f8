/*
 * Defines integer codes for absence categories and groups them into arrays for full, none and half
 * deduction; the codes qita, chanjianjia and peichanjia are in none of the three arrays.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class AbsenceCategory
    {
        public const int shijia = 1;
        public const int bingjia = 2;
        public const int nianjia = 3;
        public const int hunjia = 4;
        public const int chanjia = 5;
        public const int qita = 6;
        public const int sangjia = 7;
        public const int chanjianjia = 8;
        public const int peichanjia = 10;

        public static readonly int[] FullDeduct = new int[] { shijia };
        public static readonly int[] NoneDeduct = new int[] { nianjia, chanjia, hunjia, sangjia };
        public static readonly int[] HalfDeduct = new int[] { bingjia};
    }
}
