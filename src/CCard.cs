using System;

namespace TeldeRel.Poker
{
    /// <summary>
    /// One card slot. Number runs 1..13 with 1 the Ace and 13 the King, and 0 marks an empty slot;
    /// Kind runs 1..4. Player is 1 for the player, 2 for the board, 3 for player 2 and -1 for a
    /// cleared entry; Index is the slot's position in its list.
    /// </summary>
    [Serializable]
    public class CCard
    {
        private int m_Number;
        private int m_Kind;
        private int m_Player;
        private int m_Index;

        public CCard(int number, int kind, int player, int index)
        {
            m_Number = number;
            m_Kind = kind;
            m_Player = player;
            m_Index = index;
        }

        public int Number
        {
            get { return m_Number; }
        }

        public int Kind
        {
            get { return m_Kind; }
        }

        public int Player
        {
            get { return m_Player; }
        }

        public int Index
        {
            get { return m_Index; }
        }
    }
}
