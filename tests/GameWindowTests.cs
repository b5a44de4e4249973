/*
 * Drives the game window, FormGame, through its own controls and private fields inside Ui.Run, and
 * checks its layout, card entry, limits, odds table, backgrounds and help window. Each test builds
 * its own window with a logins count and shows it. It then clicks controls and reads fields by the
 * name strings given to Ui.Click and Ui.Get, so those strings must match the window's own names.
 * No service is started here, so nothing in this file reaches Calculate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TeldeRel.Poker.Tests
{
    public class GameWindowTests
    {
        [Fact]
        public void OpensInTheTallLayoutBuiltFromTheResources()
        {
            Ui.Run(() =>
            {
                // Logins 2, not the 0 of a new user, so the help window does not open by itself.
                FormGame form = new FormGame(2);
                form.Show();

                // 250 by 746 is the tall layout; the wide one, checked further down, is 746 by
                // 196.
                Assert.Equal(new Size(250, 746), form.Size);
                Panel numbers = Ui.Get<Panel>(form, "panelNumbers");
                // The rank pictures are picked by their name prefix; 13 of them, one per rank.
                PictureBox[] ranks = numbers.Controls.OfType<PictureBox>().Where(p => p.Name.StartsWith("picBox_Num")).ToArray();
                Assert.Equal(13, ranks.Length);
                // Starting at 1 compares each picture with the one before it: each must have an
                // image and start one pixel below its neighbour's Bottom, which leaves a one-pixel
                // gap down the column.
                for (int i = 1; i < ranks.Length; i++)
                {
                    Assert.NotNull(ranks[i].Image);
                    Assert.Equal(ranks[i - 1].Bottom + 1, ranks[i].Top);
                }
                // Nine visible slots and 8 players are what the default variant, index 0, shows,
                // as the next test also expects for game 0.
                Assert.Equal(9, Ui.Get<Panel>(form, "panelCards").Controls.OfType<PictureBox>().Count(p => p.Visible));
                Assert.Equal("8", Ui.Get<Label>(form, "lblPlayersCount").Text);
            });
        }

        [Fact]
        public void EachVariantLaysOutItsOwnCardSlots()
        {
            Ui.Run(() =>
            {
                FormGame form = new FormGame(2);
                form.Show();
                ComboBox games = Ui.Get<ComboBox>(form, "cboGameType");
                // Visible slots and default player count per variant index; index 2 has 10 slots,
                // the two five-card hands the Five Card Draw test enters.
                int[] slots = { 9, 13, 10, 14 };
                string[] players = { "8", "8", "5", "6" };

                // Counting down from 3 changes the selection at every step, the last one included,
                // which brings back the default index 0.
                for (int game = 3; game >= 0; game--)
                {
                    // Raised before each change, as every test here does before it sets
                    // SelectedIndex.
                    Ui.Raise(games, "OnClick", EventArgs.Empty);
                    games.SelectedIndex = game;

                    Assert.Equal(slots[game], Ui.Get<Panel>(form, "panelCards").Controls.OfType<PictureBox>().Count(p => p.Visible));
                    Assert.Equal(players[game], Ui.Get<Label>(form, "lblPlayersCount").Text);
                }
            });
        }

        [Fact]
        public void CardsGoIntoTheNextEmptySlotAndOnlyOnce()
        {
            Ui.Run(() =>
            {
                FormGame form = new FormGame(2);
                form.Show();
                List<CCard> player = Ui.Get<List<CCard>>(form, "m_CardsPlayer1");
                List<CCard> board = Ui.Get<List<CCard>>(form, "m_CardsCommunity");
                List<string> texts = new List<string>();

                Ui.EnterCard(form, "A", 0);
                Ui.EnterCard(form, "K", 1);
                // Ace comes back as Number 1 and king as 13, and suit indexes 0 and 1 as Kind 1
                // and 2, one above the index passed in.
                Assert.Equal(new[] { 1, 13 }, player.Select(c => c.Number));
                Assert.Equal(new[] { 1, 2 }, player.Select(c => c.Kind));
                // The ace of suit 0 in slot 1 is shown with the first open-card image.
                Assert.Same(Ui.Get<List<Image>>(form, "m_ImagesCardsOpen")[0], Ui.Get<PictureBox>(form, "picBoxCard1").Image);

                // Entering the same king again gives one Duplicate Card message and places
                // nothing: the first board slot stays at Number 0.
                using (new Answerer(Ui.Answer("Duplicate Card", DialogResult.OK, texts)))
                {
                    Ui.EnterCard(form, "K", 1);
                }
                Assert.Single(texts);
                Assert.Equal(0, board[0].Number);

                // Right-click empties the slot, which is then the next one.
                Ui.RightClick(Ui.Get<PictureBox>(form, "picBoxCard1"));
                // Right-click sets the card's Number to 0 but keeps it in the list, so player[0]
                // is still that slot.
                Assert.Equal(0, player[0].Number);
                Ui.EnterCard(form, "Q", 2);
                // The queen fills the emptied first slot, not the one after the king.
                Assert.Equal(12, player[0].Number);

                // A click on an empty board slot makes it the next one.
                Ui.Raise(Ui.Get<PictureBox>(form, "picBoxCard5"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.EnterCard(form, "2", 3);
                // The two lands in the third board slot, so picBoxCard5 is that slot and board
                // slots start at picBoxCard3.
                Assert.Equal(new[] { 0, 0, 2, 0, 0 }, board.Select(c => c.Number));
            });
        }

        [Fact]
        public void OpponentsStayWithinTheirLimits()
        {
            Ui.Run(() =>
            {
                FormGame form = new FormGame(2);
                form.Show();
                Label players = Ui.Get<Label>(form, "lblPlayersCount");

                // Three clicks up from 8 stop at 10, and nine down from 10 stop at 2: the count is
                // clamped at both ends.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Click(form, "picBoxPlayersUp");
                }
                Assert.Equal("10", players.Text);
                for (int i = 0; i < 9; i++)
                {
                    Ui.Click(form, "picBoxPlayersDown");
                }
                Assert.Equal("2", players.Text);

                // The M sign swaps player 2's cards for a minimum opponent hand, high card up to
                // straight flush.
                Ui.Click(form, "picBoxM");
                // Player 2's card slot is hidden and the opponent-hand panel shown in its place.
                Assert.False(Ui.Get<PictureBox>(form, "picBoxCard11").Visible);
                Assert.True(Ui.Get<Panel>(form, "panelOppHand").Visible);
                // Ten clicks each way run past both ends, so the hand stops at index 8 at the top,
                // with the matching image of m_ImagesOppHand, and at 0 at the bottom.
                for (int i = 0; i < 10; i++)
                {
                    Ui.Click(form, "picBoxOppHandUp");
                }
                Assert.Equal(8, Ui.Get<int>(form, "m_OppHand"));
                Assert.Same(Ui.Get<List<Image>>(form, "m_ImagesOppHand")[8], Ui.Get<PictureBox>(form, "picBoxOppHand").Image);
                for (int i = 0; i < 10; i++)
                {
                    Ui.Click(form, "picBoxOppHandDown");
                }
                Assert.Equal(0, Ui.Get<int>(form, "m_OppHand"));
            });
        }

        [Fact]
        public void OddsTableIsShownAndHiddenForTexasAndOmahaOnly()
        {
            Ui.Run(() =>
            {
                FormGame form = new FormGame(2);
                form.Show();
                Panel odds = Ui.Get<Panel>(form, "panelOddsVertical");

                // In the default variant the table starts shown and its button toggles it.
                Assert.True(odds.Visible);
                Ui.Click(form, "picBoxOddsButton");
                Assert.False(odds.Visible);
                Ui.Click(form, "picBoxOddsButton");
                Assert.True(odds.Visible);

                ComboBox games = Ui.Get<ComboBox>(form, "cboGameType");
                Ui.Raise(games, "OnClick", EventArgs.Empty);
                // Choosing index 2 hides the table and its button, whatever state the toggle was
                // in.
                games.SelectedIndex = 2;
                Assert.False(odds.Visible);
                Assert.False(Ui.Get<PictureBox>(form, "picBoxOddsButton").Visible);
            });
        }

        [Fact]
        public void EachLayoutShowsABackgroundOfItsOwnShape()
        {
            Ui.Run(() =>
            {
                // A new user (logins 0) gets the help window by itself, beside the tall window.
                FormGame form = new FormGame(0);
                form.Show();
                // Background clicks change the image but keep it the size of the current layout;
                // the arrow swaps layouts, and the form and its background follow together.
                Size tall = new Size(250, 746);
                Size wide = new Size(746, 196);
                Assert.NotNull(Ui.Get<DlgHelp>(form, "m_HelpDialog"));
                Assert.Equal(tall, form.Size);
                Assert.Equal(tall, form.BackgroundImage.Size);

                Ui.Click(form, "picBoxBackground");
                Assert.Equal(tall, form.BackgroundImage.Size);
                Ui.Click(form, "picBoxArrow");
                Assert.Equal(wide, form.Size);
                Assert.Equal(wide, form.BackgroundImage.Size);
                Ui.Click(form, "picBoxBackground");
                Assert.Equal(wide, form.BackgroundImage.Size);
                Ui.Click(form, "picBoxArrow");
                Assert.Equal(tall, form.Size);
                Assert.Equal(tall, form.BackgroundImage.Size);

                // Close leaves the window no longer visible.
                Ui.Click(form, "picBoxClose");
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void HelpOpensBesideTheTallWindowAndClosesOnTheSecondClick()
        {
            Ui.Run(() =>
            {
                FormGame form = new FormGame(2);
                form.Show();
                PictureBox helpButton = Ui.Get<PictureBox>(form, "picBoxHelp");

                Ui.Click(form, "picBoxHelp");
                DlgHelp help = Ui.Get<DlgHelp>(form, "m_HelpDialog");
                Assert.True(help.Visible);
                // The help window's right edge meets the form's left edge, so it opens on the left
                // side.
                Assert.Equal(form.Left, help.Right);
                Assert.Equal(250, form.Width);

                Ui.Click(form, "picBoxHelp");
                // The second click empties the field, hides that help window and puts image 1 of
                // the control-box images back on the button.
                Assert.Null(Ui.Get<DlgHelp>(form, "m_HelpDialog"));
                Assert.False(help.Visible);
                Assert.Same(Ui.Get<List<Image>>(form, "m_ImagesControlBox")[1], helpButton.Image);

                // From the wide layout, help brings the tall one back.
                Ui.Click(form, "picBoxArrow");
                // From the wide layout a new help window is made, not the closed one reused, and
                // the width goes back to 250.
                Ui.Click(form, "picBoxHelp");
                DlgHelp second = Ui.Get<DlgHelp>(form, "m_HelpDialog");
                Assert.NotSame(help, second);
                Assert.True(second.Visible);
                Assert.Equal(250, form.Width);
            });
        }
    }
}
