/*
 * Renders any object graph as one line by recursion. Scalars print through ToString, enumerables
 * print as bracketed lists, and other objects print as their public properties.
 */
using System;
using System.Collections;
using System.Linq;

namespace Examples
{
    /// <summary>Prints what the résumé parsers return: objects as {Name=value; ...}, lists as [a, b].</summary>
    internal static class ResumeDump
    {
        internal static void Print(string name, object value)
        {
            Console.WriteLine("{0}: {1}", name, Format(value, 0));
        }

        internal static string Format(object value, int depth)
        {
            if (value == null)
            {
                return "(null)";
            }
            var type = value.GetType();
            // Strings are tested before IEnumerable; otherwise a string would print as a list of
            // its characters.
            if (value is string || type.IsPrimitive || type.IsEnum || value is DateTime || value is decimal)
            {
                return value.ToString();
            }
            var list = value as IEnumerable;
            if (list != null)
            {
                // Each item is formatted one level deeper, but lists themselves are expanded at
                // any depth.
                return "[" + string.Join(", ", list.Cast<object>().Select(v => Format(v, depth + 1))) + "]";
            }
            // An object more than four levels down prints only as its type name, which bounds the
            // recursion through nested objects.
            if (depth > 4)
            {
                return type.Name;
            }
            return "{" + string.Join("; ", type.GetProperties().Select(p => p.Name + "=" + Format(p.GetValue(value, null), depth + 1))) + "}";
        }
    }
}
