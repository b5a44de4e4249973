/*
 * Sets up and runs the card-table screen of the form. Each game choice lays out picture boxes for
 * player 1, player 2 and the community cards, then records which slot each box stands for. The
 * same code builds and fills a grid of odds labels. NewGame runs the chosen game's setup before
 * SetCardIndexes, because the index pass reads the picture arrays the setup has just filled.
 * OnCardClick turns a clicked box into a flat card position in m_CurrentCard. Calculate sends the
 * card lists to the web service and stores the returned win, draw and odds figures. DisplayScore
 * and SetOddsTable then show those figures as percentages or as reciprocal odds, following the
 * display, win-or-draw and opponent toggles.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using CCL.FcPoker;
using TeldeRel.Poker.Properties;

namespace TeldeRel.Poker
{
    public partial class FormGame : Form
    {
        /// <summary>
        /// Fills m_ImagesPinkCardsOpen with 52 face images in four blocks of 13 (lev, dimond, alle,
        /// tiltan), each running from A down to 2. An image's index is therefore block * 13 +
        /// offset, with A at offset 0. For example, pink_dimond_Q is at 13 + 2 = 15. Any code that
        /// indexes this list depends on this exact order.
        /// </summary>
        private void PopulateImagesPinkCardsOpen()
        {
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_A);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_K);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_Q);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_J);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_10);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_9);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_8);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_7);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_6);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_5);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_4);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_3);
            m_ImagesPinkCardsOpen.Add(Resources.pink_lev_2);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_A);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_K);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_Q);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_J);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_10);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_9);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_8);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_7);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_6);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_5);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_4);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_3);
            m_ImagesPinkCardsOpen.Add(Resources.pink_dimond_2);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_A);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_K);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_Q);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_J);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_10);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_9);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_8);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_7);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_6);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_5);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_4);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_3);
            m_ImagesPinkCardsOpen.Add(Resources.pink_alle_2);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_A);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_K);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_Q);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_J);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_10);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_9);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_8);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_7);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_6);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_5);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_4);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_3);
            m_ImagesPinkCardsOpen.Add(Resources.pink_tiltan_2);
        }

        /// <summary>
        /// Builds an 8-row by 3-column grid of odds labels on both the vertical and the horizontal
        /// panel. It keeps them in parallel nested lists indexed [row][column], which SetOddsTable
        /// writes into. The left position resets to 85 at each new row.
        /// </summary>
        private void PopulateOddsPanels()
        {
            int leftVertical = 85;
            int topVertical = 43;
            int leftHorizontal = 85;
            int topHorizontal = 29;
            for (int r = 0; r < 8; r++)
            {
                m_ListOddsLabelsVertical.Add(new List<Label>());
                m_ListOddsLabelsHorizontal.Add(new List<Label>());
                for (int c = 0; c < 3; c++)
                {
                    // Vertical panel: columns step 32 px from x=85 and rows step 18 px from y=43;
                    // row 2, column 1 sits at (117, 79).
                    Label lblVertical = AddLabelToPanel(this.panelOddsVertical, 14, leftVertical, topVertical, 32, 18, r + "-" + c);
                    m_ListOddsLabelsVertical[r].Add(lblVertical);
                    leftVertical += 32;
                    // Horizontal panel: rows are only 14 px apart, and the labels are 13 px high
                    // so they fit. Row 2, column 1 lands at (117, 57).
                    Label lblHorizontal = AddLabelToPanel(this.panelOddsHorizontal, 13, leftHorizontal, topHorizontal, 32, 14, r + "-" + c);
                    m_ListOddsLabelsHorizontal[r].Add(lblHorizontal);
                    leftHorizontal += 32;
                }
                // Labels are 35 px wide but columns step only 32 px, so neighbouring labels
                // overlap by 3 px.
                topVertical += 18;
                leftVertical = 85;
                topHorizontal += 14;
                leftHorizontal = 85;
            }
        }

        /// <summary>
        /// Creates one borderless, centred odds label at (left, top) with a fixed 35 px width and
        /// the given height. It adds the label to the panel and returns it so the caller can store
        /// it in its grid.
        /// </summary>
        private Label AddLabelToPanel(Panel panel, int height, int left, int top, int leftItvl, int topItvl, string text)
        {
            Label newLabel = new Label();
            newLabel.AutoSize = false;
            newLabel.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            newLabel.ForeColor = System.Drawing.Color.FromArgb(252, 243, 182);
            newLabel.Location = new System.Drawing.Point(left, top);
            // The name is built from the panel name and the coordinates, so each grid position
            // gets a distinct control name within its panel.
            newLabel.Name = "lblOdds_" + panel.Name + "_" + left + "_" + top;
            newLabel.Size = new System.Drawing.Size(35, height);
            // Using the panel's current control count gives each newly added label the next tab
            // position.
            newLabel.TabIndex = panel.Controls.Count;
            newLabel.Text = "0.00";
            newLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            newLabel.Margin = new Padding(0,0,0,0);
            newLabel.Padding = new Padding(0, 0, 0, 0);
            panel.Controls.Add(newLabel);
            return newLabel;
        }

        private void SetLabel()
        {

        }

        /// <summary>
        /// Applies the game picked in cboGameType. Indices 0 to 3 select Texas Hold'em, Omaha,
        /// five-card draw and seven-card stud. The same index also picks the title image from the
        /// image list that matches the current layout. Any other index runs no setup, but still
        /// refreshes the player count label and the card indexes.
        /// </summary>
        private void NewGame()
        {
            switch (m_eLayout)
            {
                case FormGame.ELayout.Vetical:
                    this.pictureGameName.Image = this.imageListGameNameVertical.Images[this.cboGameType.SelectedIndex];
                    break;
                case FormGame.ELayout.Horizontal:
                    this.pictureGameName.Image = this.imageListGameNameHoriz.Images[this.cboGameType.SelectedIndex];
                    break;
            }
           
            switch (this.cboGameType.SelectedIndex)
            {
                case 0:
                    SetGameTexasHoldem();
                    break;

                case 1:
                    SetGameOmahaHoldem();
                    break;

                case 2:
                    SetGameFiveCardDraw();
                    break;

                case 3:
                    SetGameSevenCardStud();
                    break;
            }
            SetPlayersCountLabel();
            // Must come after the game setup, because it reads the picture arrays that the setup
            // just filled.
            SetCardIndexes();
        }

        /// <summary>
        /// Lays out Texas Hold'em. Player 1 gets two boxes at (48,56) and (80,56). The five
        /// community boxes sit at y=2, from x=0 to x=128 in 32 px steps. Player 2 gets two boxes 56
        /// px below player 1's.
        /// </summary>
        private void SetGameTexasHoldem()
        {
            ResetGame(2, 2, 5, 8, 10);
            m_eGameType = EGameType.TEXAS_HOLDEM;
            this.DisplayPlayerState(false);
            this.picBoxOddsButton.Visible = true;

            int top = 56;
            int left = 48;
            Image imageClosed = Resources.Card_Closed;
            Image imageClosedPink = Resources.Card_Pink_Closed;

            picBoxCard1.Visible = true;
            picBoxCard1.Left = left;
            picBoxCard1.Top = top;
            m_CardPicturesPlayer1[0] = picBoxCard1;
            left += 32;

            picBoxCard2.Visible = true;
            picBoxCard2.Left = left;
            picBoxCard2.Top = top;
            m_CardPicturesPlayer1[1] = picBoxCard2;
            // From here on, the boxes form the community row at the top of the panel, starting
            // again at x=0.
            top = 2;
            left = 0;

            picBoxCard3.Visible = true;
            picBoxCard3.Left = left;
            picBoxCard3.Top = top;
            m_CardPicturesCommunity[0] = picBoxCard3;
            left += 32;

            picBoxCard4.Visible = true;
            picBoxCard4.Left = left;
            picBoxCard4.Top = top;
            m_CardPicturesCommunity[1] = picBoxCard4;
            left += 32;

            picBoxCard5.Visible = true;
            picBoxCard5.Left = left;
            picBoxCard5.Top = top;
            m_CardPicturesCommunity[2] = picBoxCard5;
            left += 32;

            picBoxCard6.Visible = true;
            picBoxCard6.Left = left;
            picBoxCard6.Top = top;
            m_CardPicturesCommunity[3] = picBoxCard6;
            left += 32;

            picBoxCard7.Visible = true;
            picBoxCard7.Left = left;
            picBoxCard7.Top = top;
            m_CardPicturesCommunity[4] = picBoxCard7;

            // Player 2's boxes are only positioned here. Whether they show is decided in
            // DisplayPlayerState, which ResetGame's caller runs first through
            // DisplayPlayerState(false).
            picBoxCard11.Left = picBoxCard1.Left; picBoxCard11.Top = picBoxCard1.Top + 56;
            m_CardPicturesPlayer2[0] = picBoxCard11;
            picBoxCard12.Left = picBoxCard2.Left; picBoxCard12.Top = picBoxCard2.Top + 56;
            m_CardPicturesPlayer2[1] = picBoxCard12;

            // Turns every card box face down. Boxes whose Tag is below 10 get the plain back, and
            // those with Tag 10 or more get the pink back. AutoSize makes each box take the size
            // of its image.
            for (int i = 0; i < this.panelCards.Controls.Count; i++) 
            {
                if (panelCards.Controls[i].Name.StartsWith("picBoxCard"))
                {
                    PictureBox picBox = (PictureBox)this.panelCards.Controls[i];
                    int tag = Convert.ToInt32(picBox.Tag);
                    if (tag < 10)
                    {
                        picBox.Image = imageClosed;
                    }
                    else
                    {
                        picBox.Image = imageClosedPink;
                    }
                    picBox.SizeMode = PictureBoxSizeMode.AutoSize;
                }
            }
        }

        /// <summary>
        /// Lays out Omaha. Player 1 gets four boxes from x=16 to x=112 at y=56. The five community
        /// boxes run from x=0 to x=128 at y=2. Player 2 gets four boxes 56 px below player 1's.
        /// </summary>
        private void SetGameOmahaHoldem()
        {
            ResetGame(4, 4, 5, 8, 10);
            m_eGameType = EGameType.OMAHA_HOLDEM;
            this.DisplayPlayerState(false);
            picBoxOddsButton.Visible = true;

            int top = 56;
            int left = 16;
            Image imageClosed = Resources.Card_Closed;
            Image imageClosedPink = Resources.Card_Pink_Closed;

            picBoxCard1.Visible = true;
            picBoxCard1.Left = left;
            picBoxCard1.Top = top;
            m_CardPicturesPlayer1[0] = picBoxCard1;
            left += 32;

            picBoxCard2.Visible = true;
            picBoxCard2.Left = left;
            picBoxCard2.Top = top;
            m_CardPicturesPlayer1[1] = picBoxCard2;
            left += 32;

            picBoxCard3.Visible = true;
            picBoxCard3.Left = left;
            picBoxCard3.Top = top;
            m_CardPicturesPlayer1[2] = picBoxCard3;
            left += 32;

            picBoxCard4.Visible = true;
            picBoxCard4.Left = left;
            picBoxCard4.Top = top;
            m_CardPicturesPlayer1[3] = picBoxCard4;
            top = 2;
            left = 0;

            picBoxCard5.Visible = true;
            picBoxCard5.Left = left;
            picBoxCard5.Top = top;
            m_CardPicturesCommunity[0] = picBoxCard5;
            left += 32;

            picBoxCard6.Visible = true;
            picBoxCard6.Left = left;
            picBoxCard6.Top = top;
            m_CardPicturesCommunity[1] = picBoxCard6;
            left += 32;

            picBoxCard7.Visible = true;
            picBoxCard7.Left = left;
            picBoxCard7.Top = top;
            m_CardPicturesCommunity[2] = picBoxCard7;
            left += 32;

            picBoxCard8.Visible = true;
            picBoxCard8.Left = left;
            picBoxCard8.Top = top;
            m_CardPicturesCommunity[3] = picBoxCard8;
            left += 32;

            picBoxCard9.Visible = true;
            picBoxCard9.Left = left;
            picBoxCard9.Top = top;
            m_CardPicturesCommunity[4] = picBoxCard9;

            // Each player 2 box copies the x of the player 1 box above it, so the two hands line
            // up card for card.
            picBoxCard11.Left = picBoxCard1.Left; picBoxCard11.Top = picBoxCard1.Top + 56;
            m_CardPicturesPlayer2[0] = picBoxCard11;
            picBoxCard12.Left = picBoxCard2.Left; picBoxCard12.Top = picBoxCard2.Top + 56;
            m_CardPicturesPlayer2[1] = picBoxCard12;
            picBoxCard13.Left = picBoxCard3.Left; picBoxCard13.Top = picBoxCard3.Top + 56;
            m_CardPicturesPlayer2[2] = picBoxCard13;
            picBoxCard14.Left = picBoxCard4.Left; picBoxCard14.Top = picBoxCard4.Top + 56;
            m_CardPicturesPlayer2[3] = picBoxCard14;

            for (int i = 0; i < this.panelCards.Controls.Count; i++)
            {
                if (panelCards.Controls[i].Name.StartsWith("picBoxCard"))
                {
                    PictureBox picBox = (PictureBox)this.panelCards.Controls[i];
                    int tag = Convert.ToInt32(picBox.Tag);
                    if (tag < 10)
                    {
                        picBox.Image = imageClosed;
                    }
                    else
                    {
                        picBox.Image = imageClosedPink;
                    }
                    picBox.SizeMode = PictureBoxSizeMode.AutoSize;
                }
            }
        }

        /// <summary>
        /// Lays out five-card draw, which has no community cards and no odds panels. It walks the
        /// panel's picture boxes in Controls order. The first five go to player 1 on the top row,
        /// and the next five go to player 2 at y=56. Both rows start at x=0 and step 32 px.
        /// </summary>
        private void SetGameFiveCardDraw()
        {
            Boolean bVisible = true;
            ResetGame(5, 5, 0, 5, 5);
            m_eGameType = EGameType.FIVE_CARD;
            this.DisplayPlayerState(false);

            this.picBoxOddsButton.Visible = false;
            this.panelOddsHorizontal.Visible = false;
            this.panelOddsVertical.Visible= false;
            m_bOddsShow = false;


            int top = 2;
            int left = 0;
            Image imageClosed = Resources.Card_Closed;
            // Counts only the card boxes found so far. It is separate from j, which also counts
            // other controls on the panel.
            int i = 0;
            for (int j = 0; j < this.panelCards.Controls.Count; j++)
            {
                if (panelCards.Controls[j].Name.StartsWith("picBoxCard"))
                {
                    PictureBox picBox = (PictureBox)this.panelCards.Controls[j];
                    picBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    picBox.Image = imageClosed;
                    // When the sixth box is reached, the row switches to player 2. That row stays
                    // hidden unless the opponent mode is Static.
                    if (i == 5)
                    {
                        top = 56;
                        left = 0;
                        if (m_ePlayersState != EPlayersState.Static)
                        {
                            bVisible = false;
                        }
                    }
                    picBox.Left = left;
                    picBox.Top = top;
                    picBox.Visible = bVisible;
                    left += 32;
                    if (i < 5)
                    {
                        m_CardPicturesPlayer1[i] = picBox;
                    }
                    else
                    {
                        // Taking i % 5 maps boxes 5 to 9 onto player 2 slots 0 to 4.
                        m_CardPicturesPlayer2[i % 5] = picBox;
                    }
                    i++;
                }
                // Stops once ten card boxes are placed, so any further picBoxCard controls are
                // left untouched.
                if (i >= 10)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Lays out seven-card stud, which has no community cards and no odds panels. It uses the
        /// same walk as five-card draw, but with seven boxes per player on rows 24 px apart in x.
        /// For example, the last box of a row sits at x=144.
        /// </summary>
        private void SetGameSevenCardStud()
        {
            Boolean bVisible = true;
            ResetGame(7, 7, 0, 6, 6);
            m_eGameType = EGameType.SEVEN_STUD;
            this.DisplayPlayerState(false);

            this.picBoxOddsButton.Visible = false;
            this.panelOddsHorizontal.Visible = false;
            this.panelOddsVertical.Visible = false;
            m_bOddsShow = false;

            int top = 2;
            int left = 0;
            Image imageClosed = Resources.Card_Narrow_Closed;
            Image imageClosedWhite = Resources.Card_White_Closed;
            int i = 0;
            for (int k = 0; k < panelCards.Controls.Count; k++)
            {
                if (panelCards.Controls[k].Name.StartsWith("picBoxCard"))
                {
                    PictureBox picBox = (PictureBox)this.panelCards.Controls[k];
                    picBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    // Within each hand of seven, positions 0, 1 and 6 get the narrow back, and
                    // positions 2 to 5 get the white back.
                    if (((i % 7) <= 1) || ((i % 7) == 6))
                    {
                        picBox.Image = imageClosed;
                    }
                    else
                    {
                        picBox.Image = imageClosedWhite;
                    }
                    // Box 7 starts player 2's row at y=56. Like five-card draw, that row is hidden
                    // unless the opponent mode is Static.
                    if (i == 7)
                    {
                        top = 56;
                        left = 0;
                        if (m_ePlayersState != EPlayersState.Static)
                        {
                            bVisible = false;
                        }
                    }

                    picBox.Left = left;
                    picBox.Top = top;
                    picBox.Visible = bVisible;
                    left += 24;

                    if (i < 7)
                    {
                        m_CardPicturesPlayer1[i] = picBox;
                    }
                    else
                    {
                        m_CardPicturesPlayer2[i % 7] = picBox;
                    }
                    i++;
                }
                // Stops after fourteen card boxes, seven per player.
                if (i >= 14)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Maps each card box's Tag number to a CCard in m_CardIndexes, which OnCardClick looks up
        /// later. Player 1 boxes get code 1, player 2 boxes code 3 and community boxes code 2, each
        /// along with its slot position in its own array.
        /// </summary>
        private void SetCardIndexes()
        {
            int number = -1;
            PictureBox picCard = null;

            // Player 1
            for (int i = 0; i < m_CardPicturesPlayer1.Length; i++)
            {
                picCard = m_CardPicturesPlayer1[i];
                // A null slot ends the loop. The arrays are filled from slot 0 upward, so the
                // first null marks the end of that group.
                if (picCard == null)
                {
                    break;
                }
                number = Convert.ToInt32(picCard.Tag);
                m_CardIndexes[number] = new CCard(0, 0, 1, i);
            }

            // Player 2
            for (int i = 0; i < m_CardPicturesPlayer2.Length; i++)
            {
                picCard = m_CardPicturesPlayer2[i];
                if (picCard == null)
                {
                    break;
                }
                number = Convert.ToInt32(picCard.Tag);
                m_CardIndexes[number] = new CCard(0, 0, 3, i);
            }

            // Community
            for (int i = 0; i < m_CardPicturesCommunity.Length; i++)
            {
                picCard = m_CardPicturesCommunity[i];
                if (picCard == null)
                {
                    break;
                }
                number = Convert.ToInt32(picCard.Tag);
                m_CardIndexes[number] = new CCard(0, 0, 2, i);
            }
        }

        /// <summary>
        /// Switches the score display between percentage and reciprocal-odds mode. Sign image 9
        /// marks odds mode and image 8 marks percentage mode. It then redraws the score and the
        /// odds grid in the new mode.
        /// </summary>
        private void ChangeDisplayScore()
        {
            if (m_eDisplayScore == EDisplayScore.Percent)
            {
                m_eDisplayScore = EDisplayScore.Percent1;
                picBoxPercent.Image = m_ImagesSigns[9];
            }
            else
            {
                m_eDisplayScore = EDisplayScore.Percent;
                picBoxPercent.Image = m_ImagesSigns[8];
            }
            DisplayScore();
        }

        /// <summary>
        /// Switches between showing the win chance alone and showing the win chance plus the draw
        /// chance. It updates sign images 10 and 11 to match and then redraws.
        /// </summary>
        private void ChangeWinsState()
        {
            if (m_eWinsState == EWinsState.Wins)
            {
                m_eWinsState = EWinsState.Draw;
                picBoxWins.Image = m_ImagesSigns[11];
            }
            else
            {
                m_eWinsState = EWinsState.Wins;
                picBoxWins.Image = m_ImagesSigns[10];
            }
            DisplayScore();
        }

        /// <summary>
        /// Collects typed characters until Enter ('\r') arrives. On Enter, it compares the
        /// collected text with m_DemoCode. A match clears demo mode, so DisplayScore shows real
        /// figures instead of "Beta".
        /// </summary>
        private void CheckDemoCode(char key)
        {
            if (key == '\r')
            {
                if (m_DemoCodeBuilder.ToString() == m_DemoCode)
                {
                    m_IsDemo = false;
                    DisplayScore();
                }
                // The buffer is emptied on every Enter, matched or not, so each attempt starts
                // fresh.
                m_DemoCodeBuilder = new StringBuilder();
                return;
            }

            m_DemoCodeBuilder.Append(key);
        }

        /// <summary>
        /// Handles a click on a card box. A right click first resets that card. After that, both
        /// buttons go through the same lookup in m_CardIndexes.
        /// </summary>
        private void OnCardClick(object sender, MouseEventArgs e)
        {

            PictureBox picBox = (PictureBox)sender;
            if (e.Button == MouseButtons.Right)
            {
                this.ResetCard((PictureBox)sender);
                
            }
            
            int number = Convert.ToInt32(picBox.Tag);
            CCard card = m_CardIndexes[number];
            // A card whose Number is above 0 already holds a value, so no new target slot is
            // chosen.
            if (card.Number > 0)
            {
                return;
            }
            if (card.Player == 1)
            {
                m_CurrentCard = card.Index;
                return;
            }
            // Positions are counted as player 1 cards, then community cards (code 2), then player
            // 2 cards (code 3). For example, with 2 player 1 cards and 5 community cards, a code 3
            // card at index 1 gives 2 + 5 + 1 = 8.
            if (card.Player == 2)
            {
                m_CurrentCard = m_CardsPlayer1.Count + card.Index;
                return;
            }
            if (card.Player == 3)
            {
                m_CurrentCard = m_CardsPlayer1.Count + m_CardsCommunity.Count + card.Index;
                return;
            }

        }
        private void ProcessBannerCenter()
        {
            CLink.Open("http://www.fulltiltpoker.com/?key=YOUR_AFFILIATE_KEY");
        }

        private void Calculate2()
        {
        }

        /// <summary>
        /// Asks the web service for the win, draw and odds figures of the current cards. It copies
        /// the figures into the form's fields and redraws them.
        /// </summary>
        private void Calculate()
        {
            lblScore.Text = "Wait";
            // Lets the label repaint to "Wait" before the blocking service call holds the UI
            // thread.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;

            CCalcInfo info = new CCalcInfo();
            info.GameType = (int)m_eGameType;
            info.CardsPlayer1 = m_CardsPlayer1.ToArray();
            info.CardsPlayer2 = m_CardsPlayer2.ToArray();
            info.CardsCommunity = m_CardsCommunity.ToArray();
            info.PlayersCount = m_PlayersCount;            
            info.MinOppFunk = (int)m_ePlayersState;
            info.MinOppHand = m_OppHand;
            info.CardsReplaced = m_CardsReplacement.ToArray();
            try
            {
                info = m_WebService.Calculate(info, m_sMachineID);
            }
            catch
            {
                MessageBox.Show("A connection to the server could not be established, Please try again","Connection Error");
                // No reply came: the figures shown before stay, and the cards stay changed, so
                // trying again copies the next reply.
                DisplayScore();
                this.Cursor = Cursors.Default;
                return;
            }

            LogCalcInfo(info, "WebServer");

            // The figures are copied only when the cards or opponent mode changed since the last
            // successful call. DisplayScore still runs either way.
            if (m_CardsChanged)
            {
                m_GameScore = info.WinResult;
                m_GameScoreDraw = info.DrawResult;
                m_OddsTable = info.OddsToGetResult;
                m_GamesCount = info.GamesCount;
            }
            DisplayScore();
            // Cleared only after a reply arrives, so later calls keep the stored figures until
            // something changes.
            m_CardsChanged = false;

            this.Cursor = Cursors.Default;
            // If the service reports an error, the current game is set up again from scratch.
            if (info.IsError == true) { NewGame(); }
        }

        private void TestWebService()
        {
            m_WebService.Info();
        }
        
        private void LogCalcInfo(CCalcInfo info, String method)
        {
        }

        /// <summary>
        /// Shows the main score and then refreshes the odds grid. In demo mode it shows "Beta" and
        /// returns before the grid is touched. Draw mode adds the draw chance to the win chance.
        /// Percentage mode multiplies by 100, so 0.4567 becomes "45.67".
        /// </summary>
        private void DisplayScore()
        {
            if (m_IsDemo)
            {
                this.lblScore.Text = "Beta";
                return;
            }
            double score = 0;
            switch (m_eWinsState)
            {
                case EWinsState.Wins: score = m_GameScore;break;
                case EWinsState.Draw: score = m_GameScore + m_GameScoreDraw; break;
            }

            lblScore.Font = m_FontScore;
            switch (m_eDisplayScore)
            {
                case EDisplayScore.Percent:
                    score *= 100;
                    lblScore.Text = score.ToString("0.00");
                    break;

                case EDisplayScore.Percent1:
                    // Odds mode shows the reciprocal, so 0.25 becomes "4.00". A zero chance cannot
                    // be inverted, so it shows ∞ in its own font.
                    if (score == 0) 
                    {
                        lblScore.Text = "∞";
                        lblScore.Font = m_FontScoreInfinite;
                    }
                    else
                    {
                        // Only positive values are inverted. A negative value is shown as it
                        // stands.
                        if (score > 0)
                        {
                            score = 1 / score;
                        }
                        lblScore.Text = score.ToString("0.00");
                    }
                    break;
            }

            SetOddsTable();
        }

        /// <summary>
        /// Set odds table
        /// </summary>
        private void SetOddsTable()
        {
            // Writes the 8×3 grid from m_OddsTable into both label panels. Table row r+1 and
            // column c+1 feed label [r][c], so row 0 and column 0 of the table are never shown.
            // Each cell is a count divided by m_GamesCount. For example, 250 of 1000 gives "25.00"
            // in percentage mode and "4.00" in odds mode.
            String s = "0.00";
            double score = 0;

            for (int r = 0; r < 8; r++)
            {
                ArrayList row = (ArrayList)m_OddsTable[r+1];
                for (int c = 0; c < 3; c++)
                {
                    if (m_GamesCount <= 0)
                    {
                        score = 0;
                    }
                    else
                    {
                        // The unboxing cast requires each cell to hold a boxed double. A boxed int
                        // here would throw InvalidCastException.
                        score = ((double)row[c+1] / m_GamesCount);
                    }

                    if (m_eDisplayScore == EDisplayScore.Percent)
                    {
                        score *= 100;
                        s = score.ToString("0.00");
                    }
                    else
                    {
                        // In odds mode, a zero chance shows "-". Chances at or below 0.0001 show a
                        // fixed "9999" instead of the reciprocal, which would be 10000 or more.
                        if (score == 0)
                        {
                            s = "-";
                        }
                        else if (score <= 0.0001)
                        {
                            s = "9999";
                        }
                        else
                        {
                            score = 1 / score;
                            s = score.ToString("0.00");
                        }
                    }

                    m_ListOddsLabelsVertical[r][c].Text = s;
                    m_ListOddsLabelsHorizontal[r][c].Text = s;
                }
            }
        }

        /// <summary>
        /// Replaces m_OddsTable with a 9×4 table of 0.0 values. That size is just large enough for
        /// the r+1 and c+1 reads in SetOddsTable. It then clears the label grid through
        /// SetOddsTable.
        /// </summary>
        private void ResetOddsTable()
        {
            m_OddsTable = new ArrayList();
            for (int r = 0; r < 9; r++)
            {
                ArrayList row = new ArrayList();
                for (int c = 0; c < 4; c++)
                {
                    row.Add(0.0);
                }
                m_OddsTable.Add(row);
            }
            this.SetOddsTable();
        }

        private void DisplayOddsTable()
        {
        }

        /// <summary>
        /// Toggles the opponent mode between Static and Minimum. It marks the cards as changed, so
        /// the next Calculate copies fresh figures. It then redraws the mode with the highlighted
        /// sign image.
        /// </summary>
        private void ChangePlayersState()
        {
            m_CardsChanged = true;
            switch (m_ePlayersState)
            {
                case EPlayersState.Static: m_ePlayersState = EPlayersState.Minimum; break;
                case EPlayersState.Minimum: m_ePlayersState = EPlayersState.Static; break;
            }
            this.DisplayPlayerState(true);
        }

        /// <summary>
        /// Shows the opponent mode. Static uses sign image 0 and shows player 2's cards. Minimum
        /// uses sign image 1, hides player 2's cards and shows the opponent-hand panel in their
        /// place.
        /// </summary>
        private void DisplayPlayerState(bool hilight)
        {
            Boolean bPlayer2Visible = true;
            int picPos = -1;
            switch (m_ePlayersState)
            {
                case EPlayersState.Static: 
                    picPos = 0;
                    break;

                case EPlayersState.Minimum:
                    picPos = 1;
                    bPlayer2Visible = false;
                    break;
            }
            
            // Highlighted versions of the sign images sit 6 places later: image 6 for Static and
            // image 7 for Minimum.
            if (hilight == true)
            {
                picPos += 6;
            }

            picBoxM.Image = m_ImagesSigns[picPos];
            picBoxOppHand.Image = m_ImagesOppHand[m_OppHand];
            // Layout is suspended while several visibility changes are made and resumed
            // afterwards, so the form lays out once instead of after each change.
            this.SuspendLayout();
            this.panelOppHand.SuspendLayout();
            DisplayPlayer2(bPlayer2Visible);
            this.panelOppHand.Visible = !bPlayer2Visible;
            this.panelOppHand.ResumeLayout();
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Shows or hides player 2's boxes for the current game type. When no game is set, it does
        /// nothing.
        /// </summary>
        private void DisplayPlayer2(bool display)
        {
            switch (m_eGameType)
            {
                case EGameType.NONE: 
                    return;
                case EGameType.TEXAS_HOLDEM:
                    AddPlayerTexas(display);
                    break;

                case EGameType.OMAHA_HOLDEM:
                    AddPlayerOmaha(display);
                    break;

                case EGameType.FIVE_CARD:
                    AddPlayerFiveCard(display);
                    break;

                case EGameType.SEVEN_STUD:
                    AddPlayerSevenCard(display);
                    break;
            }
        }

        private void AddPlayerTexas(bool visible)
        {
            picBoxCard11.Visible = visible;
            picBoxCard12.Visible = visible;
        }

        private void AddPlayerOmaha(bool visible)
        {
            picBoxCard11.Visible = visible;
            picBoxCard12.Visible = visible;
            picBoxCard13.Visible = visible;
            picBoxCard14.Visible = visible;
        }

        /// <summary>
        /// In five-card draw, boxes 6 to 10 are the ones shown or hidden as player 2's cards.
        /// </summary>
        private void AddPlayerFiveCard(bool visible)
        {
            picBoxCard6.Visible = visible;
            picBoxCard7.Visible = visible;
            picBoxCard8.Visible = visible;
            picBoxCard9.Visible = visible;
            picBoxCard10.Visible = visible;
        }

        /// <summary>
        /// In seven-card stud, boxes 8 to 14 are the ones shown or hidden as player 2's cards.
        /// </summary>
        private void AddPlayerSevenCard(bool visible)
        {
            picBoxCard8.Visible = visible;
            picBoxCard9.Visible = visible;
            picBoxCard10.Visible = visible;
            picBoxCard11.Visible = visible;
            picBoxCard12.Visible = visible;
            picBoxCard13.Visible = visible;
            picBoxCard14.Visible = visible;

        }
    }
}
