/*
 * Lists the string codes for staff status and checks whether an input is one of them.
 */
namespace Jalnenex.HeadHunter.Model {
  using System.Linq;

  public static class StaffStatus {
    public const string Normal = "0"; //正常
    public const string Closed = "1"; //关闭

    public static readonly string[] Values =
      new[]
        {
          Normal,
          Closed
        };

    /// <summary>
    /// Uses ordinal string equality. Null and any other string return false.
    /// </summary>
    public static bool IsValueDefined(string input) {
      return Values.Any(a => a == input);
    }
  }
}
