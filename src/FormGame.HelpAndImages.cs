/*
 * Toggles a help window that sits against the game form's left edge, and restores the help
 * button's image once that window closes. m_HelpDialog and m_bHelpShow are shared by OnHelp and
 * its callback OnHelpClosed: a null dialog means the next call opens one. FadeOut and FadeIn only
 * set m_eFadeState and start timerUI, so the fade itself depends on whatever handles that timer.
 * The rest loads bitmap resources into lists that other code reads by position. PopulateImages
 * must run before any index such as m_ImagesControlBox[1] is read, or the lookup fails on an empty
 * list.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TeldeRel.Poker
{
    public partial class FormGame : Form
    {
        /// <summary>
        /// Acts as a toggle, and the null test on m_HelpDialog alone chooses the branch. When it is
        /// null, a new dialog is built, placed and shown. Otherwise the open dialog is asked to
        /// close. m_bHelpShow is kept in step with that choice in both branches.
        /// </summary>
        private void OnHelp()
        {
            // Help lives beside the tall window, so the wide layout switches back first, and the
            // help window is positioned against the form after its layout has changed.
            if (m_eLayout == ELayout.Horizontal)
            {
                ChangeLayout();
            }

            if (m_HelpDialog == null)
            {
                // The dialog calls back OnHelpClosed, the only place that clears m_HelpDialog,
                // which lets the next toggle build a fresh dialog.
                m_HelpDialog = new DlgHelp(OnHelpClosed);
                // The flag is raised before Show, so anything reading m_bHelpShow while the dialog
                // appears already sees it as open.
                m_bHelpShow = true;

                // Subtracting the dialog's own width puts its right edge on the form's left edge.
                // For example, with the form at Left 500 and a dialog 300 wide, the dialog spans
                // 200 to 500. A form near the screen's left edge gives a negative Left, and this
                // code does not clamp it.
                m_HelpDialog.Left = this.Left - m_HelpDialog.Width;
                // The tops are aligned, so the two windows start at the same height; the dialog's
                // height is left as the dialog sets it.
                m_HelpDialog.Top = this.Top;

                // Form.Show returns at once without blocking, so the game form stays usable while
                // help is open and OnHelp can be called again to close it.
                m_HelpDialog.Show();
                
            }
            else
            {
                // The flag drops at once, but m_HelpDialog is not cleared on this path. Until
                // OnHelpClosed runs, a further call to OnHelp still sees a dialog and takes this
                // branch again rather than building a second one.
                m_bHelpShow = false;
                m_HelpDialog.Close();
            }
        }


        /// <summary>
        /// Callback handed to DlgHelp. It resets both pieces of help state, so the next OnHelp
        /// opens a fresh dialog, and it swaps the help button's picture for the current layout. It
        /// indexes position 1 of a control box list, so PopulateImages must have put at least two
        /// images in that list first.
        /// </summary>
        private void OnHelpClosed()
        {
            // Dropping the reference here is what turns the next OnHelp into an open rather than a
            // close. Keep this line if the method is reworked, or help could never be reopened.
            m_HelpDialog = null;
            // Setting the flag false again is harmless after the close branch, and it also covers
            // any close that reached this callback without going through OnHelp.
            m_bHelpShow = false;

            // Only the Vetical value selects the full size list. Every other m_eLayout value,
            // Horizontal included, falls through to the small list. Both lists are read at the
            // same index, so they must keep the same order.
            if (m_eLayout == ELayout.Vetical)
            {
                picBoxHelp.Image = m_ImagesControlBox[1];
            }
            else
            {
                picBoxHelp.Image = m_ImagesControlBoxSmall[1];
            }
        }


        /// <summary>
        /// Only records the fade direction and starts the timer; nothing here hides the window or
        /// changes its look. Each tick is expected to read m_eFadeState to know which way to step.
        /// </summary>
        private void FadeOut()
        {
            m_eFadeState = EFadeState.FadeOut;
            // The interval is set again on each call, so a fade started after some other use of
            // timerUI still runs at 5 ms.
            timerUI.Interval = 5;
            timerUI.Start();
        }


        /// <summary>
        /// Mirrors FadeOut but makes the form visible first. A fade in on a hidden window would
        /// have nothing on screen to show.
        /// </summary>
        private void FadeIn()
        {
            m_eFadeState = EFadeState.FadeIn;
            // Show comes before the timer starts, so the form is already displayed when the first
            // tick arrives.
            Show();
            timerUI.Interval = 5;
            timerUI.Start();
        }



        /// <summary>
        /// Fills every image list once, at setup. The shown loaders only append, so a second call
        /// would add another copy behind each list. Indices from the first call would still work,
        /// but Count would double.
        /// </summary>
        private void PopulateImages()
        {
            PopulateImagesCardsNumbers();
            PopulateImagesCardsKinds();
            PopulateImagesMathSigns();
            PopulateImagesActions();
            PopulateImagesControlBox();

            // These three card lists share one layout of 52 entries: suit group times 13 plus rank
            // position, with ace at 0 and two at 12. One index therefore picks the same card in
            // all three.
            PopulateImagesCardsOpen();
            PopulateImagesCardsClosedNarrow();
            PopulateImagesCardsOpenNarrow();

            PopulateImagesPlayersCount();
            PopulateImagesPinkCardsOpen();

            PopulateImagesOppHand();
            PopulateImagesMainMenu();
            PopulateImagesBackgrounds();


            PopulateImagesOdds();
            PopulateOddsPanels();

            PopulateImagesKindsSmall();
            PopulateImagesBannerCentral();
        }



        /// <summary>
        /// Two entries: index 0 is Banner_Play_Online_Poker and index 1 its _HL variant. Callers
        /// switch between them by index, so the order matters.
        /// </summary>
        private void PopulateImagesBannerCentral()
        {
            m_ImagesBannerCentral.Add(global::TeldeRel.Poker.Properties.Resources.Banner_Play_Online_Poker);
            m_ImagesBannerCentral.Add(global::TeldeRel.Poker.Properties.Resources.Banner_Play_Online_Poker_HL);
        }




        /// <summary>
        /// Builds 52 entries in four blocks of 13, ordered lev, dimond, ale, tiltan. Each block
        /// runs A, K, Q, J, then 10 down to 2. The index is block times 13 plus rank position. For
        /// example, dimond_10 is 1 × 13 + 4 = 17.
        /// </summary>
        private void PopulateImagesCardsOpen()
        {
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_A);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_K);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_Q);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_J);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_10);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_9);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_8);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_7);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_6);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_5);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_4);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_3);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.lev_2);

            // The dimond block fills indices 13 to 25, so dimond_A sits at 13.
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_A);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_K);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_Q);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_J);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_10);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_9);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_8);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_7);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_6);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_5);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_4);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_3);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.dimond_2);

            // The ale block fills indices 26 to 38. For example, ale_J is 26 + 3 = 29.
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_A);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_K);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_Q);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_J);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_10);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_9);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_8);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_7);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_6);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_5);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_4);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_3);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.ale_2);

            // The tiltan block fills indices 39 to 51, ending with tiltan_2 at 51 as the last
            // entry of the list.
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_A);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_K);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_Q);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_J);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_10);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_9);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_8);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_7);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_6);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_5);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_4);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_3);
            m_ImagesCardsOpen.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_2);
        }
        /// <summary>
        /// Uses exactly the same block and rank order as m_ImagesCardsOpen. The resources here are
        /// spelled close_diamond, but they still take the second block, 13 to 25. For example,
        /// close_ale_J lands at 29, the same index as ale_J.
        /// </summary>
        private void PopulateImagesCardsClosedNarrow()
        {
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_A);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_K);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_Q);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_J);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_10);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_9);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_8);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_7);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_6);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_5);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_4);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_3);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_lev_2);

            // Second block, indices 13 to 25, matching the dimond block of the open list.
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_A);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_K);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_Q);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_J);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_10);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_9);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_8);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_7);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_6);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_5);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_4);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_3);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_diamond_2);

            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_A);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_K);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_Q);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_J);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_10);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_9);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_8);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_7);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_6);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_5);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_4);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_3);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_ale_2);

            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_A);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_K);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_Q);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_J);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_10);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_9);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_8);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_7);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_6);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_5);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_4);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_3);
            m_ImagesCardsClosedNarrow.Add(global::TeldeRel.Poker.Properties.Resources.close_tiltan_2);
        }
        /// <summary>
        /// Again the same 52 entry layout, drawn from the white resources, so ale_whiteJ sits at 29
        /// like the other two card lists. Adding or reordering a line in any one of these three
        /// methods breaks that match.
        /// </summary>
        private void PopulateImagesCardsOpenNarrow()
        {
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_whiteA);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_whiteK);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_whiteQ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_whiteJ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white10);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white9);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white8);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white7);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white6);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white5);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white4);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white3);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.lev_white2);

            // The diamond_white block takes indices 13 to 25, the same slots as dimond in the open
            // list.
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_whiteA);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_whiteK);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_whiteQ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_whiteJ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white10);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white9);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white8);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white7);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white6);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white5);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white4);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white3);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.diamond_white2);

            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_whiteA);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_whiteK);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_whiteQ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_whiteJ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white10);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white9);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white8);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white7);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white6);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white5);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white4);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white3);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.ale_white2);

            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_whiteA);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_whiteK);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_whiteQ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_whiteJ);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white10);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white9);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white8);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white7);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white6);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white5);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white4);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white3);
            m_ImagesCardsOpenNarrow.Add(global::TeldeRel.Poker.Properties.Resources.tiltan_white2);
        }
        /// <summary>
        /// Eight entries: four regular images at indices 0 to 3, then their rollover images at 4 to
        /// 7. The resources go in as Kind01, Kind03, Kind02, Kind04, so index 1 holds Kind03 and
        /// index 2 holds Kind02. Code that picks by index gets that order, not the numbering in the
        /// names.
        /// </summary>
        private void PopulateImagesCardsKinds()
        {
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind01_regular);
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind03_regular);
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind02_regular);
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind04_regular);
            // The rollover block repeats the same order, so regular index i pairs with rollover
            // index i + 4. For example, Kind03_regular at 1 pairs with Kind03_rollover at 5.
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind01_rollover);
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind03_rollover);
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind02_rollover);
            m_ImagesCardKinds.Add(global::TeldeRel.Poker.Properties.Resources.Kind04_rollover);
        }
        /// <summary>
        /// Eight entries in the suit order of the card lists: lev, diamond, ale, tiltan at 0 to 3
        /// for the Nor17 images. A card's block number from those lists selects its image here
        /// directly.
        /// </summary>
        private void PopulateImagesKindsSmall()
        {
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Lev_Nor17);
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Diamond_Nor17);
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Ale_Nor17);
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Tiltan_Nor17);

            // The Hi17 set repeats the suit order at 4 to 7, so suit block g maps to g + 4. For
            // example, ale is block 2, so its Nor17 image is at 2 and its Hi17 image at 6.
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Lev_Hi17);
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Diamond_Hi17);
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Ale_Hi17);
            m_ImagesKindsSmall.Add(global::TeldeRel.Poker.Properties.Resources.Kinds_Tiltan_Hi17);
        }
    }
}
