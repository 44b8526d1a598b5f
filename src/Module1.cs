/*
 * Stand-in for the program's own string hiding: SERT decodes nothing. It returns the text it is
 * given, passed once through UTF-8 only so that a lone surrogate half, which a display cannot
 * show, becomes U+FFFD instead of stopping the program.
 */
using System.Text;

namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(text));
        }
    }
}
