/*
 * Derives an MBA flag from an education-type code, and an annual salary figure.
 */
namespace Brilavan.Adapter
{
	public partial class AdaptionHelper
	{
		public static string GetMBAStatus(string input)
		{
			if (string.IsNullOrEmpty(input))
			{
				return null;
			}

			switch (input)
			{
				case "020":
					return "1";
				default:
					return "0";
			}
		}

		public static int ParseSalary(SalaryInfo salaryInfo)
		{
            // No month count means 12: 10000 gives 120000.
            return salaryInfo.Salary * (salaryInfo.NumberOfMonths ?? 12);
		}
	}
}
