/*
 * A class with no members; the tests put instances in SetData's results list.
 */
namespace Obsalin.Prop
{
    public class Lead
    {
    }
}
