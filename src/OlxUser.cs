/*
 * Holds the user data the site returns, under one data property.
 */
using Obsalin.Helper;
using Obsalin.Prop;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }

}
