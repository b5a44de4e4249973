// Stand-in for the EPWS web service, which can't be had here: computes the odds of a CCalcInfo by
// dealing the unknown cards at random many times and comparing the hands.
using System;
using System.Collections;
using System.Collections.Generic;
using TeldeRel.Poker;

namespace EPWS
{
    public static class COdds
    {
        /// <summary>
        /// Counted deals for one request.
        /// </summary>
        public const int Deals = 10000;

        /// <summary>
        /// Deals tried at most, so that a minimum opponent hand that rarely comes still answers.
        /// </summary>
        public const int MaxTries = 5 * Deals;

        private const int TEXAS_HOLDEM = 1;
        private const int OMAHA_HOLDEM = 2;
        private const int FIVE_CARD = 3;
        private const int SEVEN_STUD = 4;

        // Cards in each player's hand and on the board, by game type.
        private static readonly int[] ms_HandCards = { 0, 2, 4, 5, 7 };
        private static readonly int[] ms_BoardCards = { 0, 5, 5, 0, 0 };

        /// <summary>
        /// Fills in WinResult, DrawResult, GamesCount and OddsToGetResult, or sets IsError when the
        /// request can't be dealt.
        /// </summary>
        public static CCalcInfo Calculate(CCalcInfo info)
        {
            int game = info.GameType;
            if (game < TEXAS_HOLDEM || game > SEVEN_STUD)
            {
                info.IsError = true;
                return info;
            }

            int handCards = ms_HandCards[game];
            int boardCards = ms_BoardCards[game];
            bool minimum = info.MinOppFunk == 1;
            bool error = false;
            bool[] used = new bool[52];

            // hands[0] is the user's; in the "+" state hands[1] starts with player 2's known cards.
            int[][] hands = new int[Math.Max(info.PlayersCount, 1)][];
            for (int p = 0; p < hands.Length; p++)
            {
                CCard[] known = p == 0 ? info.CardsPlayer1 : (p == 1 && !minimum ? info.CardsPlayer2 : null);
                hands[p] = Place(known, handCards, used, ref error);
            }
            int[] board = Place(info.CardsCommunity, boardCards, used, ref error);
            // Replaced cards are out of the deck and dealt to nobody.
            Place(info.CardsReplaced, info.CardsReplaced == null ? 0 : info.CardsReplaced.Length, used, ref error);

            List<int> deck = new List<int>();
            for (int card = 0; card < 52; card++)
            {
                if (!used[card])
                {
                    deck.Add(card);
                }
            }

            List<int[]> slotArrays = new List<int[]>();
            List<int> slotIndexes = new List<int>();
            foreach (int[] cards in new List<int[]>(hands) { board })
            {
                for (int i = 0; i < cards.Length; i++)
                {
                    if (cards[i] < 0)
                    {
                        slotArrays.Add(cards);
                        slotIndexes.Add(i);
                    }
                }
            }

            if (error || slotArrays.Count > deck.Count)
            {
                info.IsError = true;
                return info;
            }

            Random random = new Random();
            int[] pool = deck.ToArray();
            int counted = 0;
            int wins = 0;
            int draws = 0;
            double[,] table = new double[9, 4];

            for (int tries = 0; tries < MaxTries && counted < Deals; tries++)
            {
                // A partial shuffle deals the unknown slots from what is left of the deck.
                for (int s = 0; s < slotArrays.Count; s++)
                {
                    int pick = s + random.Next(pool.Length - s);
                    int card = pool[pick];
                    pool[pick] = pool[s];
                    pool[s] = card;
                    slotArrays[s][slotIndexes[s]] = card;
                }

                int strongest = -1;
                for (int p = 1; p < hands.Length; p++)
                {
                    strongest = Math.Max(strongest, Best(game, hands[p], board, boardCards));
                }

                if (minimum && Category(strongest) < info.MinOppHand)
                {
                    continue;
                }

                counted++;
                int mine = Best(game, hands[0], board, boardCards);
                if (mine > strongest)
                {
                    wins++;
                }
                else if (mine == strongest)
                {
                    draws++;
                }

                // The user's hand with the first 3, 4 and 5 board cards: flop, turn and river; with
                // all 5 it is the hand already valued.
                for (int c = 1; c <= 3 && boardCards > 0; c++)
                {
                    table[Category(c == 3 ? mine : Best(game, hands[0], board, c + 2)), c]++;
                }
            }

            if (counted > 0)
            {
                info.WinResult = (double)wins / counted;
                info.DrawResult = (double)draws / counted;
            }
            info.GamesCount = counted;
            for (int r = 0; r < 9; r++)
            {
                for (int c = 1; c <= 3; c++)
                {
                    ((ArrayList)info.OddsToGetResult[r])[c] = table[r, c];
                }
            }
            return info;
        }

        /// <summary>
        /// The hand's cards as numbers 0..51 (rank 0..12 for 2..Ace, times 4, plus the suit), with
        /// -1 for an empty slot. A card out of range or one already used sets error.
        /// </summary>
        private static int[] Place(CCard[] cards, int count, bool[] used, ref bool error)
        {
            int[] slots = new int[count];
            for (int i = 0; i < count; i++)
            {
                slots[i] = -1;
                CCard card = cards != null && i < cards.Length ? cards[i] : null;
                if (card == null || card.Number == 0)
                {
                    continue;
                }
                if (card.Number < 1 || card.Number > 13 || card.Kind < 1 || card.Kind > 4)
                {
                    error = true;
                    continue;
                }

                int rank = card.Number == 1 ? 12 : card.Number - 2;
                slots[i] = rank * 4 + card.Kind - 1;
                error |= used[slots[i]];
                used[slots[i]] = true;
            }
            return slots;
        }

        /// <summary>
        /// The value of the best five-card hand: Texas Hold'em and Seven Card Stud take the best 5
        /// of all the cards, Omaha exactly 2 hand cards and 3 board cards, Five Card Draw its 5.
        /// </summary>
        private static int Best(int game, int[] hand, int[] board, int boardCount)
        {
            int best = -1;
            switch (game)
            {
                case TEXAS_HOLDEM:
                    int[] cards = new int[hand.Length + boardCount];
                    hand.CopyTo(cards, 0);
                    Array.Copy(board, 0, cards, hand.Length, boardCount);
                    return BestOfFive(cards);

                case OMAHA_HOLDEM:
                    for (int i = 0; i < hand.Length; i++)
                        for (int j = i + 1; j < hand.Length; j++)
                            for (int a = 0; a < boardCount; a++)
                                for (int b = a + 1; b < boardCount; b++)
                                    for (int c = b + 1; c < boardCount; c++)
                                        best = Math.Max(best, Evaluate(hand[i], hand[j], board[a], board[b], board[c]));
                    return best;

                default:
                    return BestOfFive(hand);
            }
        }

        private static int BestOfFive(int[] cards)
        {
            int best = -1;
            int n = cards.Length;
            for (int a = 0; a < n; a++)
                for (int b = a + 1; b < n; b++)
                    for (int c = b + 1; c < n; c++)
                        for (int d = c + 1; d < n; d++)
                            for (int e = d + 1; e < n; e++)
                                best = Math.Max(best, Evaluate(cards[a], cards[b], cards[c], cards[d], cards[e]));
            return best;
        }

        /// <summary>
        /// The hand category 0..8 (high card, pair, two pair, three of a kind, straight, flush, full
        /// house, four of a kind, straight flush) of a value from Evaluate.
        /// </summary>
        private static int Category(int value)
        {
            return value < 0 ? -1 : value >> 20;
        }

        /// <summary>
        /// Values a five-card hand: the category in the high bits, then the ranks that break ties,
        /// so a higher value is a stronger hand.
        /// </summary>
        private static int Evaluate(int c1, int c2, int c3, int c4, int c5)
        {
            int[] count = new int[13];
            count[c1 >> 2]++;
            count[c2 >> 2]++;
            count[c3 >> 2]++;
            count[c4 >> 2]++;
            count[c5 >> 2]++;
            bool flush = (c1 & 3) == (c2 & 3) && (c1 & 3) == (c3 & 3) && (c1 & 3) == (c4 & 3) && (c1 & 3) == (c5 & 3);

            // Ranks by how often they come, then by rank: a full house of kings over twos gives
            // K K K 2 2.
            int ranks = 0;
            int pairs = 0;
            int most = 0;
            int high = -1;
            int low = 13;
            for (int n = 4; n >= 1; n--)
            {
                for (int r = 12; r >= 0; r--)
                {
                    if (count[r] != n)
                    {
                        continue;
                    }
                    for (int k = 0; k < n; k++)
                    {
                        ranks = ranks * 13 + r;
                    }
                    pairs += n == 2 ? 1 : 0;
                    most = Math.Max(most, n);
                    high = Math.Max(high, r);
                    low = Math.Min(low, r);
                }
            }

            // A-2-3-4-5 is a straight with the five high.
            int straightHigh = -1;
            if (most == 1 && high - low == 4)
            {
                straightHigh = high;
            }
            else if (most == 1 && count[12] == 1 && count[0] == 1 && count[1] == 1 && count[2] == 1 && count[3] == 1)
            {
                straightHigh = 3;
            }

            int category;
            if (straightHigh >= 0)
            {
                category = flush ? 8 : 4;
                ranks = straightHigh;
            }
            else if (most == 4)
            {
                category = 7;
            }
            else if (most == 3)
            {
                category = pairs == 1 ? 6 : 3;
            }
            else if (flush)
            {
                category = 5;
            }
            else
            {
                category = pairs;
            }
            return (category << 20) | ranks;
        }
    }
}
