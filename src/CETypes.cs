namespace TeldeRel.Poker
{
    /// <summary>
    /// Public with no members; only the implicit parameterless constructor exists.
    /// </summary>
    public class CETypes
	{
	}
}
