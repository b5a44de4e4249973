/*
 * Shows fixed help text on a background picture in a borderless window whose position is set by
 * its owner (StartPosition is Manual). The constructor stores the callback that the FormClosed
 * handler invokes. The close picture calls Close, so it takes the same path as a close from
 * outside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldeRel.Poker.Properties;

namespace TeldeRel.Poker
{
    public delegate void DelegateFormClosed();

    /// <summary>
    /// The game window's help. It calls formClosed once when it closes, by its own close control or
    /// by the game window's Close call.
    /// </summary>
    public class DlgHelp : Form
    {
        #region Fields
        private DelegateFormClosed m_FormClosed;
        #endregion

        #region Controls
        private PictureBox picBoxClose;
        private Label lblHelp;
        #endregion

        #region Constructors
        public DlgHelp(DelegateFormClosed formClosed)
        {
            // The size is set here, before Show, because the game window places the dialog by its
            // Width.
            InitializeComponent();

            m_FormClosed = formClosed;
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Image = Resources.ContBox_Close_Reg_Vert;
            this.picBoxClose.Location = new System.Drawing.Point(208, 2);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(40, 40);
            this.picBoxClose.TabStop = false;
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblHelp.ForeColor = System.Drawing.Color.FromArgb(248, 239, 194);
            this.lblHelp.Location = new System.Drawing.Point(8, 44);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(234, 350);
            this.lblHelp.Text =
                "Pick the game in the list at the top: Texas Hold'em, Omaha Hold'em, Five Card Draw or Seven Card Stud.\r\n\r\n" +
                "Rest the pointer on a rank and click one of the suit icons around it: the card goes into the next empty slot " +
                "(your cards, the board, then player 2). Right-click a card to clear it; click an empty slot to fill it next.\r\n\r\n" +
                "Click Calculate for your odds of winning.\r\n\r\n" +
                "% shows the score in percent or as 1 in N. W shows wins, or wins and draws. " +
                "+ / M switches between player 2's cards and a minimum hand for the opponents, set with its arrows. " +
                "The arrows by the players number set how many play.\r\n\r\n" +
                "The odds button shows or hides the table of the odds to make each hand (Texas and Omaha).\r\n\r\n" +
                "The window buttons switch the layout, change the background, minimise, drag and close the window, and show this help.";
            // 
            // DlgHelp
            // 
            this.BackgroundImage = Resources.Help;
            this.ClientSize = new System.Drawing.Size(250, 400);
            this.Controls.Add(this.picBoxClose);
            this.Controls.Add(this.lblHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DlgHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Help";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DlgHelp_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion

        #region Events
        private void picBoxClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DlgHelp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The constructor's delegate must not be null: it is invoked here with no check, and a
            // null one throws NullReferenceException when the window closes.
            m_FormClosed();
        }
        #endregion
    }
}
