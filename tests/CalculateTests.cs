using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TeldeRel.Poker.Tests
{
    /// <summary>
    /// Calculate in the game window, through CEPWS and the EPWS proxy to the stand-in service.
    /// </summary>
    public class CalculateTests
    {
        /// <summary>
        /// Enters cards written as rank and suit, "A0 10 3": a card in the next empty slot each.
        /// </summary>
        private static void Enter(FormGame form, string cards)
        {
            foreach (string card in cards.Split(' '))
            {
                Ui.EnterCard(form, card.Substring(0, card.Length - 1), card[card.Length - 1] - '0');
            }
        }

        /// <summary>
        /// Deals, clicks Calculate with the stand-in service running, then checks the window.
        /// </summary>
        private static void Calculate(Action<FormGame> deal, Action<FormGame> check)
        {
            Ui.Run(() =>
            {
                EPWS.CServer service = Ui.StartService();
                try
                {
                    FormGame form = new FormGame(2);
                    form.Show();
                    deal(form);
                    Ui.Click(form, "picBoxCalculate");
                    check(form);
                }
                finally
                {
                    service.Stop();
                }
            });
        }

        private static void SetPlayers(FormGame form, int from, int to)
        {
            for (int i = to; i < from; i++)
            {
                Ui.Click(form, "picBoxPlayersDown");
            }
        }

        private static string Score(FormGame form)
        {
            return Ui.Get<Label>(form, "lblScore").Text;
        }

        [Fact]
        public void TexasDealWithEveryCardKnownIsWonExactly()
        {
            Calculate(form =>
            {
                SetPlayers(form, 8, 2);
                // AA against KK on a board that gives KK nothing.
                Enter(form, "A0 A1 22 73 90 J1 43 K0 K1");
            }, form =>
            {
                Assert.Equal("100.00", Score(form));
                // The odds table starts at a pair: the user holds one on the flop, turn and river.
                List<List<Label>> odds = Ui.Get<List<List<Label>>>(form, "m_ListOddsLabelsVertical");
                Assert.Equal(new[] { "100.00", "100.00", "100.00" }, odds[0].Select(l => l.Text));
                Assert.All(odds.Skip(1).SelectMany(row => row), l => Assert.Equal("0.00", l.Text));
            });
        }

        [Fact]
        public void WithNoServiceTheUserIsToldAndZerosAreShownTillATryAgainReachesIt()
        {
            Ui.Run(() =>
            {
                FormGame form = new FormGame(2);
                form.Show();
                SetPlayers(form, 8, 2);
                Enter(form, "A0 A1 22 73 90 J1 43 K0 K1");
                List<string> texts = new List<string>();

                using (new Answerer(Ui.Answer("Connection Error", DialogResult.OK, texts)))
                {
                    Ui.Click(form, "picBoxCalculate");
                }

                Assert.Single(texts);
                Assert.Equal("0.00", Score(form));
                Assert.All(Ui.Get<List<List<Label>>>(form, "m_ListOddsLabelsVertical").SelectMany(row => row), l => Assert.Equal("0.00", l.Text));

                // The same cards, tried again once the service runs, get its reply.
                EPWS.CServer service = Ui.StartService();
                try
                {
                    Ui.Click(form, "picBoxCalculate");
                }
                finally
                {
                    service.Stop();
                }
                Assert.Equal("100.00", Score(form));
            });
        }

        [Fact]
        public void ScoreShowsWinsOrWinsAndDrawsInPercentOrOneInN()
        {
            Calculate(form =>
            {
                SetPlayers(form, 8, 2);
                // A royal flush on the board: every deal is a draw.
                Enter(form, "21 31 A0 K0 Q0 J0 100 42 52");
            }, form =>
            {
                List<string> scores = new List<string> { Score(form) };
                Ui.Click(form, "picBoxWins");
                scores.Add(Score(form));
                Ui.Click(form, "picBoxPercent");
                scores.Add(Score(form));
                Ui.Click(form, "picBoxWins");
                scores.Add(Score(form));

                Assert.Equal(new[] { "0.00", "100.00", "1.00", "∞" }, scores);
            });
        }

        [Fact]
        public void TheRequestsOwnRulesAreDealtBy()
        {
            // Five Card Draw: the replaced ace is dealt to nobody, so three aces and a queen never
            // beat four kings.
            Calculate(form =>
            {
                ComboBox games = Ui.Get<ComboBox>(form, "cboGameType");
                Ui.Raise(games, "OnClick", EventArgs.Empty);
                games.SelectedIndex = 2;
                SetPlayers(form, 5, 2);
                Enter(form, "A0 A1 A2 Q3 A3 K0 K1 K2 K3 20");
                Ui.RightClick(Ui.Get<PictureBox[]>(form, "m_CardPicturesPlayer1")[4]);
            }, form => Assert.Equal("0.00", Score(form)));

            // M state: only deals where an opponent holds at least a straight count, and on this
            // board a straight beats the user's aces every time.
            Calculate(form =>
            {
                Ui.Click(form, "picBoxM");
                for (int i = 0; i < 4; i++)
                {
                    Ui.Click(form, "picBoxOppHandUp");
                }
                Enter(form, "A0 A1 22 73 90 J1 43");
            }, form =>
            {
                Assert.Equal("0.00", Score(form));
                Assert.True(Ui.Get<int>(form, "m_GamesCount") > 0);
            });
        }
    }
}
