/*
 * A class with no members, so its instances carry no data.
 */
namespace Obsalin.Prop
{
    public class LeadTarget
    {
    }
}
