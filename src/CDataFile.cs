namespace TeldeRel.Poker
{
    /// <summary>
    /// No access modifier, so this class is internal to its assembly.
    /// </summary>
    class CDataFile
    {
    }
}
