/*
 * Carries one odds calculation both ways: the caller fills in the game, the cards, the player
 * count and the minimum-opponent settings, and the object is binary-serialised and sent. The copy
 * that comes back is a new instance holding the win and draw results, the game count, the error
 * flag and the odds table. Because the class is [Serializable], every field travels with it,
 * including the nested ArrayLists and the CCard arrays, so each field is part of what both ends
 * must read alike.
 */
using System;
using System.Collections;

namespace TeldeRel.Poker
{
    /// <summary>
    /// The request that FormGame.Calculate sends to the web service, and the service's answer in
    /// the same object.
    /// </summary>
    [Serializable]
    public class CCalcInfo
    {
        private int m_GameType;
        private CCard[] m_CardsPlayer1;
        private CCard[] m_CardsPlayer2;
        private CCard[] m_CardsCommunity;
        private CCard[] m_CardsReplaced;
        private int m_PlayersCount;
        private int m_MinOppFunk;
        private double m_MinOppHand;

        /// <summary>
        /// From here down are the answer fields; a fresh instance holds 0, 0, 0 and false in them
        /// until a reply fills them.
        /// </summary>
        private double m_WinResult;
        private double m_DrawResult;
        private int m_GamesCount;
        private bool m_IsError;
        // 9 hand categories by 4 columns of boxed doubles, column 0 unused. It starts at 0.0:
        // the service fills it in place, and an error reply leaves it so.
        private ArrayList m_OddsToGetResult = new ArrayList();

        /// <summary>
        /// Builds all 9 rows up front, each its own ArrayList of four 0.0 values, so a reader can
        /// index any row and column without checking for a missing entry.
        /// </summary>
        public CCalcInfo()
        {
            for (int r = 0; r < 9; r++)
            {
                // Each 0.0 is boxed as object, so reading a cell needs an unboxing cast to double,
                // as in (double)((ArrayList)odds[r])[c]; casting to float or int instead throws
                // InvalidCastException.
                m_OddsToGetResult.Add(new ArrayList(new object[] { 0.0, 0.0, 0.0, 0.0 }));
            }
        }

        public int GameType
        {
            get { return m_GameType; }
            set { m_GameType = value; }
        }

        public CCard[] CardsPlayer1
        {
            // Returns the stored array itself, so changing its elements through this reference
            // changes this object's cards.
            get { return m_CardsPlayer1; }
            set { m_CardsPlayer1 = value; }
        }

        public CCard[] CardsPlayer2
        {
            get { return m_CardsPlayer2; }
            set { m_CardsPlayer2 = value; }
        }

        public CCard[] CardsCommunity
        {
            get { return m_CardsCommunity; }
            set { m_CardsCommunity = value; }
        }

        public CCard[] CardsReplaced
        {
            get { return m_CardsReplaced; }
            set { m_CardsReplaced = value; }
        }

        public int PlayersCount
        {
            get { return m_PlayersCount; }
            set { m_PlayersCount = value; }
        }

        public int MinOppFunk
        {
            get { return m_MinOppFunk; }
            set { m_MinOppFunk = value; }
        }

        public double MinOppHand
        {
            get { return m_MinOppHand; }
            set { m_MinOppHand = value; }
        }

        public double WinResult
        {
            get { return m_WinResult; }
            set { m_WinResult = value; }
        }

        public double DrawResult
        {
            get { return m_DrawResult; }
            set { m_DrawResult = value; }
        }

        public int GamesCount
        {
            get { return m_GamesCount; }
            set { m_GamesCount = value; }
        }

        public bool IsError
        {
            get { return m_IsError; }
            set { m_IsError = value; }
        }

        /// <summary>
        /// There is no setter, so the list can't be swapped for another, but its rows and cells can
        /// be changed through the reference this returns.
        /// </summary>
        public ArrayList OddsToGetResult
        {
            get { return m_OddsToGetResult; }
        }
    }
}
