/*
 * Declares DateTimeIA, an empty public class in the TalreNia namespace.
 */
namespace TalreNia
{
    public class DateTimeIA
    {
    }
}
