/*
 * Computes text similarity from Levenshtein edit distance, using two rolling rows instead of a
 * full matrix. Null is treated as empty. The result is 1 minus distance over the longer length.
 */
using System;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class Algorithms
    {
        /// <summary>
        /// 两段文字的相似度 0 到 1：1 - 编辑距离 / 较长者的长度；两者都为空时为 1
        /// </summary>
        public static double Levenshtein(string source, string target)
        {
            source = source ?? string.Empty;
            target = target ?? string.Empty;
            int n = source.Length, m = target.Length;
            if (n == 0 && m == 0)
                return 1;

            // prev holds the distances from the previous source prefix to every target prefix, and
            // starts at 0..m for an empty source.
            var prev = new int[m + 1];
            var curr = new int[m + 1];
            for (int j = 0; j <= m; j++)
                prev[j] = j;
            for (int i = 1; i <= n; i++)
            {
                curr[0] = i;
                for (int j = 1; j <= m; j++)
                {
                    int cost = source[i - 1] == target[j - 1] ? 0 : 1;
                    curr[j] = Math.Min(Math.Min(prev[j] + 1, curr[j - 1] + 1), prev[j - 1] + cost);
                }
                // The rows are swapped after each pass, so after the loop prev holds the last row.
                // That is why the result reads prev[m].
                var t = prev; prev = curr; curr = t;
            }
            // For example, "kitten" and "sitting" have distance 3 over length 7, giving 1 - 3/7 ≈
            // 0.571. One empty string against any non-empty one gives 0.
            return 1.0 - (double)prev[m] / Math.Max(n, m);
        }
    }
}
