/*
 * Loads bitmaps from the project's resources into the form's image lists, with one method for each
 * group of on-screen controls. Every method only calls Add, so an image's position in its list
 * serves as its lookup key and is set entirely by the order of the calls below. Many lists hold a
 * regular block followed by a rollover or highlight block of the same length, so the second state
 * of an entry sits a fixed distance after the first. Nothing here clears a list before adding, so
 * running a method twice appends a second full set after the first.
 */
using System.Media;
using System.Windows.Forms;
using TeldeRel;


namespace TeldeRel.Poker
{
	public partial class FormGame : Form
	{
		/// <summary>
		/// Fills four rank lists, each ordered from Ace down to Two, so index 0 is the Ace and
		/// index 12 is the Two. In the large vertical list the rollover image of a rank sits 13
		/// places after its regular image. For example, the Ten is at index 4 and its rollover at
		/// index 17, and the list ends with 26 entries.
		/// </summary>
		private void PopulateImagesCardsNumbers()
		{
			// Vertical Number Images Regular State
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigA_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigK_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigQ_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigJ_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big10_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big9_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big8_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big7_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big6_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big5_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big4_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big3_regular);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big2_regular);
			// Vertical Number Images Rollover State
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigA_rollover);
			// The rollover block starts at index 13 with the Ace, so the King rollover that
			// follows is at index 14, which is its regular index of 1 plus 13.
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigK_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigQ_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.BigJ_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big10_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big9_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big8_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big7_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big6_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big5_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big4_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big3_rollover);
			m_ImagesCardNumbersVertical.Add(Properties.Resources.Big2_rollover);
			// Vertical Number Images Regular State Small
			// These small images go into their own list in the same Ace-to-Two order. This list
			// has only 13 entries and no rollover block, so valid indices are 0 to 12.
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.SmallA_regular);
			// These small images are stored in a list named Hover even though the resources used
			// are the regular small ones. The same index from 0 to 12 picks out the same rank here
			// as in the first half of the large vertical list.
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.SmallK_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.SmallQ_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.SmallJ_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small10_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small9_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small8_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small7_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small6_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small5_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small4_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small3_regular);
			m_ImagesCardNumbersVerticalHover.Add(Properties.Resources.Small2_regular);
			// Horizontal Number Images Regular State
			// The horizontal rank images use the same layout as the vertical ones: regular at 0 to
			// 12, then rollover at 13 to 25.
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Aregular);
			// The number suffixes in these resource names, such as 09, do not change the order.
			// Index 5 is still the Nine, which matches index 5 in the vertical lists.
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Kregular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Qregular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Jregular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_10regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_09regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_08regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_07regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_06regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_05regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_04regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_03regular);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_02regular);
			// Horizontal Number Images Rollover State
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Aregular_ro);
			// Each resource ending in _ro sits exactly 13 places after its counterpart without
			// that suffix. For example, the Queen is at index 2 and its rollover at index 15,
			// which gives 26 entries in total.
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Kregular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Qregular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_Jregular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_10regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_09regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_08regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_07regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_06regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_05regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_04regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_03regular_ro);
			m_ImagesCardNumbersHorizontal.Add(Properties.Resources.upper_number_02regular_ro);
			// Horizontal Number Images Regular State Small
			// The small horizontal list also has 13 entries in Ace-to-Two order, with no rollover
			// block.
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_Aregular_S);
			// Together with the vertical small list, this gives four rank lists in the same
			// Ace-to-Two order, so one rank index can be used with any of them.
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_Kregular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_Qregular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_Jregular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_10regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_09regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_08regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_07regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_06regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_05regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_04regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_03regular_S);
			m_ImagesCardNumbersHorizontalHover.Add(Properties.Resources.upper_number_02regular_S);
		}
		
		/// <summary>
		/// Adds six regular sign images and then the six highlighted images in the same order,
		/// which gives 12 entries. Any highlighted image is at its regular index plus 6. For
		/// example, States_Percent1_Reg is at index 3 and States_Percent1_HL is at index 9.
		/// </summary>
		private void PopulateImagesMathSigns()
		{
			m_ImagesSigns.Add(Properties.Resources.States_Plus_Reg);
			m_ImagesSigns.Add(Properties.Resources.States_M_Reg);
			m_ImagesSigns.Add(Properties.Resources.States_Percent_Reg);
			m_ImagesSigns.Add(Properties.Resources.States_Percent1_Reg);
			m_ImagesSigns.Add(Properties.Resources.States_W_Reg);
			m_ImagesSigns.Add(Properties.Resources.States_WD_Reg);
			
			// The highlighted block starts at index 6, so this order must match the regular block
			// above entry for entry.
			m_ImagesSigns.Add(Properties.Resources.States_Plus_HL);
			m_ImagesSigns.Add(Properties.Resources.States_M_HL);
			m_ImagesSigns.Add(Properties.Resources.States_Percent_HL);
			m_ImagesSigns.Add(Properties.Resources.States_Percent1_HL);
			m_ImagesSigns.Add(Properties.Resources.States_W_HL);
			m_ImagesSigns.Add(Properties.Resources.States_WD_HL);
		}
		
		/// <summary>
		/// Fills two lists of four entries each, and each index holds the same action in both
		/// lists. Index 0 is Calculate, index 1 is your_score, index 2 is the Calculate highlight
		/// and index 3 is new game. The Calculate highlight is two places after Calculate, not next
		/// to it, and your_score gets no highlight image.
		/// </summary>
		private void PopulateImagesActions()
		{
			m_ImagesActions.Add(Properties.Resources.Act_Calculate_Regular);
			m_ImagesActions.Add(Properties.Resources.Act_your_score_regular);
			m_ImagesActions.Add(Properties.Resources.Act_Calculate_Hilight);
			m_ImagesActions.Add(Properties.Resources.Act_newgame_vertical);
			
			// Index 3 here holds Act_newgame_horizontal, while index 3 in the larger list holds
			// Act_newgame_vertical. This suggests the small list serves the horizontal layout, so
			// its order must stay the same as the order of the list above.
			m_ImagesActionsSmall.Add(Properties.Resources.Act_Calculate_Regular_Small);
			m_ImagesActionsSmall.Add(Properties.Resources.Act_your_score_regular_small);
			m_ImagesActionsSmall.Add(Properties.Resources.Act_Calculate_Hilight_Small);
			m_ImagesActionsSmall.Add(Properties.Resources.Act_newgame_horizontal);
			
		}
		
		/// <summary>
		/// Adds eight arrow images. Indices 0 to 3 are the vertical lower normal, upper normal,
		/// lower highlight and upper highlight. Indices 4 to 7 are the horizontal images in the
		/// same order. A highlight image is therefore its normal index plus 2, and a horizontal
		/// image is its vertical index plus 4. For example, horizontal_upper_errow_hili is at index
		/// 1 + 2 + 4 = 7.
		/// </summary>
		private void PopulateImagesPlayersCount()
		{
			m_ImagesPlayersCount.Add(Properties.Resources.lower_errow_normal);
			m_ImagesPlayersCount.Add(Properties.Resources.upper_errow_normal);
			m_ImagesPlayersCount.Add(Properties.Resources.lower_errow_hilight);
			m_ImagesPlayersCount.Add(Properties.Resources.upper_errow_hilight);
			
			
			m_ImagesPlayersCount.Add(Properties.Resources.horizontal_dawn_errow_norma);
			m_ImagesPlayersCount.Add(Properties.Resources.horizontal_upper_errow_norm);
			m_ImagesPlayersCount.Add(Properties.Resources.horizontal_dawn_errow_hilig);
			m_ImagesPlayersCount.Add(Properties.Resources.horizontal_upper_errow_hili);
		}	
		
		/// <summary>
		/// Holds a single entry, so index 0 is the only valid index. It loads the same resource,
		/// States_Percent_Reg, that sits at index 2 of the sign list.
		/// </summary>
		private void PopulateImagesDisplayScore()
		{
			m_ImagesDisplayScore.Add(Properties.Resources.States_Percent_Reg);
		}
		
		/// <summary>
		/// Indices 0 to 8 hold the hand categories in order of rank, from High_Cards at 0 to
		/// Straight_Flush at 8, so a category's position in that order is its index. After these
		/// come four arrow images, which brings the total to 13 entries.
		/// </summary>
		private void PopulateImagesOppHand()
		{
			m_ImagesOppHand.Add(Properties.Resources.OppHand_High_Cards);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_pair);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_two_pair);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_three_of_a_kind);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_Straight);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_Flush);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_Full_House);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_four_of_kind);
	   		m_ImagesOppHand.Add(Properties.Resources.OppHand_Straight_Flush);
	   		
	   		// The arrows take indices 9 to 12: up normal at 9, dawn normal at 10, up highlight at
	   		// 11 and dawn highlight at 12. Each highlight image is therefore its normal index plus
	   		// 2.
	   		m_ImagesOppHand.Add(Properties.Resources.Opp_arrow_up_normal);
	   		m_ImagesOppHand.Add(Properties.Resources.Opp_arrow_dawn_normal);
	   		m_ImagesOppHand.Add(Properties.Resources.Opp_arrow_up_hilight);
	   		m_ImagesOppHand.Add(Properties.Resources.Opp_arrow_dawn_hilight);
		}
		
		/// <summary>
		/// Adds four images. Index 0 is vertical normal and index 1 is vertical highlight, then
		/// index 2 is horizontal regular and index 3 is horizontal high. A highlight image is its
		/// normal index plus 1, and a horizontal image is its vertical index plus 2.
		/// </summary>
		private void PopulateImagesMainMenu()
		{
			m_ImagesMainMenu.Add(Properties.Resources.main_menu_vertical_normal);
	   		m_ImagesMainMenu.Add(Properties.Resources.main_menu_vertical_hilight);
	   		
	   		m_ImagesMainMenu.Add(Properties.Resources.Main_Menu_Reg_Horiz);
	   		m_ImagesMainMenu.Add(Properties.Resources.Main_Menue_High_Horiz);

		}
		
		/// <summary>
		/// Adds seven _Ver backgrounds at indices 0 to 6 and then seven _Land backgrounds at
		/// indices 7 to 13, in the same numbered order. Background k in the _Land set is therefore
		/// at its _Ver index plus 7. For example, BG_03 is at index 2 and at index 9.
		/// </summary>
		private void PopulateImagesBackgrounds()
		{
			m_ImagesBackgrounds.Add(Properties.Resources.BG_01_Ver);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_02_Ver);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_03_Ver);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_04_Ver);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_05_Ver);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_06_Ver);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_07_Ver);

			// The _Land block starts at index 7. Adding or removing a _Ver entry above would shift
			// every _Land index by the same amount.
			m_ImagesBackgrounds.Add(Properties.Resources.BG_01_Land);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_02_Land);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_03_Land);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_04_Land);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_05_Land);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_06_Land);
			m_ImagesBackgrounds.Add(Properties.Resources.BG_07_Land);
		}
		
		/// <summary>
		/// Adds two entries: index 0 is the regular button and index 1 is the highlighted one.
		/// </summary>
		private void PopulateImagesOdds()
		{
			m_ImagesOdds.Add(Properties.Resources.Odds_Btn_Reg);
			m_ImagesOdds.Add(Properties.Resources.Odds_Btn_Hi);

		}
		
		/// <summary>
		/// Fills two lists of 12 entries each. Both lists hold Layout, Help, Close, BG, Mini and
		/// Drag at indices 0 to 5, with their rollover images at the same indices plus 6. For
		/// example, Close is at index 2 and its rollover at index 8. The _Vert resources go into
		/// the first list and the _Horiz resources into the Small list, so one index picks the same
		/// button and state in either list.
		/// </summary>
		private void PopulateImagesControlBox()
		{
			// Control Box Images Regular State 
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Layout_Reg_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Help_Reg_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Close_Reg_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_BG_Reg_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Mini_Reg_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Drag_Reg_Vert);
			// Control Box Images Rollover State
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Layout_High_Vert);
			// The rollover block follows the same button order as the regular block, so Help is at
			// index 1 + 6 = 7.
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Help_High_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Close_High_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_BG_High_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Mini_High_Vert);
			m_ImagesControlBox.Add(Properties.Resources.ContBox_Drag_High_Vert);
			
			// Control Box Images Horizontal Regular State
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Layout_Reg_Horiz);
			// This list keeps the same index layout as the vertical control box list, so the two
			// blocks must stay in the same order.
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Help_Reg_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Close_Reg_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_BG_Reg_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Mini_Reg_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Drag_Reg_Horiz);
			// Control Box Images Horizontal Rollover State
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Layout_High_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Help_High_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Close_High_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_BG_High_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Mini_High_Horiz);
			m_ImagesControlBoxSmall.Add(Properties.Resources.ContBox_Drag_High_Horiz);
			

		}
		

	}
}
