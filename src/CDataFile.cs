/*
 * Declares an empty class with no members in the TeldeRel.Poker namespace.
 */
namespace TeldeRel.Poker
{
    class CDataFile
    {
    }
}
