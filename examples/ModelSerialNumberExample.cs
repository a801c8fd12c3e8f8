using System;
using System.Globalization;
using Jalnenex.HeadHunter.Model.DomainServices;

namespace Examples
{
    /// <summary>
    /// ModelSerialNumber &lt;prefix&gt; &lt;yyyy-MM-dd&gt; [seed] [count]: the next contract numbers that
    /// ClientContractSerialNumberBuilder gives for that month, starting from the seed (or from none).
    /// </summary>
    public static class ModelSerialNumberExample
    {
        public static void Run(string[] args)
        {
            var builder = new ClientContractSerialNumberBuilder(args[0], DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture));
            var seed = args.Length > 2 ? args[2] : string.Empty;
            var count = args.Length > 3 ? int.Parse(args[3]) : 3;
            for (var i = 0; i < count; i++)
            {
                seed = builder.GenerateNext(seed);
                Console.WriteLine(seed);
            }
        }
    }
}
