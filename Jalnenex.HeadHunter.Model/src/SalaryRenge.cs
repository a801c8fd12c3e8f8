/*
 * A fixed list of annual salary bands. Each band has a lower and upper bound in units of 10,000
 * (万, as the labels show), a display text, and a string value from "1" to "9".
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class SalaryRenge
    {
        /// <summary>
        /// Neighbouring bands share a bound; for example, 10 ends the first band and starts the
        /// second, so the code that reads the list decides which band owns an edge. The last band
        /// pairs SalaryTo 0 with a label reading above 200, so a lookup comparing against SalaryTo
        /// has to handle that 0.
        /// </summary>
        public static readonly List<SalaryRenge> Renges = new List<SalaryRenge>()                                                  
                                                              {
                                                                  new SalaryRenge(0, 10, "10万以下", "1"),
                                                                  new SalaryRenge(10, 15, "10-15万", "2"),
                                                                  new SalaryRenge(15, 20, "15-20万", "3"),
                                                                  new SalaryRenge(20, 30, "20-30万", "4"),
                                                                  new SalaryRenge(30, 50, "30-50万", "5"),
                                                                  new SalaryRenge(50, 100, "50-100万", "6"),
                                                                  new SalaryRenge(100, 150, "100-150万", "7"),
                                                                  new SalaryRenge(150, 200, "150-200万", "8"),
                                                                  new SalaryRenge(200, 0, "200万以上", "9")
                                                              };

        public SalaryRenge(int salaryFrom, int salaryTo, string des, string val)
        {
            SalaryFrom = salaryFrom;
            SalaryTo = salaryTo;
            Text = des;
            Value = val;
        }

        public int SalaryFrom { get; set; }
        public int SalaryTo { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
