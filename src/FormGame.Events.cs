/*
 * Routes mouse and keyboard events from the form's picture boxes, panels, combo box and the form
 * itself to a small set of shared handlers. Hover handlers call OnPictureEnter or OnPictureLeave
 * with an EPictureType naming the picture's group, and rank pictures use OnPictureHover. Clicks on
 * ranks, suits and cards go to OnCardNumberClicked, OnKindClicked and OnCardClick, each given the
 * sender so one method serves every box. Up/down pairs pass a bool direction to AddSubPlayer or
 * IncDecOppHand. Window dragging shares m_IsDragging and m_StartingPoint across MouseDown,
 * MouseMove and MouseUp, so a drag starts only after a MouseDown.
 */
using System;

namespace TeldeRel.Poker
{
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    using libPoker;


    public partial class FormGame : Form
    {
        #region Picture Box functions
        /// <summary>
        /// The arrow, help, close, background, minimize and drag pictures all pass themselves with
        /// EPictureType.ControlBox, so OnPictureEnter and OnPictureLeave give the whole group one
        /// hover behaviour; adding a picture to the group takes only another pair of handlers like
        /// these.
        /// </summary>
        private void picBoxArrow_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBoxHelp_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBoxClose_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        /// <summary>
        /// Leave handlers mirror the enter handlers with the same EPictureType, so each picture's
        /// hover state is undone by the same group logic that set it.
        /// </summary>
        private void picBoxArrow_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBoxHelp_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBoxClose_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBoxCard4_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// Each number box hands itself to OnCardNumberClicked, which reads the rank from its Tag.
        /// </summary>
        private void picBox_K_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_Q_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_J_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_10_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_9_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_8_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_7_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_6_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_5_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_4_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_3_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        private void picBox_2_Click(object sender, EventArgs e)
        {
            OnCardNumberClicked(sender);
        }

        /// <summary>
        /// ChangeLayout is triggered by clicking the arrow, while the arrow's hover look is handled
        /// with the ControlBox group above.
        /// </summary>
        private void picBoxArrow_Click(object sender, EventArgs e)
        {
            ChangeLayout();
        }

        /// <summary>
        /// The four large suit pictures here and the four small ones further down all end in
        /// OnKindClicked, which receives the sender so it can tell which suit box was pressed.
        /// </summary>
        private void picBoxKind1_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void picBoxKind2_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void picBoxKind3_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void picBoxKind4_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        /// <summary>
        /// The score picture hovers as the Actions group, but its click handler further down starts
        /// NewGame instead of changing a score.
        /// </summary>
        private void picBoxScore_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.Actions);

        }

        private void picBoxScore_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.Actions);
        }

        private void picBoxPlayersDown_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.PlayersCount);
        }

        private void picBoxPlayersDown_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.PlayersCount);
        }

        private void picBoxPlayersUp_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.PlayersCount);
        }

        private void picBoxPlayersUp_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.PlayersCount);
        }

        /// <summary>
        /// Down passes false and up passes true, so the direction is carried only by this argument
        /// to AddSubPlayer and both buttons share one method.
        /// </summary>
        private void picBoxPlayersDown_Click(object sender, EventArgs e)
        {
            AddSubPlayer(false);
        }

        private void picBoxPlayersUp_Click(object sender, EventArgs e)
        {
            AddSubPlayer(true);

        }

        /// <summary>
        /// In WinForms the second press of a quick double click raises DoubleClick instead of
        /// Click, so handling both means two fast presses on the up button call AddSubPlayer(true)
        /// twice, one per press, rather than once.
        /// </summary>
        private void picBoxPlayersUp_DoubleClick(object sender, EventArgs e)
        {
            AddSubPlayer(true);

        }

        private void picBoxPlayersDown_DoubleClick(object sender, EventArgs e)
        {
            AddSubPlayer(false);
        }

        private void picBoxWins_Click(object sender, EventArgs e)
        {
            ChangeWinsState();

        }

        private void picBoxPercent_Click(object sender, EventArgs e)
        {
            ChangeDisplayScore();

        }

        private void picBoxM_Click(object sender, EventArgs e)
        {
            ChangePlayersState();
        }

        /// <summary>
        /// Same up/down pattern as the player count: true raises and false lowers, both through
        /// IncDecOppHand, with DoubleClick handled for the same fast-press reason.
        /// </summary>
        private void picBoxOppHandUp_Click(object sender, EventArgs e)
        {
            IncDecOppHand(true);
        }

        private void picBoxOppHandDown_Click(object sender, EventArgs e)
        {
            IncDecOppHand(false);
        }

        private void picBoxOppHandUp_DoubleClick(object sender, EventArgs e)
        {
            IncDecOppHand(true);
        }

        private void picBoxOppHandDown_DoubleClick(object sender, EventArgs e)
        {
            IncDecOppHand(false);
        }

        /// <summary>
        /// The opponent-hand arrows share the OppHand hover group, separate from the PlayersCount
        /// group used by the player arrows.
        /// </summary>
        private void picBoxOppHandUp_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.OppHand);
        }

        private void picBoxOppHandDown_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.OppHand);
        }

        private void picBoxOppHandUp_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.OppHand);
        }

        private void picBoxOppHandDown_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.OppHand);
        }

        private void picBoxCard5_Click(object sender, EventArgs e)
        {}

        private void picBoxCard10_Click(object sender, EventArgs e)
        {}

        private void picBoxPlayersNumber_Click(object sender, EventArgs e)
        {

        }

        private void cboGameType_Click(object sender, EventArgs e)
        {
            // Only ever set to true here; whatever reads m_GameTypeClicked elsewhere sees that the
            // combo box has been clicked at least once.
            m_GameTypeClicked = true;

        }

        private void cboGameType_RightToLeftChanged(object sender, EventArgs e)
        {
        }

        private void picBoxBackground_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBoxBackground_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBoxMainMenu_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.MainMenu);
        }

        private void picBoxMainMenu_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.MainMenu);
        }

        private void picBoxBackground_Click(object sender, EventArgs e)
        {
            // The background picture swaps the background on click but hovers with the ControlBox
            // group.
            ChangeBackground();
        }

        /// <summary>
        /// These DoubleClick handlers repeat their Click handlers so a fast second press still
        /// toggles or recalculates.
        /// </summary>
        private void picBoxM_DoubleClick(object sender, EventArgs e)
        {
            ChangePlayersState();
        }

        private void picBoxPercent_DoubleClick(object sender, EventArgs e)
        {
            ChangeDisplayScore();
        }

        /// <summary>
        /// Mirrors the Click handler so that rapid clicks toggle the wins state once per click.
        /// </summary>
        private void picBoxWins_DoubleClick(object sender, EventArgs e)
        {
            ChangeWinsState();
        }
        private void cboGameType_TextChanged(object sender, EventArgs e)
        {
        }

        private void picBoxScore_Click(object sender, EventArgs e)
        {
            // A click on the score picture starts a new game through NewGame.
            NewGame();
        }

        private void picBoxCalculate_Click(object sender, EventArgs e)
        {
            // Calculate runs once per press, including the second press of a double click through
            // the handler below.
            Calculate();
        }
        private void picBoxCalculate_DoubleClick(object sender, EventArgs e)
        {
            Calculate();
        }

        private void FormGame_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character goes to CheckDemoCode one at a time; the form receives KeyPress
            // only while it has focus or when KeyPreview lets it see keys meant for its child
            // controls.
            CheckDemoCode(e.KeyChar);
        }

        private void picBoxCard1_MouseClick(object sender, MouseEventArgs e)
        {
            // Cards use MouseClick rather than Click so OnCardClick receives the MouseEventArgs,
            // with the pressed button and position, for all fourteen card pictures.
            OnCardClick(sender, e);
        }

        private void picBoxCard2_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard3_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard4_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard5_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard6_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard7_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard8_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard9_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard10_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard11_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard12_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard13_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxCard14_MouseClick(object sender, MouseEventArgs e)
        {
            OnCardClick(sender, e);
        }

        private void picBoxMainMenu_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through the main menu also closes the help
            // dialog in FormGame_FormClosing.
            Close();
        }

        private void picBoxHelp_Click(object sender, EventArgs e)
        {
            // OnHelp is the only help entry point in these handlers; m_HelpDialog is closed when
            // the form closes.
            OnHelp();
        }

        private void FormGame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The help dialog is a separate window, so it is closed here when this form closes;
            // the null check covers a form closed before any help dialog was assigned.
            if (m_HelpDialog != null) m_HelpDialog.Close();
        }
        #endregion

        private void picBoxDrag_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where inside the drag picture the button went down, in that picture's own
            // coordinates, so MouseMove can keep that point under the cursor.
            m_IsDragging = true;
            m_StartingPoint = new Point(e.X, e.Y);
        }

        private void picBoxDrag_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag; MouseMove after this leaves Location untouched.
            m_IsDragging = false;
        }

        private void picBoxDrag_MouseMove(object sender, MouseEventArgs e)
        {
            // Only moves while a MouseDown has set m_IsDragging and no MouseUp has cleared it yet.
            if (m_IsDragging)
            {
                Point relative = new Point(e.X, e.Y);
                Point current = PointToScreen(relative);
                // Subtracts the grab offset so the window shifts by the mouse's travel. Example:
                // grab at (10,5), pointer moves to (14,5) in the picture, form client origin on
                // screen (100,200) gives current (114,205) and Location (104,200), four pixels
                // right. The picture moves with the form, so the next event is again measured from
                // near the grab point.
                Location = new Point(current.X - m_StartingPoint.X, current.Y - m_StartingPoint.Y);
            }
        }

        private void picBoxMinimize_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBoxDrag_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBoxDrag_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBoxMinimize_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBoxMinimize_Click(object sender, EventArgs e)
        {
            // Minimizing is done by setting WindowState, as the minimize picture does not use a
            // standard title-bar button.
            WindowState = FormWindowState.Minimized;
        }

        private void picBoxOddsButton_Click(object sender, EventArgs e)
        {
            // ShowOddsTable opens the odds table; its button hovers as its own OddsTable group.
            ShowOddsTable();
        }

        private void picBoxOddsButton_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.OddsTable);
        }

        private void picBoxOddsButton_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.OddsTable);
        }

        private void panel10Vert_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel10Vert_MouseLeave(object sender, EventArgs e)
        {
            // The vertical panel hides itself as soon as the pointer leaves it, so it stays
            // visible only while the mouse is over it after something else shows it.
            panel10Vert.Visible = false;
        }

        /// <summary>
        /// The small suit pictures share OnKindClicked with the large suit pictures above, so both
        /// sets choose a suit by the same logic.
        /// </summary>
        private void picBox_Kinds_Lev_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void picBox_Kinds_Diamond_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void PicBox_Kinds_Ale_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void picBox_Kinds_Tiltan_Click(object sender, EventArgs e)
        {
            OnKindClicked(sender);
        }

        private void picBox_Kinds_Lev_MouseEnter(object sender, EventArgs e)
        {
            // The small suit pictures use their own KindsSmall hover group rather than sharing the
            // large pictures' handling.
            OnPictureEnter(sender, EPictureType.KindsSmall);
        }

        private void picBox_Kinds_Diamond_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.KindsSmall);
        }

        private void PicBox_Kinds_Ale_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.KindsSmall);
        }

        private void picBox_Kinds_Tiltan_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.KindsSmall);
        }

        private void picBox_Kinds_Lev_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.KindsSmall);
        }

        private void picBox_Kinds_Diamond_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.KindsSmall);
        }

        private void PicBox_Kinds_Ale_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.KindsSmall);
        }

        private void picBox_Kinds_Tiltan_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.KindsSmall);
        }
        #region MouseMove Events

        private void panelNumbers_MouseLeave(object sender, EventArgs e)
        {

        }

        private void panelNumbers_MouseMove(object sender, MouseEventArgs e)
        {
            // WinForms raises MouseMove on the panel only over its bare background, not over its
            // child pictures, so any movement between the rank pictures resets the last picture.
            ResetLastPicture();

        }

        private void panelNumbers_MouseEnter(object sender, EventArgs e)
        {
        }

        private void picBox_Num10_MouseHover(object sender, EventArgs e)
        {
            // Rank pictures react to MouseHover, which WinForms raises only after the pointer
            // rests on the control for the system hover time, not on MouseEnter.
            OnPictureHover(sender, EPictureType.CardNumber);

        }

        private void panelRightToNumbers_MouseEnter(object sender, EventArgs e)
        {
            // The panels to the left and right of the rank strip, the form itself and the odds
            // panels all call ResetLastPicture when the pointer reaches them, which are areas with
            // no rank picture under the pointer.
            ResetLastPicture();

        }

        private void picBox_NumA_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_NumK_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_NumQ_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }
        private void picBox_NumJ_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num9_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num8_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num7_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num6_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num5_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num4_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num3_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num2_MouseHover(object sender, EventArgs e)
        {

            OnPictureHover(sender, EPictureType.CardNumber);
        }

        private void picBox_Num2_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        private void panelLeftToNumbers_MouseEnter(object sender, EventArgs e)
        {
            ResetLastPicture();

        }

        private void FormGame_MouseEnter(object sender, EventArgs e)
        {
            // Entering or leaving the form also resets, so leaving the window straight from a rank
            // picture goes through the same reset.
            ResetLastPicture();
        }

        private void FormGame_MouseLeave(object sender, EventArgs e)
        {
            ResetLastPicture();
        }

        private void timerPanelNumbers_Tick(object sender, EventArgs e)
        {
        }

        private void panelOddsHorizontal_MouseEnter(object sender, EventArgs e)
        {

            // Both MouseEnter and MouseHover reset on the odds panels, so a reset also happens
            // after the pointer has rested there.
            ResetLastPicture();
        }

        private void panelOddsHorizontal_MouseHover(object sender, EventArgs e)
        {
            ResetLastPicture();

        }

        private void panelOddsVertical_MouseEnter(object sender, EventArgs e)
        {
            ResetLastPicture();

        }

        private void panelOddsVertical_MouseHover(object sender, EventArgs e)
        {
            ResetLastPicture();

        }

        #endregion // MouseMove Events

        private void pictureBoxBannerCenter_Click(object sender, EventArgs e)
        {
            // ProcessBannerCenter runs on a new thread rather than the UI thread, so it must not
            // touch controls directly. A new Thread is a foreground thread by default, so it keeps
            // the process alive until it returns, even after the form closes. The wait cursor
            // stays until the banner work is done, and is reset on the UI thread.
            System.Threading.Thread thr = new System.Threading.Thread(() =>
            {
                ProcessBannerCenter();
                // BeginInvoke posts the cursor reset to the UI thread, since the Cursor property
                // belongs to the form and this code runs on the worker thread.
                BeginInvoke(new MethodInvoker(() => Cursor = Cursors.Default));
            });
            thr.Start();
            // Setting the wait cursor after Start is safe in this order: the reset is posted to
            // the UI message queue, which cannot run it until this handler returns, so the default
            // cursor can never be set before the wait cursor.
            Cursor = Cursors.WaitCursor;

        }

        private void pictureBoxBannerCenter_MouseEnter(object sender, EventArgs e)
        {

            // The central banner hovers as its own BannerCentral group.
            OnPictureEnter(sender, EPictureType.BannerCentral);
        }

        private void pictureBoxBannerCenter_MouseLeave(object sender, EventArgs e)
        {

            OnPictureLeave(sender, EPictureType.BannerCentral);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components and stays null when there
            // are none, so it is disposed only when present and only on an explicit Dispose, not
            // from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases so the Form base class releases its child controls
            // and window handle.
            base.Dispose(disposing);
        }

    }
}
