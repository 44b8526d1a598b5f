/*
 * A class with no members; the tests pass an empty list as SetData's logs.
 */
namespace Obsalin.Prop
{
    public class Log
    {
    }
}
