/*
 * Adds no members; every member and behavior comes from uspGetReunion.
 */
namespace PeldeZa
{
    public class ENTGetReunion_Result : uspGetReunion
    {
    }
}
