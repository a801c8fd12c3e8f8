/*
 * Dispatches the command line to an example class found by reflection. The first argument picks
 * the class whose name is that argument followed by "Example", and the remaining arguments go to
 * that class's Run method.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Examples
{
    /// <summary>
    /// Examples.exe &lt;name&gt; &lt;input...&gt; runs the static Run(string[]) of the class &lt;name&gt;Example.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Keys drop the "Example" suffix and compare case-insensitively, so "ocr" finds
            // OcrExample.
            var examples = typeof(Program).Assembly.GetTypes().Where(t => t.Name.EndsWith("Example")).ToDictionary(t => t.Name.Substring(0, t.Name.Length - "Example".Length), StringComparer.OrdinalIgnoreCase);
            Type example;
            if (args.Length == 0 || !examples.TryGetValue(args[0], out example))
            {
                Console.Error.WriteLine("usage: Examples.exe <" + string.Join("|", examples.Keys.OrderBy(k => k)) + "> <input...>");
                // Exit code 2 signals a missing or unknown example name.
                return 2;
            }
            // UTF-8 without a byte-order mark, so non-ASCII résumé text prints without a leading
            // BOM.
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            // Exceptions thrown inside Run arrive wrapped in TargetInvocationException.
            example.GetMethod("Run", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { args.Skip(1).ToArray() });
            return 0;
        }
    }
}
