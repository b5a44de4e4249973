/*
 * Drives the card-selection panel of the game form. It swaps picture-box images on mouse enter,
 * leave and hover, turns a chosen rank and suit into a card in the next free slot, clears cards
 * again, and handles the control-box settings and form events. Each picture's Tag is its number
 * within its group, and the enter and leave handlers add an offset to it to pick the highlighted
 * or normal image from that group's image list. A card is chosen in order: entering or clicking a
 * rank records its index through SetLastNumberEnter, OnKindClicked combines that index with the
 * suit's Tag and rejects duplicates through m_CardsFullSelected, SetCard fills the slot at
 * m_CurrentCard, and SetCurrentCard moves on to the next empty slot. ResetCard undoes one card and
 * frees its full index, and card, player-count and opponent-hand changes set m_CardsChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using libPoker;

namespace TeldeRel.Poker
{
    public partial class FormGame : System.Windows.Forms.Form
    {


        #region MouseOverForPicture
        /// <summary>
        /// Highlights the picture under the cursor: the Tag plus a group-specific offset picks the
        /// highlighted image from that group's list, and OnPictureLeave uses the same lists without
        /// the offset to restore the normal one. If Convert.ToInt32 cannot read the Tag, the
        /// handler returns after changing only the combo colour.
        /// </summary>
        private void OnPictureEnter(object sender, EPictureType type)
        {
            PictureBox pic = (PictureBox)sender;            
            int iTag = -1;
            cboGameType.BackColor = Color.White;
            try
            {
                iTag = Convert.ToInt32(pic.Tag);
            }
            catch
            {
                return;
            }
            // First the remembered rank is restored and the suit icons are hidden. This is skipped
            // for the suit icons themselves (KindsSmall), which sit over a rank and must leave it
            // highlighted, and when the cursor re-enters the rank already remembered.
            if(type != FormGame.EPictureType.KindsSmall)
            if(type == FormGame.EPictureType.CardNumber)
            {
                if(m_iLastNumberEntered != iTag)
                ResetLastPicture();
            }
            else
            ResetLastPicture();
            switch(type)
            {
            // Rank lists hold the 13 normal images at 0 to 12 and the highlighted ones at 13 to
            // 25. The rank with Tag 4 shows image 17 here and image 4 again on leave; re-entering
            // the remembered rank keeps its current image.
            case FormGame.EPictureType.CardNumber:
                if (m_eLayout == ELayout.Vetical)
                {
                    if (m_iLastNumberEntered != iTag)
                    {
                        pic.Image = m_ImagesCardNumbersVertical[iTag + 13];
                    }
                }
                else if (m_iLastNumberEntered != iTag)
                {
                    pic.Image = m_ImagesCardNumbersHorizontal[iTag + 13];
                }
                break;
            case FormGame.EPictureType.CardKind:
                // Suit lists hold four normal images followed by four highlighted ones, so Tag 2
                // shows image 6.
                pic.Image = m_ImagesCardKinds[iTag + 4];
                break;
            // The sign list holds six normal images in pairs (0-1, 2-3, 4-5) and their highlighted
            // forms at 6 to 11, where the second image of each pair is used when its setting is
            // on. Tag 0 gives 6, or 7 when players are at Minimum; Tag 1 gives 8, or 9 with
            // Percent1; Tag 2 gives 10, or 11 with Draw. Any other Tag changes nothing.
            case FormGame.EPictureType.MathSigns:
                if (iTag == 0)
                {
                    iTag += 6;
                    if (m_ePlayersState == EPlayersState.Minimum)
                        iTag++;
                    pic.Image = m_ImagesSigns[iTag];
                    break;
                }
                else
                {
                    if (iTag == 1)
                    {
                        iTag += 7;
                        if (m_eDisplayScore == EDisplayScore.Percent1)
                            iTag++;
                        pic.Image = m_ImagesSigns[iTag];
                        break;
                    }
                    else
                    {
                        if (iTag != 2)
                            break;
                        iTag += 8;
                        if (m_eWinsState == EWinsState.Draw)
                            iTag++;
                        pic.Image = m_ImagesSigns[iTag];
                        break;
                    }
                }
            // Action images are normal at Tag and highlighted at Tag plus 2, taken from the large
            // or small list by layout. Hovering Tag 1 hides the score label, and OnPictureLeave
            // shows it again.
            case FormGame.EPictureType.Actions:
                if (iTag == 1)
                    lblScore.Visible = false;
                iTag += 2;
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesActions[iTag];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesActionsSmall[iTag];
                    break;
                }
            // Control-box images are normal at Tag and highlighted at Tag plus 6, taken from the
            // large or small list by layout.
            case FormGame.EPictureType.ControlBox:
                iTag += 6;
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesControlBox[iTag];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesControlBoxSmall[iTag];
                    break;
                }
            // The player-count list is shared by both layouts: vertical uses Tag and Tag plus 2,
            // horizontal uses Tag plus 4 and Tag plus 6, so Tag 1 in horizontal layout goes from
            // image 5 to image 7.
            case FormGame.EPictureType.PlayersCount:
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesPlayersCount[iTag + 2];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesPlayersCount[iTag + 6];
                    break;
                }
            case FormGame.EPictureType.OppHand:
                // Opponent-hand buttons use 9 plus Tag when normal and 11 plus Tag when
                // highlighted. Indexes 0 to 8 hold the level images set by IncDecOppHand.
                iTag += 2;
                iTag += 9;
                pic.Image = m_ImagesOppHand[iTag];
                break;
            // The main-menu button has fixed images, 0 and 1 for vertical and 2 and 3 for
            // horizontal, normal then highlighted. Its Tag only has to convert.
            case FormGame.EPictureType.MainMenu:
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesMainMenu[1];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesMainMenu[3];
                    break;
                }
            // Odds-table button: image 0 is normal, image 1 highlighted.
            case FormGame.EPictureType.OddsTable:
                pic.Image = m_ImagesOdds[1];
                break;
            // Small suit icons use Tag and Tag plus 4. Moving onto an icon leaves the rank picture
            // beneath it, so the rank is put back into its hover state through OnPictureHover with
            // the remembered rank picture. If no picture is remembered, reading its Tag throws
            // inside that method's try and it returns with nothing changed.
            case FormGame.EPictureType.KindsSmall:
                pic.Image = m_ImagesKindsSmall[iTag + 4];
                OnPictureHover(m_oPicBoxLastNumber, FormGame.EPictureType.CardNumber);
                break;
            // Banner images: Tag is normal, Tag plus 1 highlighted.
            case FormGame.EPictureType.BannerCentral:
                pic.Image = m_ImagesBannerCentral[iTag + 1];
                break;
            }

        }

        /// <summary>
        /// Restores a picture's normal image from the same lists as OnPictureEnter, without the
        /// highlight offset. Apart from the vertical rank case, it does not touch the remembered
        /// rank or the suit icons.
        /// </summary>
        private void OnPictureLeave(object sender, EPictureType type)
        {
            PictureBox pic = (PictureBox)sender;
            int iTag = -1;
            try
            {
                iTag = Convert.ToInt32(pic.Tag);
            }
            catch
            {
                return;
            }
            switch(type)
            {
            case FormGame.EPictureType.CardNumber:
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesCardNumbersVertical[iTag];
                    // The suit icons lie on the rank's picture: only leaving its area resets it.
                    Point cursor = pic.PointToClient(System.Windows.Forms.Cursor.Position);
                    if (!pic.ClientRectangle.Contains(cursor))
                    {
                        ResetLastPicture();
                        // -1 marks that no rank is remembered, which ResetLastPicture checks; it
                        // also sets m_NumberSelected to 15.
                        SetLastNumberEnter(-1);
                    }
                }
                else
                {
                    // Horizontal layout restores only the image and keeps the remembered rank and
                    // its suit icons.
                    pic.Image = m_ImagesCardNumbersHorizontal[iTag];
                }
                break;
            case FormGame.EPictureType.CardKind:
                pic.Image = m_ImagesCardKinds[iTag];
                break;
            // Normal sign images: Tag 0 gives 0 or 1, Tag 1 gives 2 or 3, Tag 2 gives 4 or 5, the
            // second of each pair when its setting is on.
            case FormGame.EPictureType.MathSigns:
                if (iTag == 0)
                {
                    if (m_ePlayersState == EPlayersState.Minimum)
                        iTag++;
                    pic.Image = m_ImagesSigns[iTag];
                    break;
                }
                else
                {
                    if (iTag == 1)
                    {
                        iTag++;
                        if (m_eDisplayScore == EDisplayScore.Percent1)
                            iTag++;
                        pic.Image = m_ImagesSigns[iTag];
                        break;
                    }
                    else
                    {
                        if (iTag != 2)
                            break;
                        iTag = 4;
                        if (m_eWinsState == EWinsState.Draw)
                            iTag++;
                        pic.Image = m_ImagesSigns[iTag];
                        break;
                    }
                }
            // Shows the score label again if Tag 1 hid it on enter.
            case FormGame.EPictureType.Actions:
                if (iTag == 1)
                    lblScore.Visible = true;
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesActions[iTag];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesActionsSmall[iTag];
                    break;
                }
            case FormGame.EPictureType.ControlBox:
                // While help is shown, control-box Tag 1 keeps its highlighted image.
                if (iTag == 1 && m_bHelpShow)
                {
                    return;
                }                
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesControlBox[iTag];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesControlBoxSmall[iTag];
                    break;
                }
            case FormGame.EPictureType.PlayersCount:
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesPlayersCount[iTag];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesPlayersCount[iTag + 4];
                    break;
                }
            case FormGame.EPictureType.OppHand:
                // Normal opponent-hand button images start at 9, after the nine level images at 0
                // to 8.
                iTag += 9;
                pic.Image = m_ImagesOppHand[iTag];
                break;
            case FormGame.EPictureType.MainMenu:
                if (m_eLayout == ELayout.Vetical)
                {
                    pic.Image = m_ImagesMainMenu[0];
                    break;
                }
                else
                {
                    pic.Image = m_ImagesMainMenu[2];
                    break;
                }
            case FormGame.EPictureType.OddsTable:
                pic.Image = m_ImagesOdds[0];
                break;
            case FormGame.EPictureType.KindsSmall:
                pic.Image = m_ImagesKindsSmall[iTag];
                break;
            case FormGame.EPictureType.BannerCentral:
                pic.Image = m_ImagesBannerCentral[iTag];
                break;
            }
        }

        /// <summary>
        /// Puts a rank into its hover state. The previously remembered rank gets its normal image
        /// back, this rank gets its image from the separate hover list for the layout, and the four
        /// suit icons are placed on its corners. The rank and picture are then remembered for
        /// OnKindClicked and ResetLastPicture. Only CardNumber is handled; any other type does
        /// nothing.
        /// </summary>
        private void OnPictureHover(object sender, EPictureType type)
        {
            PictureBox pic = (PictureBox)sender;
            int           iTag = -1;
            try
            {
                iTag = Convert.ToInt32(pic.Tag);
            }
            catch
            {
                return;
            }
            switch(type)
            {
                case FormGame.EPictureType.CardNumber:
                    if(m_eLayout == ELayout.Vetical)
                    {
                        if (m_iLastNumberEntered > 0 && m_oPicBoxLastNumber != null)
                        {
                            m_oPicBoxLastNumber.Image = m_ImagesCardNumbersVertical[m_iLastNumberEntered];
                        }
                        pic.Image = m_ImagesCardNumbersVerticalHover[iTag];
                        ShowKindSmallX(pic);
                    }
                    else
                    {
                        if (m_iLastNumberEntered > 0 && m_oPicBoxLastNumber != null)
                        {
                            m_oPicBoxLastNumber.Image = m_ImagesCardNumbersHorizontal[m_iLastNumberEntered];
                        }
                        pic.Image = m_ImagesCardNumbersHorizontalHover[iTag];
                        ShowKindSmallX(pic);
                    }
                    // Recording the rank here also sets m_NumberSelected, so a suit click right
                    // after hovering uses this rank.
                    SetLastNumberEnter(iTag);
                    m_oPicBoxLastNumber = pic;
                    break;
            }            
        }

        /// <summary>
        /// Records the rank and shows the vertical number panel at the same index, in front of
        /// other controls.
        /// </summary>
        private void DisplayNumberPanel(int iTag, Point pLocation)
        {
            SetLastNumberEnter(iTag);
            m_ListPanelsNumbersVertical[iTag].Visible = true;
            m_ListPanelsNumbersVertical[iTag].BringToFront();
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lays the four suit icons in a plus shape inside an area of the given size, with a
        /// 1-pixel margin: Lev at top centre, Diamond at right middle, Ale at bottom centre, Tiltan
        /// at left middle. In a 60 by 60 area with 12-pixel icons, Lev lands at (24, 1), Diamond at
        /// (47, 24), Ale at (24, 47) and Tiltan at (1, 24).
        /// </summary>
        private void ShowKindsOnPanel(int width, int height)
        {
            picBox_Kinds_Lev.Left = (width - picBox_Kinds_Lev.Width) / 2;
            picBox_Kinds_Lev.Top = 1;
            picBox_Kinds_Lev.BringToFront();

            picBox_Kinds_Diamond.Left = width - picBox_Kinds_Diamond.Width - 1;
            picBox_Kinds_Diamond.Top = (height - picBox_Kinds_Diamond.Height) / 2;
            picBox_Kinds_Diamond.BringToFront();

            PicBox_Kinds_Ale.Left = (width - picBox_Kinds_Lev.Width) / 2;
            PicBox_Kinds_Ale.Top = height - PicBox_Kinds_Ale.Height - 1;
            PicBox_Kinds_Ale.BringToFront();

            picBox_Kinds_Tiltan.Left = 1;
            picBox_Kinds_Tiltan.Top = (height - picBox_Kinds_Diamond.Height) / 2;
            picBox_Kinds_Tiltan.BringToFront();
        }

        /// <summary>
        /// Stores the full card index as given and turns the rank index into a card number, 14
        /// minus the index, where 14 becomes 1. So 0 gives 1, 1 gives 13 and 12 gives 2, the same
        /// mapping used in OnCardNumberClicked and SetLastNumberEnter.
        /// </summary>
        private void SetSelectedNumber(int iSelectedNumber)
        {
            m_FullCardIndex = iSelectedNumber;
            m_NumberSelected = 14 - iSelectedNumber;
            if(m_NumberSelected == 14)
            {
                m_NumberSelected = 1;
            }
        }

        /// <summary>
        /// Undoes the hover state of the remembered rank, if there is one (-1 means none). Its
        /// normal image for the current layout is put back and the suit icons are hidden, while the
        /// remembered index itself is left unchanged.
        /// </summary>
        private void ResetLastPicture()
        {
            if (m_iLastNumberEntered >= 0)
            {
                if (m_oPicBoxLastNumber != null)
                {
                    if (m_eLayout == ELayout.Vetical)
                    {
                        m_oPicBoxLastNumber.Image = m_ImagesCardNumbersVertical[m_iLastNumberEntered];
                    }
                    else
                    {
                        m_oPicBoxLastNumber.Image = m_ImagesCardNumbersHorizontal[m_iLastNumberEntered];
                    }
                }
                HideKindSmall();
            }
        }

        /// <summary>
        /// Places the four suit icons in a plus shape over the edges of the given rank picture (top
        /// centre, right middle, bottom centre, left middle), then raises panelNumbers above them.
        /// </summary>
        private void ShowKindSmallPlus(PictureBox pic)
        {
            picBox_Kinds_Lev.Left = pic.Left + (pic.Width - picBox_Kinds_Lev.Width) / 2;
            picBox_Kinds_Lev.Top = pic.Top;
            picBox_Kinds_Lev.Visible = true;
            picBox_Kinds_Lev.BringToFront();

            picBox_Kinds_Diamond.Left = pic.Right - picBox_Kinds_Diamond.Width;
            picBox_Kinds_Diamond.Top = pic.Top + (pic.Height - picBox_Kinds_Diamond.Height) / 2;
            picBox_Kinds_Diamond.Visible = true;
            picBox_Kinds_Diamond.BringToFront();

            PicBox_Kinds_Ale.Left = pic.Left + (pic.Width - picBox_Kinds_Lev.Width) / 2;
            PicBox_Kinds_Ale.Top = pic.Bottom - PicBox_Kinds_Ale.Height;
            PicBox_Kinds_Ale.Visible = true;
            PicBox_Kinds_Ale.BringToFront();

            picBox_Kinds_Tiltan.Left = pic.Left;
            picBox_Kinds_Tiltan.Top = pic.Top + (pic.Height - picBox_Kinds_Tiltan.Height) / 2;
            picBox_Kinds_Tiltan.Visible = true;
            picBox_Kinds_Tiltan.BringToFront();
            panelNumbers.BringToFront();
        }

        /// <summary>
        /// Places the four suit icons on the corners of the rank picture: Lev top-left, Diamond
        /// top-right, Ale bottom-right, Tiltan bottom-left. For a 40 by 60 picture at (10, 20) with
        /// 12-pixel icons, Diamond and Ale sit at x 38, and Ale and Tiltan at y 68.
        /// </summary>
        private void ShowKindSmallX(PictureBox pic)
        {
            picBox_Kinds_Lev.Left = pic.Left;
            picBox_Kinds_Lev.Top = pic.Top;
            picBox_Kinds_Lev.Visible = true;
            picBox_Kinds_Lev.BringToFront();

            picBox_Kinds_Diamond.Left = pic.Right - picBox_Kinds_Diamond.Width;
            picBox_Kinds_Diamond.Top = pic.Top;
            picBox_Kinds_Diamond.Visible = true;
            picBox_Kinds_Diamond.BringToFront();

            PicBox_Kinds_Ale.Left = pic.Right - picBox_Kinds_Lev.Width;
            PicBox_Kinds_Ale.Top = pic.Bottom - PicBox_Kinds_Ale.Height;
            PicBox_Kinds_Ale.Visible = true;
            PicBox_Kinds_Ale.BringToFront();

            picBox_Kinds_Tiltan.Left = pic.Left;
            picBox_Kinds_Tiltan.Top = pic.Bottom - picBox_Kinds_Tiltan.Height;
            picBox_Kinds_Tiltan.Visible = true;
            picBox_Kinds_Tiltan.BringToFront();
        }

        /// <summary>
        /// Counterpart of ShowKindSmallPlus and ShowKindSmallX, used by ResetLastPicture.
        /// </summary>
        private void HideKindSmall() 
        {
            picBox_Kinds_Lev.Visible = false;
            picBox_Kinds_Diamond.Visible = false;
            PicBox_Kinds_Ale.Visible = false;
            picBox_Kinds_Tiltan.Visible = false;
        }
        #endregion

        #region LeftPanel

        /// <summary>
        /// Clicking a rank stores its Tag as the full card index, converts it to a card number (Tag
        /// 0 gives 1, any other Tag gives 14 minus Tag) and moves the state to waiting for a suit.
        /// Unlike the hover handlers, int.Parse throws on a Tag that is not a number.
        /// </summary>
        private void OnCardNumberClicked(object sender)
        {
            int tag = int.Parse(((PictureBox)sender).Tag.ToString());
            m_FullCardIndex = tag;
            m_NumberSelected = 14 - tag;
            if (m_NumberSelected == 14)
            {
                m_NumberSelected = 1;
            }
            m_eState = EState.WaitForKind;
        }

        /// <summary>
        /// Keeps the remembered rank index and its card number in step: index 4 gives 10, and index
        /// 0 gives 14, which becomes 1.
        /// </summary>
        private void SetLastNumberEnter(int iIndex)
        {
            m_iLastNumberEntered = iIndex;
            m_NumberSelected = 14 - iIndex;
            if (m_NumberSelected == 14)
                m_NumberSelected = 1;
        }
        #endregion

        #region LeftPanel_NumberPanel

        /// <summary>
        /// Gives each rank picture in panelNumbers its normal vertical image and hides the suit
        /// icons. The image index is the control's position in the panel's Controls collection, not
        /// its Tag, so the rank pictures must hold the first positions in rank order.
        /// </summary>
        private void ResetNumberPictures()
        {
            for (int i = 0; i < panelNumbers.Controls.Count; i++)
            {
                Control control = panelNumbers.Controls[i];
                // Names starting with picBox_Num are rank pictures; names starting with
                // picBox_Kinds_ are the suit icons.
                if (control.Name.StartsWith("picBox_Num"))
                {
                    ((PictureBox)control).Image = m_ImagesCardNumbersVertical[i];
                }
                else if (control.Name.StartsWith("picBox_Kinds_"))
                {
                    control.Visible = false;
                }
            }
        }

        private void CheckPanelNumbers()
        {
            PictureBox picBox = null;
            foreach (Control control in panelNumbers.Controls)
            {
                if (control.Name.StartsWith("PicBox_Num"))
                {
                    picBox = (PictureBox)control;
                    Point cursor = picBox.PointToClient(System.Windows.Forms.Cursor.Position);
                    bool bOutside = System.Windows.Forms.Cursor.Position != picBox.PointToScreen(cursor);
                }
            }
        }

        /// <summary>
        /// Completes a card choice. The suit's Tag (0 to 3) and the remembered rank index give the
        /// full index, rank plus suit times 13, so rank index 4 with suit Tag 2 gives 30. A pick is
        /// ignored once m_CurrentCard has passed every active slot, and a full index already in
        /// m_CardsFullSelected is refused with a message.
        /// </summary>
        private void OnKindClicked(object sender)
        {
            // The second player's slots count only in Maximum mode, matching the slot order:
            // player 1, community, player 2.
            int iTotalCards = m_CardsPlayer1.Count + m_CardsCommunity.Count;
            if (m_ePlayersState == EPlayersState.Maximum)
            {
                iTotalCards += m_CardsPlayer2.Count;
            }
            if (m_CurrentCard >= iTotalCards)
                return;
            int iTag = Convert.ToInt32(((PictureBox)sender).Tag);

            m_KindSelected = iTag;
            m_FullCardIndex = m_iLastNumberEntered + (m_KindSelected * 13);
            if (m_CardsFullSelected.ContainsKey(m_FullCardIndex) == true)
            {
                MessageBox.Show("You've already selected this card, Please select a diffrent one","Duplicate Card",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            // SetCard writes the slot at m_CurrentCard, so it must run before SetCurrentCard moves
            // on.
            SetCard();
            m_CardsFullSelected.Add(m_FullCardIndex, 0);
            SetCurrentCard();
        }

        /// <summary>
        /// Moves m_CurrentCard forward past filled slots to the first empty one (Number 0 or less),
        /// walking player 1 slots, then community slots, then player 2 slots in Maximum mode. The
        /// loop runs at most m_CardIndexes.Count times, so it ends even when no slot is empty, and
        /// an iteration at a position beyond every active slot changes nothing. It only moves
        /// forward.
        /// </summary>
        private void SetCurrentCard()
        {
            int index = -1;
            for (int i = 0; i < m_CardIndexes.Count; i++)
            {
                index = m_CurrentCard;
                // Example: with 2 player slots and 5 community slots, m_CurrentCard 4 maps to
                // community slot 2.
                if (index <= m_CardsPlayer1.Count - 1)
                {
                    if (m_CardsPlayer1[index].Number <= 0)
                        break;
                    m_CurrentCard++;
                }
                else
                {
                    index -= m_CardsPlayer1.Count;
                    if (index <= m_CardsCommunity.Count - 1)
                    {
                        if (m_CardsCommunity[index].Number <= 0)
                            break;
                        m_CurrentCard++;
                    }
                    else
                    {
                        index -= m_CardsCommunity.Count;
                        if (m_ePlayersState == EPlayersState.Maximum && index <= m_CardsPlayer2.Count - 1)
                        {
                            if (m_CardsPlayer2[index].Number <= 0)
                                break;
                            m_CurrentCard++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the chosen card into the slot at m_CurrentCard and shows it. It runs once per
        /// suit pick, because the increment turns the 0-based suit Tag into the 1-based kind kept
        /// in CCard. The third CCard argument marks the owner (1 for player 1, 2 for community, 3
        /// for player 2) and the fourth the slot index, both of which ResetCard relies on. The
        /// picture's Tag keys the card in m_CardIndexes.
        /// </summary>
        private void SetCard()
        {
            m_KindSelected++;
            m_CardsChanged = true;
            CCard card = null;
            PictureBox picture = null;
            int iTag = -1;
            int index = m_CurrentCard;
            if (index <= m_CardsPlayer1.Count - 1)
            {
                card = new CCard(m_NumberSelected, m_KindSelected, 1, index);
                m_CardsPlayer1[index] = card;
                picture = m_CardPicturesPlayer1[index];
                iTag = Convert.ToInt32(picture.Tag);
                m_CardIndexes[iTag] = card;

                // Seven-card stud uses narrow images: positions 0, 1 and 6 of each group of seven
                // take the closed set, and 2 to 5 the open set. Slot 9 has position 2, so it is
                // open.
                if (m_eGameType == EGameType.SEVEN_STUD)
                {
                    if (index % 7 < 2 || index % 7 > 5)
                    {
                        picture.Image = m_ImagesCardsClosedNarrow[m_FullCardIndex];
                    }
                    else
                    {
                        picture.Image = m_ImagesCardsOpenNarrow[m_FullCardIndex];
                    }
                }
                else
                {
                    picture.Image = m_ImagesCardsOpen[m_FullCardIndex];
                }
            }
            else
            {
                index -= m_CardsPlayer1.Count;
                if (index <= m_CardsCommunity.Count - 1)
                {
                    card = new CCard(m_NumberSelected, m_KindSelected, 2, index);
                    m_CardsCommunity[index] = card;
                    picture = m_CardPicturesCommunity[index];
                    iTag = Convert.ToInt32(picture.Tag);
                    m_CardIndexes[iTag] = card;
                    picture.Image = m_ImagesCardsOpen[m_FullCardIndex];
                }
                else
                {
                    index -= m_CardsCommunity.Count;
                    // Slots past the community cards belong to player 2 only in Maximum mode;
                    // otherwise nothing is written.
                    if (m_ePlayersState == EPlayersState.Maximum)
                    {
                        card = new CCard(m_NumberSelected, m_KindSelected, 3, index);
                        m_CardsPlayer2[index] = card;
                        picture = m_CardPicturesPlayer2[index];
                        iTag = Convert.ToInt32(picture.Tag);
                        m_CardIndexes[iTag] = card;

                        switch (m_eGameType)
                        {
                        // TEXAS_HOLDEM and OMAHA_HOLDEM second-player cards use the pink set,
                        // FIVE_CARD uses the regular open set, and any other game type leaves the
                        // image as it was.
                        case FormGame.EGameType.TEXAS_HOLDEM:
                        case FormGame.EGameType.OMAHA_HOLDEM:
                            picture.Image = m_ImagesPinkCardsOpen[m_FullCardIndex];
                            break;
                        case FormGame.EGameType.FIVE_CARD:
                            picture.Image = m_ImagesCardsOpen[m_FullCardIndex];
                            break;
                        case FormGame.EGameType.SEVEN_STUD:
                            if (index % 7 < 2 || index % 7 > 5)
                            {
                                picture.Image = m_ImagesCardsClosedNarrow[m_FullCardIndex];
                            }
                            else
                            {
                                picture.Image = m_ImagesCardsOpenNarrow[m_FullCardIndex];
                            }
                            break;
                        }
                    }
                }
            }
            m_CardsChanged = true;
        }

        /// <summary>
        /// Clears the card shown in a picture. Its full index is freed in m_CardsFullSelected so it
        /// can be chosen again, and empty placeholders go back in: Number 0, with owner and slot
        /// kept in m_CardIndexes but -1 in the player or community list. The picture then shows the
        /// blank image for that slot.
        /// </summary>
        private void ResetCard(PictureBox picture)
        {
            m_CardsChanged = true;
            int iTag = Convert.ToInt32(picture.Tag);
            CCard card = m_CardIndexes[iTag];
            int number;
            // In FIVE_CARD the cleared card is also kept in m_CardsReplacement, up to three
            // entries and without repeats. Two cards count as equal when their number and kind,
            // written one after the other, give the same text.
            if (m_eGameType == EGameType.FIVE_CARD)
            if (m_CardsReplacement.Count < 3)
            {
                bool bExist = false;
                foreach (CCard item in m_CardsReplacement)
                {
                    if (card.Number + card.Kind.ToString() == item.Number + item.Kind.ToString())
                        bExist = true;
                }
                if (bExist == false)
                {
                    m_CardsReplacement.Add(card);
                }
            }
            number = card.Number;
            if (card.Number == 1)
            {
                number = 14;
            }
            // Rebuilds the index OnKindClicked stored, with number 1 counted as 14. A 10 of kind 3
            // gives 2 times 13 plus 14 minus 10, which is 30.
            m_FullCardIndex = ((card.Kind - 1) * 13) + 14 - number;
            m_CardsFullSelected.Remove(m_FullCardIndex);
            if (card.Player == 1)
            {
                m_CardIndexes[iTag] = new CCard(0, 0, 1, card.Index);
                m_CardsPlayer1[card.Index] = new CCard(0, 0, -1, -1);
                if (m_eGameType == EGameType.SEVEN_STUD)
                {
                    if (iTag % 7 < 2 || iTag % 7 > 5)
                    {
                        picture.Image = m_ImageCardNarrowClosed;
                    }
                    else
                    {
                        picture.Image = m_ImageCardNarrowOpen;
                    }
                }
                else
                {
                    picture.Image = m_ImageCardRegular;
                }
            }
            else if (card.Player == 2)
            {
                m_CardIndexes[iTag] = new CCard(0, 0, 2, card.Index);
                m_CardsCommunity[card.Index] = new CCard(0, 0, -1, -1);
                picture.Image = m_ImageCardRegular;
            }
            else if (m_ePlayersState == FormGame.EPlayersState.Maximum && card.Player == 3)
            {
                m_CardIndexes[iTag] = new CCard(0, 0, 3, card.Index);
                m_CardsPlayer2[card.Index] = new CCard(0, 0, -1, -1);
                switch (m_eGameType)
                {
                case FormGame.EGameType.TEXAS_HOLDEM:
                case FormGame.EGameType.OMAHA_HOLDEM:
                    picture.Image = m_ImageCardPink;
                    break;
                case FormGame.EGameType.FIVE_CARD:
                    picture.Image = m_ImageCardRegular;
                    break;
                case FormGame.EGameType.SEVEN_STUD:
                    if (iTag % 7 < 2 || iTag % 7 > 5)
                    {
                        picture.Image = m_ImageCardNarrowClosed;
                    }
                    else
                    {
                        picture.Image = m_ImageCardNarrowOpen;
                    }
                    break;
                }
            }
        }
        #endregion

        #region LeftPanel_ControlBox

        /// <summary>
        /// The player count stays between m_MinimumPlayers and m_MaximumPlayers. Any change marks the
        /// cards for recalculation.
        /// </summary>
        private void AddSubPlayer(bool add)
        {
            if (add)
            {
                if (m_PlayersCount < m_MaximumPlayers)
                {
                    m_PlayersCount++;
                    m_CardsChanged = true;
                }
            }
            else if (m_PlayersCount > m_MinimumPlayers)
            {
                m_PlayersCount--;
                m_CardsChanged = true;
            }
            // The label is refreshed even when the count was already at its limit.
            SetPlayersCountLabel();
        }
        #endregion

        #region LeftPanel_ControlBox_Jokers
        private void SetNextCard()
        {
        }
        #endregion

        #region LeftPanel_ControlBox_Background

        /// <summary>
        /// The background list holds the upright images in its first half and the landscape ones
        /// in its second half. With 14 images, the index cycles 0 to 6, then 0.
        /// </summary>
        private void ChangeBackground()
        {
            if (m_CurrentBackground < (m_ImagesBackgrounds.Count - 1) / 2)
            {
                m_CurrentBackground++;
            }
            else
            {
                m_CurrentBackground = 0;
            }
            SetBackground();
        }

        /// <summary>
        /// Hides the form and drops opacity to 0 before swapping the image, then calls FadeIn;
        /// timerUI_Tick raises opacity in steps of 0.05.
        /// </summary>
        private void SetBackground()
        {
            this.Hide();
            this.Opacity = 0;
            int index = m_CurrentBackground;
            if (m_eLayout == ELayout.Horizontal)
            {
                // With 14 images, horizontal index 1 shows image 8.
                index += m_ImagesBackgrounds.Count / 2;
            }
            this.BackgroundImage = m_ImagesBackgrounds[index];
            FadeIn();
        }
        #endregion

        #region LeftPanel_ControlBox_PlayersCount

        /// <summary>
        /// Positions the count label one pixel left of the up button, one more pixel left in
        /// vertical layout, and four pixels left instead of one for a two-digit count. With the
        /// button at 100 in vertical layout, a count of 10 puts the label at 95 and a count of 9 at
        /// 98.
        /// </summary>
        private void SetPlayersCountLabel()
        {
            int iLeft = picBoxPlayersUp.Left;
            if (m_eLayout == ELayout.Vetical)
            {
                iLeft--;
            }
            if (m_PlayersCount > 9)
            {
                iLeft -= 4;
            }
            else
            {
                iLeft--;
            }
            lblPlayersCount.Left = iLeft;
            lblPlayersCount.Text = m_PlayersCount.ToString();
        }
        #endregion

        #region LeftPanel_ControlBox_OppHand

        private void SetMinimumOppHand()
        {
        }

        private void IncDecOppHand(bool increment)
        {
            if (increment)
            {
                // The opponent hand level stays within 0 to 8 and doubles as the image index.
                if (m_OppHand >= 8)
                {
                    return;
                }
                m_OppHand++;
            }
            else
            {
                if (m_OppHand <= 0)
                {
                    return;
                }
                m_OppHand--;
            }
            // Only a real change reaches this point, so at the limits the picture and
            // m_CardsChanged are left alone.
            picBoxOppHand.Image = m_ImagesOppHand[m_OppHand];
            m_CardsChanged = true;
        }
        #endregion

        #region LeftPanel_ControlBox_OddSTable

        /// <summary>
        /// Each call flips the odds table's visibility and applies it only to the panel for the
        /// current layout; the other layout's panel keeps its old state.
        /// </summary>
        private void ShowOddsTable()
        {
            m_bOddsShow = !m_bOddsShow;
            if (m_eLayout == ELayout.Vetical)
            {
                panelOddsVertical.Visible = m_bOddsShow;
                panelOddsVertical.BringToFront();
            }
            else
            {
                panelOddsHorizontal.Visible = m_bOddsShow;
                panelOddsHorizontal.BringToFront();
            }
            return;
        }
        #endregion

        #region Events

        /// <summary>
        /// Accepts a selection change only when m_GameTypeClicked was set beforehand; any other
        /// change puts back the last accepted index. Setting SelectedIndex there raises this event
        /// again, but with the flag still clear it only writes the same index, which raises no
        /// further change. The flag is cleared on use, so each time it is set it allows one change,
        /// which then starts a new game.
        /// </summary>
        private void cboGameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_GameTypeClicked)
            {
                cboGameType.SelectedIndex = m_GameTypeLastIndex;
                return;
            }
            m_GameTypeClicked = false;
            m_GameTypeLastIndex = cboGameType.SelectedIndex;
            NewGame();
        }

        private void FormGame_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Fades the form in or out by 0.05 per tick and stops the timer at full or zero opacity.
        /// Going from 0 to 1 takes about 20 ticks.
        /// </summary>
        private void timerUI_Tick(object sender, EventArgs e)
        {
            if (m_eFadeState == EFadeState.FadeIn)
            {
                if (Opacity < 1)
                {
                    Opacity += 0.05d;
                }
                else
                {
                    timerUI.Stop();
                }
            }
            else
            {
                if (Opacity > 0)
                {
                    Opacity -= 0.05d;
                }
                else
                {
                    timerUI.Stop();
                }
            }
        }

        /// <summary>
        /// The timer is started on the first paint only, so the fade begins once the form has been
        /// drawn.
        /// </summary>
        private void FormGame_Paint(object sender, PaintEventArgs e)
        {
            if (m_FirstPaint)
            {
                m_FirstPaint = false;
                timerUI.Enabled = true;
            }
        }

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picBox_A_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        /// <summary>
        /// The rank handlers differ only in name; each picture's Tag tells the shared handler which
        /// rank it is.
        /// </summary>
        private void picBox_A_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_A_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_K_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_Q_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_J_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_10_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_9_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_8_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_7_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_6_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_5_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_4_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_3_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_2_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_K_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_Q_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_J_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_10_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_9_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_8_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_7_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_6_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_5_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_4_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_3_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        private void picBox_2_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardNumber);
        }

        /// <summary>
        /// Suit pictures go through the CardKind case, where the Tag picks one of the four suits.
        /// </summary>
        private void picBoxKind1_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind2_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind3_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind4_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind1_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind2_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind3_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardKind);
        }

        private void picBoxKind4_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.CardKind);
        }

        /// <summary>
        /// The three sign pictures share the MathSigns case, and their Tags 0, 1 and 2 choose the
        /// image pair.
        /// </summary>
        private void picBoxWins_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.MathSigns);
        }

        private void picBoxPercent_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.MathSigns);
        }

        private void picBoxM_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.MathSigns);
        }

        private void picBoxWins_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.MathSigns);
        }

        private void picBoxPercent_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.MathSigns);
        }

        private void picBoxM_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.MathSigns);
        }

        private void picBoxCalculate_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.Actions);
        }

        /// <summary>
        /// The players-count picture is routed as an Actions picture, so its images come from the
        /// action lists by Tag.
        /// </summary>
        private void picBoxPlayersCount_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, FormGame.EPictureType.Actions);
        }

        private void picBoxCalculate_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.Actions);
        }

        private void picBoxPlayersCount_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, FormGame.EPictureType.Actions);
        }
        #endregion
    }
}
