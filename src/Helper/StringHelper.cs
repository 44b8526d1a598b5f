using System;

namespace Obsalin.Helper
{
    public static class StringHelper
    {
        public static string Left(string s, int n)
        {
            return s.Substring(0, Math.Min(n, s.Length));
        }

        public static string Right(string s, int n)
        {
            return s.Substring(s.Length - Math.Min(n, s.Length));
        }

        /// <summary>
        /// The text between the first start and the next end after it; empty when either is missing.
        /// </summary>
        public static string GetBetween(string s, string start, string end)
        {
            int from = s.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
            {
                return "";
            }
            from += start.Length;
            int to = s.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : s.Substring(from, to - from);
        }
    }
}
