/*
 * For each word, searches Tianyancha for companies and then looks up base info for each hit by its
 * name, which costs one extra request per company.
 */
using System;
using TianyanchaApi;

namespace Examples
{
    /// <summary>Tianyancha &lt;word&gt;...: the companies whose name holds each word, with the base info of each.</summary>
    public static class TianyanchaExample
    {
        public static void Run(string[] args)
        {
            foreach (var word in args)
            {
                var found = TianyanchaApiHelper.SearchObj(word);
                Console.WriteLine("{0}\t{1}\t{2} found", word, found.state, found.total);
                // A null data array is treated as empty, so a failed search prints only its
                // summary line.
                foreach (var company in found.data ?? new TianyanchaApiHelper.SearchResultData[0])
                {
                    var info = TianyanchaApiHelper.GetBaseInfoByNameObj(company.name);
                    // When error_code is 0 the line shows the credit code and registered location;
                    // otherwise it shows the reason.
                    Console.WriteLine("  {0}\t{1}\t{2}\t{3}\t{4}", company.id, company.name, company.legalPersonName, company.estiblishTime, info.error_code == 0 ? info.result.creditCode + "\t" + info.result.regLocation : info.reason);
                }
            }
        }
    }
}
