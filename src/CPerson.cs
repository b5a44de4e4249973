using System;

namespace TeldeRel.Poker
{
    /// <summary>
    /// What CEPWS.Info sends to the web service and reads back.
    /// </summary>
    [Serializable]
    public class CPerson
    {
    }
}
