/*
 * Int codes for where income came from: 0 for a company and 1 for a person.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class IncomeSourceType
    {
        public const int FromCompany = 0;
        public const int FromPersonal = 0x1;

    
    }
}
