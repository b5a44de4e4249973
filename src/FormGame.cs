/*
 * Keeps the state and on-screen layout of a poker window: fields hold the game type, layout,
 * chosen cards, scores and many loaded image lists, and the constructor loads images and fills the
 * numbers panel from designer controls. ResetGame rebuilds the placeholder card lists for given
 * player and community counts and zeroes the counters before refreshing odds and score. Init picks
 * the first game type, lays out the form, hides odds, creates the web-service object and reads a
 * machine identifier. FormReorder sends work to a horizontal or vertical routine that sizes the
 * window, pins it to the screen's right edge and places every control; ChangeLayout flips the
 * layout and reruns this hidden before fading in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using libPoker;

using System.Collections.Generic;

namespace TeldeRel.Poker
{
	public partial class FormGame : Form
	{
		#region Fields
		private const string m_DemoCode = "pokeroy";
		/// <summary>
		/// Lowest player count the form works with.
		/// </summary>
		private const int m_MinimumPlayers = 2;
		private const int m_FadingTime = 500;
		
		/// <summary>
		/// Together with m_eLayout, decides which images and geometry FormReorder applies and
		/// whether an odds panel may be shown.
		/// </summary>
		private EGameType m_eGameType = EGameType.TEXAS_HOLDEM;
		private ELayout m_eLayout = ELayout.Vetical;
		private EState m_eState;
		private EFadeState m_eFadeState = EFadeState.FadeIn;
		private EDisplayScore m_eDisplayScore;
		private EWinsState m_eWinsState;
		private EPlayersState m_ePlayersState;
		
		private bool m_CardsChanged = true;
		private bool m_FirstPaint = true;
        private bool m_GameTypeClicked = true;
        private bool m_IsDemo;
        private bool m_Fade = true;
        private bool m_bHelpShow;
		private bool m_bOddsShow;
		private double m_GameScore;
		private double m_GameScoreDraw;

		private int m_GameTypeLastIndex;
		private int m_GamesCount;
		private int m_PlayersCount;
		private int m_MaximumPlayers;
		private int m_OppHand;
		private int m_CurrentBackground;
		private int m_CurrentCard;
		private int m_FullCardIndex;
		private int m_NumberSelected;
		private int m_KindSelected;
		/// <summary>
		/// Index of the number picture whose image HideLastPanel restores; -1 means none is
		/// pending.
		/// </summary>
		private int m_iLastNumberEntered;
		private int m_iLastPictureSelected;
		private int m_RemainingCards;
		private int m_iLogins;

		private StringBuilder m_DemoCodeBuilder = new StringBuilder();
        private PictureBox m_oPicBoxLastNumber;
		private string m_sMachineID = string.Empty;
		
		private Image m_ImageDisplayScore;
		private DlgHelp m_HelpDialog;
        private bool m_IsDragging;

		ArrayList m_OddsTable = new ArrayList();
		CEPWS m_WebService;
		
		private List<Image> m_ImagesCardNumbersVertical = new List<Image>();
		private List<Image> m_ImagesCardNumbersHorizontal = new List<Image>();
		private List<Image> m_ImagesCardNumbersVerticalHover = new List<Image>();
		private List<Image> m_ImagesCardNumbersHorizontalHover = new List<Image>();
		private List<Image> m_ImagesActions = new List<Image>();
		private List<Image> m_ImagesActionsSmall = new List<Image>();
		private List<Image> m_ImagesPlayersCount = new List<Image>();
		private List<Image> m_ImagesControlBox = new List<Image>();
		private List<Image> m_ImagesControlBoxSmall = new List<Image>();
		private List<Image> m_ImagesCardsOpen = new List<Image>();
		private List<Image> m_ImagesCardsOpenNarrow = new List<Image>();
		private List<Image> m_ImagesCardsClosedNarrow = new List<Image>();
		private List<Image> m_ImagesPinkCardsOpen = new List<Image>();
		private List<Image> m_ImagesCardKinds = new List<Image>();
		private List<Image> m_ImagesSigns = new List<Image>();
		private List<Image> m_ImagesDisplayScore = new List<Image>();
		private List<Image> m_ImagesOppHand = new List<Image>();
		private List<Image> m_ImagesMainMenu = new List<Image>();
		private List<Image> m_ImagesBackgrounds = new List<Image>();
		private List<Image> m_ImagesOdds = new List<Image>();
		/// <summary>
		/// Kind images in two halves: the mouse handlers use Tag as the normal index and 4 + Tag as
		/// the hover index.
		/// </summary>
		private List<Image> m_ImagesKindsSmall = new List<Image>();
        private List<Image> m_ImagesBannerCentral = new List<Image>();
		
		/// <summary>
		/// Fixed slot arrays of 7, 7 and 5; ResetGame replaces them with fresh empty arrays instead
		/// of clearing them.
		/// </summary>
		private PictureBox[] m_CardPicturesPlayer1 = new PictureBox[7];
		private PictureBox[] m_CardPicturesPlayer2 = new PictureBox[7];
		private PictureBox[] m_CardPicturesCommunity = new PictureBox[5];
		
		private SortedList<int, Panel> m_ListPanelsNumbersVertical = new SortedList<int, Panel>();
		/// <summary>
		/// Sorted by key, so enumeration order follows the key and not the insertion order.
		/// </summary>
		private SortedList<int, int> m_CardsFullSelected = new SortedList<int, int>();
		
		private Image m_ImageCardRegular = Properties.Resources.Card_Closed;
		private Image m_ImageCardRollover = Properties.Resources.Card_Closed;
		private Image m_ImageCardPink = Properties.Resources.Card_Pink_Closed;
		private Image m_ImageCardNarrowClosed = Properties.Resources.Card_Narrow_Closed;
		private Image m_ImageCardNarrowOpen = Properties.Resources.Card_White_Closed;
		private Font m_FontScore = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
		private Font m_FontScoreInfinite = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		private List<CCard> m_CardsPlayer1 = new List<CCard>();
		private List<CCard> m_CardsPlayer2 = new List<CCard>();
		private List<CCard> m_CardsCommunity = new List<CCard>();
		private List<CCard> m_CardsReplacement = new List<CCard>();
		/// <summary>
		/// Refilled by ResetGame with 14 empty slots keyed 0 to 13, each a card with owner and
		/// position -1.
		/// </summary>
		private SortedList<int, CCard> m_CardIndexes = new SortedList<int, CCard>();
		
		private List<List<Label>> m_ListOddsLabelsVertical = new List<List<Label>>();
		private List<List<Label>> m_ListOddsLabelsHorizontal = new List<List<Label>>();
		
		private Point m_StartingPoint = new Point(0,0);
		
		private bool IsDraggable = true;
		private string m_ExcludeList = "";	// the major thing here is we want this string to contain all cards currently displayed, so that our random algorithm will work properly.
		#endregion

		#region Controls
		private IContainer components;
		private ComboBox cboGameType;
		private PictureBox pictureGameName;
		private PictureBox pictureBoxGameName;
		private Panel panelNumbers;
		private PictureBox picBox_Num2;
		private PictureBox picBox_Num3;
		private PictureBox picBox_Num4;
		private PictureBox picBox_Num5;
		private PictureBox picBox_Num6;
		private PictureBox picBox_Num7;
		private PictureBox picBox_Num8;
		private PictureBox picBox_Num9;
		private PictureBox picBox_Num10;
		private PictureBox picBox_NumJ;
		private PictureBox picBox_NumQ;
		private PictureBox picBox_NumK;
		private PictureBox picBox_NumA;
		private Panel panelCards;
		private PictureBox picBoxCard10;
		private PictureBox picBoxCard9;
		private PictureBox picBoxCard8;
		private PictureBox picBoxCard7;
		private PictureBox picBoxCard6;
		private PictureBox picBoxCard5;
		private PictureBox picBoxCard4;
		private PictureBox picBoxCard3;
		private PictureBox picBoxCard2;
		private PictureBox picBoxCard1;
		private PictureBox picBoxM;
		private PictureBox picBoxPercent;
		private PictureBox picBoxWins;
		private PictureBox picBoxKind4;
		private PictureBox picBoxKind3;
		private PictureBox picBoxKind1;
		private PictureBox picBoxKind2;
		private PictureBox picBoxPlayersCount;
		private PictureBox picBoxCalculate;
		private Panel panelControlBox;
		private PictureBox picBoxClose;
		private PictureBox picBoxHelp;
		private PictureBox picBoxArrow;
		private Timer timerUI;
		private ImageList imageListGameNameVertical;
		private ImageList imageListNumbers;
		private ImageList imageListNumbersSmall;
		private ImageList imageListGameNameHoriz;
		private Panel panelPercents;
		private Panel panelKinds;
		private PictureBox picBoxScore;
		private PictureBox picBoxPlayersNumber;
		private PictureBox picBoxPlayersDown;
		private PictureBox picBoxPlayersUp;
		private Label lblPlayersCount;
		private PictureBox picBoxCard12;
		private PictureBox picBoxCard11;
		private PictureBox picBoxCard14;
		private PictureBox picBoxCard13;
		private Panel panelOppHand;
		private PictureBox picBoxOppHandDown;
		private PictureBox picBoxOppHand;
		private PictureBox picBoxOppHandUp;
		private PictureBox picBoxBackground;
		private PictureBox picBoxMainMenu;
		private Label lblScore;
		private ToolTip toolTipPicture;
		private PictureBox picBoxDrag;
		private PictureBox picBoxMinimize;
		private Panel panelOddsVertical;
		private Panel panelOddsHorizontal;
		private PictureBox picBoxOddsButton;
		private Label lblOddsBaseVertical;
		private Panel panel10Vert;
		private PictureBox PicBox_Kinds_Ale;
		private PictureBox picBox_Kinds_Diamond;
		private PictureBox picBox_Kinds_10;
		private PictureBox picBox_Kinds_Lev;
		private PictureBox picBox_Kinds_Tiltan;
		private Panel panelRightToNumbers;
		private Panel panelLeftToNumbers;
		private Timer timerPanelNumbers;
		private PictureBox pictureBoxBannerCenter;
		#endregion

		#region Constructors
		/// <summary>
		/// iLogins is only stored here; Init reads it later to decide whether help opens at once.
		/// </summary>
		public FormGame(int iLogins)
		{
			// Must run first: PopulatePanelNumbers below touches designer controls that exist only
			// after InitializeComponent.
			InitializeComponent();

			PopulateImages();				// load all the images to course
			PopulatePanelNumbers();		// move all the numbers into the panels, stack them up nicely
			
			m_iLogins = iLogins;
		}
		#endregion

		#region Initialize

		/// <summary>
		/// Lengths give how many empty cards each list gets; playersCount and maxPlayers are stored
		/// as they are. Call with 2, 0, 5: player 1 gets cards tagged (1,0),(1,1), the community
		/// list gets (2,0) to (2,4), player 2 stays empty.
		/// </summary>
		private void ResetGame(int player1Length, int player2Length, int communityLength, int playersCount, int maxPlayers)
		{
			// Hides every child of the cards panel, so a card picture shows only once later code
			// makes it visible again.
			foreach (Control picture in panelCards.Controls)
			{
				picture.Visible = false;
			}
			
			m_CardsPlayer1.Clear();
			m_CardsPlayer2.Clear();
			m_CardsCommunity.Clear();
			// Must be cleared before refilling: SortedList.Add throws on a key that already
			// exists, so a second reset would fail.
			m_CardIndexes.Clear();

			for (int counter = 0; counter < 14; counter++)
			{
				m_CardIndexes.Add(counter, new CCard(0, 0, -1, -1));
			}
			
			// The third CCard argument marks the owner (1 player one, 2 community, 3 player two)
			// and the fourth its position in that list.
			for (int counter = 0; counter < player1Length; ++counter)
			{
				m_CardsPlayer1.Add(new CCard(0, 0, 1, counter));
			}
			
			for (int counter = 0; counter < communityLength; ++counter)
			{
				m_CardsCommunity.Add(new CCard(0, 0, 2, counter));
			}
			
			for (int counter = 0; counter < player2Length; ++counter)
			{
				m_CardsPlayer2.Add(new CCard(0, 0, 3, counter));
			}
			
			// New arrays drop all PictureBox references left from the previous game.
			m_CardPicturesPlayer1 = new PictureBox[7];
			m_CardPicturesPlayer2 = new PictureBox[7];
			m_CardPicturesCommunity = new PictureBox[5];
			
			m_CardsFullSelected.Clear();
			m_CardsReplacement.Clear();
			
			m_PlayersCount = playersCount;
			m_MaximumPlayers = maxPlayers;
			m_CurrentCard = 0;
			m_NumberSelected = 0;
			m_KindSelected = 0;
			m_FullCardIndex = 0;
			m_GameScore = 0.0;
			m_GameScoreDraw = 0.0;
			// Set to true so whatever checks this flag treats the fresh hand as changed.
			m_CardsChanged = true;
			m_OppHand = 0;
			
			// Runs after every field above is reset, so the odds table and score display work from
			// the cleared state.
			ResetOddsTable();
			DisplayScore();
		}

		
		/// <summary>
		/// Child order matters: both reorder routines walk panelNumbers.Controls in order and give
		/// the n-th number picture the n-th image, so A gets index 0, K index 1, down to 2 at index
		/// 12.
		/// </summary>
		private void PopulatePanelNumbers()
		{
            // Clearing first lets this run again without adding a control twice.
            panelNumbers.Controls.Clear();

            panelNumbers.Controls.Add(picBox_NumA);
            panelNumbers.Controls.Add(picBox_NumK);
            panelNumbers.Controls.Add(picBox_NumQ);
            panelNumbers.Controls.Add(picBox_NumJ);
            panelNumbers.Controls.Add(picBox_Num10);
            panelNumbers.Controls.Add(picBox_Num9);
            panelNumbers.Controls.Add(picBox_Num8);
            panelNumbers.Controls.Add(picBox_Num7);
            panelNumbers.Controls.Add(picBox_Num6);
            panelNumbers.Controls.Add(picBox_Num5);
            panelNumbers.Controls.Add(picBox_Num4);
            panelNumbers.Controls.Add(picBox_Num3);
            panelNumbers.Controls.Add(picBox_Num2);

            // Kind pictures join the same panel, but the name filter in the reorder loops skips
            // them and SetPanelNumbersPositions hides them.
            panelNumbers.Controls.Add(picBox_Kinds_Lev);
            panelNumbers.Controls.Add(picBox_Kinds_Diamond);
            panelNumbers.Controls.Add(PicBox_Kinds_Ale);
            panelNumbers.Controls.Add(picBox_Kinds_Tiltan);
		}
		
		private void PopulateNumberPanels()
		{
			for (int counter = 0; counter < 13; ++counter)
			{
			}
		}
		#endregion

		#region Events
		
		#region Mouse Events
		/// <summary>
		/// Shared click handler; the clicked control is passed on as sender.
		/// </summary>
		private void picBox_Click(object sender, EventArgs e)
		{
			OnKindClicked(sender);
		}
		
		/// <summary>
		/// Tag must hold an integer string; a missing Tag throws NullReferenceException and
		/// non-digits throw FormatException. With Tag "2" leaving shows image 2 and entering shows
		/// image 6.
		/// </summary>
		private void picBox_MouseLeave(object sender, EventArgs e)
		{
			((PictureBox)sender).Image = m_ImagesKindsSmall[int.Parse(((PictureBox)sender).Tag.ToString())];
			
		}
		
		private void picBox_MouseEnter(object sender, EventArgs e)
		{
			((PictureBox)sender).Image = m_ImagesKindsSmall[4 + int.Parse(((PictureBox)sender).Tag.ToString())];
		}
		#endregion

		/// <summary>
		/// Puts the normal vertical image back on the last number picture, then marks none as
		/// pending. m_oPicBoxLastNumber must be set whenever the index is above zero.
		/// </summary>
		private void HideLastPanel()
		{
            // The restore runs only for an index greater than zero; 0 and -1 skip it and just
            // reset the marker.
            if (m_iLastNumberEntered > 0)
            {
                m_oPicBoxLastNumber.Image = m_ImagesCardNumbersVertical[m_iLastNumberEntered];
            }
            m_iLastNumberEntered = -1;
		}

		/// <summary>
		/// One-time startup. The form starts fully transparent, and the first game type is selected
		/// before the layout runs.
		/// </summary>
		private void Init()
		{
			Opacity = 0;
			// Initial setting.
            cboGameType.SelectedIndex = 0;
            // SelectedIndex must be set just above before this call, because FormReorderVertical
            // uses it as an index into imageListGameNameVertical and -1 would throw.
            FormReorder();
            DisplayPlayerState(false); // Don't show the next player state when the form is initialized.
            // Cleared before ShowOddsTable so the table starts hidden; both reorder routines also
            // show odds panels only while this is true.
            m_bOddsShow = false;
	    	ShowOddsTable();
            
			m_WebService = new CEPWS();
			// The identifier value is kept in m_sMachineID for later use.
			m_sMachineID = new YLibs.Licensing.CMachineUID().Value;
			
			// Help opens automatically when iLogins is 0 or 1.
			if (m_iLogins < 2)
			{
				OnHelp();
			}
		}
		
		/// <summary>
		/// Chooses the layout routine from m_eLayout, then refreshes the players-count label for
		/// the new geometry.
		/// </summary>
		private void FormReorder()
		{
			switch (m_eLayout)
			{
				case ELayout.Horizontal:
					FormReorderHorizontal();
					break;
					
				case ELayout.Vetical:
					FormReorderVertical();
					break;
			}
			
			SetPlayersCountLabel();
		}
		
		/// <summary>
		/// Wide strip layout. Sizes are fixed numbers; most controls are placed relative to ones
		/// placed before them, so the order of these blocks matters.
		/// </summary>
		private void FormReorderHorizontal()
		{
			this.Width = 746;
            this.Height = 196;
            // Right edge sits 2 pixels inside the primary monitor; on a 1920-wide screen Left is
            // 1920 - 746 - 2 = 1172. Top puts the bottom at the working-area height.
            this.Left = SystemInformation.PrimaryMonitorSize.Width - this.Width - 2;
            this.Top = SystemInformation.WorkingArea.Height - this.Height;
            
            SetBackground();
            pictureGameName.Visible = false;
            pictureBoxGameName.Visible = false; 
            cboGameType.Left = 10;
            cboGameType.Top = 14;

			// Called after cboGameType is moved, because the horizontal numbers panel is placed
			// relative to cboGameType.Right.
			SetPanelNumbersPositions();
			
			int _left = 0;
			int _panelIndex = -1;
			
			// Lays number pictures left to right with a 1-pixel gap; _panelIndex counts only
			// pictures whose name starts with picBox_Num.
			foreach (Control control in panelNumbers.Controls)
			{
				if (control.Name.StartsWith("picBox_Num"))
				{
					++_panelIndex;
					
					PictureBox picBoxNumber = (PictureBox)control;
					
					picBoxNumber.Image = m_ImagesCardNumbersHorizontal[_panelIndex];
					picBoxNumber.Left = _left;
					picBoxNumber.Top = 1;
					_left += picBoxNumber.Width + 1;
				}
			}

            picBoxCalculate.Image = Properties.Resources.Act_Calculate_Regular_Small;
			picBoxCalculate.Left = 206;
            picBoxCalculate.Top = ClientRectangle.Bottom - picBoxCalculate.Height;			

            picBoxPlayersNumber.Image = Properties.Resources.horizontal_player_number_fr;
            picBoxPlayersNumber.Left = picBoxCalculate.Right;
            picBoxPlayersNumber.Top = ClientRectangle.Bottom - picBoxCalculate.Height;

            picBoxPlayersUp.Image = Properties.Resources.horizontal_upper_errow_norm;
            picBoxPlayersUp.Left = picBoxPlayersNumber.Left + 29;
            picBoxPlayersUp.Top = picBoxPlayersNumber.Top + 13;

            picBoxPlayersDown.Image = Properties.Resources.horizontal_dawn_errow_norma;
            picBoxPlayersDown.Left = picBoxPlayersNumber.Left + 29;
            picBoxPlayersDown.Top = picBoxPlayersNumber.Top + 36;

            // Centres the label in the gap between the arrows. With up at top 150 and height 10,
            // down at top 173 and label height 13: 150 + 10 + (173 - 160 - 13) / 2 = 160.
            lblPlayersCount.Top = picBoxPlayersUp.Top + picBoxPlayersUp.Height + (picBoxPlayersDown.Top - picBoxPlayersUp.Bottom - lblPlayersCount.Height) / 2;
            lblPlayersCount.Left = picBoxPlayersUp.Left - 2;

            picBoxScore.Image = Properties.Resources.Act_your_score_regular_small;
            picBoxScore.Top = picBoxCalculate.Top - picBoxScore.Height;
            // Centres the score picture over the span from Calculate's left edge to the players
            // frame's right edge.
            picBoxScore.Left = picBoxCalculate.Left + (picBoxPlayersNumber.Right - picBoxCalculate.Left - picBoxScore.Width) / 2;

            lblScore.Width = picBoxScore.Width/2;
            lblScore.Left = picBoxScore.Left + (picBoxScore.Width - lblScore.Width) / 2;
            lblScore.Top = picBoxScore.Top + (picBoxScore.Height - lblScore.Height) / 2;
                        
            panelKinds.Left = picBoxScore.Right + 50;
            panelKinds.Top = panelNumbers.Bottom + 10;
            
            panelOddsHorizontal.Height = 145;
            panelOddsHorizontal.Width = 187;
            panelOddsHorizontal.Top = ClientRectangle.Bottom - panelOddsHorizontal.Height;
            panelOddsHorizontal.Left = panelKinds.Right;
            
			// Only ever sets Visible to true; when showing is off or the game is five card or
			// seven stud, the panel keeps whatever visibility it had.
			if(m_bOddsShow && m_eGameType != EGameType.FIVE_CARD && m_eGameType != EGameType.SEVEN_STUD)
			{
				panelOddsHorizontal.Visible = true;
			}	
			
            // The vertical odds panel is always hidden in this layout, and the vertical routine
            // hides this one in turn.
            panelOddsVertical.Visible = false;

			pictureBoxBannerCenter.Left = picBoxScore.Right + 43;
			pictureBoxBannerCenter.Top = panelOddsHorizontal.Top;
			
			panelPercents.Left = pictureBoxBannerCenter.Left + (pictureBoxBannerCenter.Width - panelPercents.Width) / 2;
			panelPercents.Top = pictureBoxBannerCenter.Bottom + 2;
			
			picBoxOddsButton.Left = panelPercents.Left + (panelPercents.Width /2 - picBoxOddsButton.Width /2);
			picBoxOddsButton.Top = panelPercents.Bottom;
			
			panelCards.Left = cboGameType.Left;
			panelCards.Top = cboGameType.Bottom + 2;

			picBoxMainMenu.Image = m_ImagesMainMenu[2];
			picBoxMainMenu.Left = this.ClientRectangle.Right - picBoxMainMenu.Width - 2;
			picBoxMainMenu.Top = 0;
			
						
			// Stacks the control-box pictures top to bottom with 1-pixel gaps, each taking a fixed
			// index into the small control-box images.
			int top = 0;
			
			picBoxDrag.Left = 0;
            picBoxDrag.Top = top;
            picBoxDrag.Image = m_ImagesControlBoxSmall[5];
			
			top = picBoxDrag.Bottom + 1;
			picBoxMinimize.Left = 0;
            picBoxMinimize.Top = top;
            picBoxMinimize.Image = m_ImagesControlBoxSmall[4];

			top = picBoxMinimize.Bottom + 1;
			picBoxBackground.Left = 0;
            picBoxBackground.Top = top;
            picBoxBackground.Image = m_ImagesControlBoxSmall[3];
            
			top = picBoxBackground.Bottom + 1;
			picBoxHelp.Left = 0;
            picBoxHelp.Top = top;
            picBoxHelp.Image = m_ImagesControlBoxSmall[1];
            
			top = picBoxHelp.Bottom + 1;
			picBoxClose.Left = 0;
            picBoxClose.Top = top;
            picBoxClose.Image = m_ImagesControlBoxSmall[2];
            
			top = picBoxClose.Bottom + 1;
			picBoxArrow.Left = 0;
            picBoxArrow.Top = top;
			picBoxArrow.Image = m_ImagesControlBoxSmall[0];

            // A 30-pixel column on the right, running from under the main menu picture to the
            // client bottom.
            panelControlBox.Width = 30;
            panelControlBox.Top = picBoxMainMenu.Bottom;
            panelControlBox.Height = ClientRectangle.Bottom - panelControlBox.Top;
            panelControlBox.Left = ClientRectangle.Right - panelControlBox.Width - 2;
		}
		
		/// <summary>
		/// Tall column layout, 250 by 746, pinned the same way as the horizontal one.
		/// </summary>
		private void FormReorderVertical()
		{
            Width = 250;
            Height = 746;
            Left = SystemInformation.PrimaryMonitorSize.Width - Width - 2;
            Top = SystemInformation.WorkingArea.Height - Height;

			SetBackground();

            pictureGameName.Visible = true;
            // The game-name image follows the combo selection, and the picture is resized to that
            // image's exact size.
            pictureGameName.Image = imageListGameNameVertical.Images[cboGameType.SelectedIndex];
			pictureGameName.Width = pictureGameName.Image.Width;
			pictureGameName.Height = pictureGameName.Image.Height;
			pictureGameName.Left = 58;
            pictureGameName.Top = 8;
            
			pictureBoxGameName.Visible = true;
			pictureBoxGameName.Left = 58;
			pictureBoxGameName.Top = 42;
			
            cboGameType.Left = 63;
            cboGameType.Top = 59;
            
            picBoxScore.Image = m_ImagesActions[1];
            picBoxScore.Left = 96;
            picBoxScore.Top = 86;
            
			lblScore.Width = picBoxScore.Width/2;
            lblScore.Left = picBoxScore.Left + (picBoxScore.Width - lblScore.Width) / 2;
			lblScore.Top = picBoxScore.Top + (picBoxScore.Height - lblScore.Height) / 2 - 2;

            panelCards.Left = 65;
            panelCards.Top = 176;

			picBoxCalculate.Image = m_ImagesActions[0];
			picBoxCalculate.Left = 66;
			picBoxCalculate.Top = panelCards.Bottom;

            picBoxPlayersNumber.Image = Properties.Resources.vertical_players_number_fra;
			picBoxPlayersNumber.Left = picBoxCalculate.Right;
			picBoxPlayersNumber.Top = picBoxCalculate.Top + 4;

            picBoxPlayersUp.Left = picBoxPlayersNumber.Left + 30;
			picBoxPlayersUp.Top = picBoxPlayersNumber.Top + 15;

            picBoxPlayersDown.Left = picBoxPlayersNumber.Left + 30;
			picBoxPlayersDown.Top = picBoxPlayersNumber.Top + 43;

            lblPlayersCount.Top = picBoxPlayersUp.Top + picBoxPlayersUp.Height + (picBoxPlayersDown.Top - picBoxPlayersUp.Bottom - lblPlayersCount.Height) / 2;
			lblPlayersCount.Left = picBoxPlayersUp.Left - 1;

			panelKinds.Left = picBoxCalculate.Left;
			panelKinds.Top = picBoxCalculate.Bottom;
            
			panelPercents.Left = picBoxCalculate.Left + (panelKinds.Width - panelPercents.Width)/2;
			panelPercents.Top = picBoxCalculate.Bottom + 2;
			
			pictureBoxBannerCenter.Left = picBoxCalculate.Left - 3;
			pictureBoxBannerCenter.Top = panelPercents.Bottom;
			
			// Sets the panel's base size; the loop below can only grow width and height from
			// there.
			SetPanelNumbersPositions();
			
			int _top = 2;
			int _panelIndex = -1;
			
			// Stacks number pictures top to bottom from y = 2 with 1-pixel gaps, each auto-sized
			// to its vertical image.
			foreach (Control control in panelNumbers.Controls)
			{
				if (control.Name.StartsWith("picBox_Num"))
				{
					++_panelIndex;
					
					PictureBox picBoxNumber = (PictureBox)control;
					picBoxNumber.Image = m_ImagesCardNumbersVertical[_panelIndex];
					picBoxNumber.Width = picBoxNumber.Image.Width;
					picBoxNumber.SizeMode = PictureBoxSizeMode.AutoSize;
					
					// Widens the panel when an image plus 2 pixels of margin would not fit.
					if(picBoxNumber.Image.Width + 2 > panelNumbers.Width)
					{
						panelNumbers.Width = picBoxNumber.Image.Width + 2;
					}
					
					picBoxNumber.Left = 5;
					picBoxNumber.Top = _top;
					_top = picBoxNumber.Bottom + 1;
					
					// Grows the panel so the last picture's bottom stays inside it; the height
					// never shrinks here.
					if (panelNumbers.Height < _top)
					{
						panelNumbers.Height = _top;
					}
					
					Console.WriteLine("Picture: Name=" + picBoxNumber.Name + " Width=" + picBoxNumber.Width + " Height=" + picBoxNumber.Height);
				}
			}
			
			panelOddsVertical.Top = pictureBoxBannerCenter.Bottom - 2;
            panelOddsVertical.Height = 191;
            panelOddsVertical.Width = 191;
            panelOddsVertical.Left = ClientRectangle.Right - panelOddsVertical.Width;
            
            // Same rule as the horizontal layout: shown only with odds on and not for five card or
            // seven stud, otherwise left as is.
            if(m_bOddsShow && m_eGameType != EGameType.FIVE_CARD && m_eGameType != EGameType.SEVEN_STUD)
            {
            	panelOddsVertical.Visible = true;
            }

			panelOddsHorizontal.Visible = false;
            
            // Placed just below the numbers panel, so it depends on that panel's final height from
            // the loop above.
            picBoxOddsButton.Location = new Point(3, panelNumbers.Bottom + 1);

			// Control-box pictures go in a row left to right with 1-pixel gaps, in an order and
			// image indexes that differ from the horizontal column.
			_top = 3;

			int _left = 2;
            picBoxDrag.Left = _left;
			picBoxDrag.Top = _top;
			picBoxDrag.Image = m_ImagesControlBox[5];

			_left = picBoxDrag.Right + 1;
			picBoxMinimize.Left = _left;
			picBoxMinimize.Top = _top;
			picBoxMinimize.Image = m_ImagesControlBox[4];

			_left = picBoxMinimize.Right + 1;
			picBoxArrow.Left = _left;
			picBoxArrow.Top = _top;
			picBoxArrow.Image = m_ImagesControlBox[0];

			_left = picBoxArrow.Right + 1;
			picBoxHelp.Left = _left;
            picBoxHelp.Top = _top;
            picBoxHelp.Image = m_ImagesControlBox[1];

			_left = picBoxHelp.Right + 1;
			picBoxClose.Left = _left;
            picBoxClose.Top = _top;
            picBoxClose.Image = m_ImagesControlBox[2];
            
			_left = picBoxClose.Right + 1;
			picBoxBackground.Left = _left;
            picBoxBackground.Top = _top;
            picBoxBackground.Image = m_ImagesControlBox[3];
            
			picBoxMainMenu.Left = 0;
			picBoxMainMenu.Top = 2;
			picBoxMainMenu.Image = m_ImagesMainMenu[0];

            // A fixed 42-pixel strip across the full width near the bottom.
            panelControlBox.Top = 701;
            panelControlBox.Width = 250;
            panelControlBox.Height = 42;
            panelControlBox.Left = 0;
		}
		
		/// <summary>
		/// Sets the numbers panel's base geometry for the current layout; callers then place number
		/// pictures inside it.
		/// </summary>
		private void SetPanelNumbersPositions()
		{
			int top = 0;
			int height = 0;
			
			// Horizontal placement reads cboGameType.Right, so the combo must be placed before
			// this is called.
			switch (m_eLayout)
			{
				case ELayout.Vetical:
					top = 53;
					height = 587;
					panelNumbers.Width = 57;
	                panelNumbers.Height = height;
					panelNumbers.Left = 1;
					panelNumbers.Top = top;
					break;
					
				case ELayout.Horizontal:
					panelNumbers.Width = 525;
		            panelNumbers.Height = 45;
					panelNumbers.Left = this.cboGameType.Right + 15;
					panelNumbers.Top = 3;
					break;
			}
			
			// The four kind pictures are hidden in both layouts.
			this.picBox_Kinds_Lev.Visible = false;
			this.picBox_Kinds_Diamond.Visible = false;
			this.PicBox_Kinds_Ale.Visible = false;
			this.picBox_Kinds_Tiltan.Visible = false;
	}
		
		/// <summary>
		/// Flips between the two layouts and rebuilds the form.
		/// </summary>
		private void ChangeLayout()
		{			
			switch (m_eLayout)
			{
				case ELayout.Horizontal:
					m_eLayout = ELayout.Vetical;
					break;
					
				case ELayout.Vetical:
                    // Before leaving the vertical layout, any open help dialog is closed and the
                    // help flag cleared.
                    if (m_HelpDialog != null)
                    {
                        m_bHelpShow = false;
                        m_HelpDialog.Close();
                    }
                    
					m_eLayout = ELayout.Horizontal;
					break;
			}
			
			// Hiding and zero opacity mean the resize and reposition in FormReorder happen while
			// the form is not on screen.
			Hide();
			Opacity = 0;
						
			FormReorder();
			
			// Called only after FormReorder, so the form shows again already in its new geometry.
			FadeIn();
		}
		
		#endregion
	}
}
