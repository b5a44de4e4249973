/*
 * Declares an empty public class in the TeldeRel.Poker namespace.
 */
namespace TeldeRel.Poker
{
    public class CETypes
	{
	}
}
