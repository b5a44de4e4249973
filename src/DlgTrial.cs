/*
 * Shows a borderless trial dialog that prices the full version from how many friends have
 * installed it, lets the user try, buy, tell friends or enter a license code, and records what
 * they chose for the caller to read after it closes. The constructor stores the inputs and runs
 * Init, which loads image lists, works out the discount and price, and sets up the trial or
 * expired view. The first Paint starts a timer that fades the form in. The small dialog for
 * license codes is opened as a companion window, and its callback can close this form with a
 * validated status. Hover handlers swap control-box images by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldeRel.Poker.Properties;

namespace TeldeRel.Poker {
    public class DlgTrial : Form {
        #region ECloseStatus enum

        /// <summary>
        /// Result the caller reads through UserChoice once the form has closed; it starts as Cancel
        /// and is changed by Init or by the click handlers.
        /// </summary>
        public enum ECloseStatus {
            Try,
            Buy,
            TellFriends,
            Expired,
            Cancel,
            LicenseValidated
        } ;

        #endregion

        #region Private Enums

        /// <summary>
        /// Selects how OnPictureEnter and OnPictureLeave map a picture's Tag to an image;
        /// ControlBox is the only kind handled.
        /// </summary>
        private enum EPictureType {
            ControlBox
        }

        #endregion

        #region Private Constants

        /// <summary>
        /// Each installed friend takes 7 off 35, so five or more friends bring the discount to the
        /// full price and Calculate rejects it.
        /// </summary>
        private const int mc_iFullPrice = 35;
        private const int mc_iDiscountPerFriend = 7;

        #endregion

        #region Private Fields

        private IContainer components;
        private PictureBox picBoxBuy;
        private int m_iFriendsInstalled;
        private int m_iDiscount;
        private int m_iCurrentPrice;
        private int m_iTrialDaysLeft;
        private PictureBox picBoxTitle;
        private Panel panel1;
        private Label lblText;
        private PictureBox picBoxTry;
        private PictureBox picBoxTellFriends;
        private Label lblPrice;
        private Label lblDaysLeft;
        private PictureBox picBoxArrowUp;
        private DateTime m_ExpirationDate = DateTime.Now;
        private PictureBox picBoxLicense;
        private int m_iLicenseKeyID;
        private DlgLicenseCode m_DlgLicenseCode;
        /// <summary>
        /// Toggle state for the license-code button: a second click closes the companion dialog
        /// instead of opening another one.
        /// </summary>
        private bool m_bLicenseCodeOpen;
        private ECloseStatus m_eCloseStatus = ECloseStatus.Cancel;
        private Timer timerUI;
        private List<Image> m_ImagesTryButtons = new List<Image>();
        private string m_sLicenseCode = string.Empty;
        private string m_sSignatureID = string.Empty;
        private string m_sPersonalLink = string.Empty;
        private PictureBox picBox_Exit;
        private PictureBox picBox_Minimize;
        private PictureBox picBox_Drag;
        private bool m_bTrialExpired;
        private bool m_bLicenseValid;
        private bool m_bExitClicked;
        /// <summary>
        /// Lets DlgTrial_Paint start the fade-in timer on the first paint only.
        /// </summary>
        private bool m_FirstPaint = true;
        private List<Image> m_ImagesControlBox = new List<Image>();
        private ToolTip toolTipPicture;
        private bool m_IsDragging;
        /// <summary>
        /// Cursor offset inside the drag picture at mouse-down, subtracted on each move so the
        /// window keeps the same grip point.
        /// </summary>
        private Point m_StartingPoint = new Point(0, 0);
        private LinkLabel lnkLblPersonalLink;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuCopy;
        private bool m_bTrialVersion = true;

        #endregion

        #region Constructors

        public DlgTrial(int daysLeft, int friendsInstalled, string signatureID, int lk_id, bool bShowTryBuy) {
            // Controls must exist before the link label text is set, and the fields must be set
            // before Init, because Calculate and the image setup read them.
            InitializeComponent();
            m_iTrialDaysLeft = daysLeft;
            m_iFriendsInstalled = friendsInstalled;

            m_sSignatureID = signatureID;
            m_iLicenseKeyID = lk_id;
            // Format the link
            m_sPersonalLink = "http://www.trial-referral.example/?lkr=" + m_iLicenseKeyID.ToString();
            lnkLblPersonalLink.Text = m_sPersonalLink;

            // When false, Init skips pricing and the trial/expired setup, and
            // PopulateImagesTryButtons hides the try, buy, price, days-left, arrow and license
            // controls.
            m_bTrialVersion = bShowTryBuy;

            Init();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout: the form is borderless and starts at opacity 0, and the Tags "0",
        /// "1" and "2" on the exit, minimize and drag pictures are indexes into m_ImagesControlBox.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (DlgTrial));
            this.picBoxBuy = new System.Windows.Forms.PictureBox();
            this.picBoxTitle = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkLblPersonalLink = new System.Windows.Forms.LinkLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.picBox_Drag = new System.Windows.Forms.PictureBox();
            this.picBox_Minimize = new System.Windows.Forms.PictureBox();
            this.picBox_Exit = new System.Windows.Forms.PictureBox();
            this.picBoxLicense = new System.Windows.Forms.PictureBox();
            this.picBoxArrowUp = new System.Windows.Forms.PictureBox();
            this.lblDaysLeft = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.picBoxTry = new System.Windows.Forms.PictureBox();
            this.picBoxTellFriends = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            this.timerUI = new System.Windows.Forms.Timer(this.components);
            this.toolTipPicture = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTitle)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Drag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxArrowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTellFriends)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxBuy
            // 
            this.picBoxBuy.BackColor = System.Drawing.Color.Transparent;
            this.picBoxBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxBuy.Image = global::TeldeRel.Poker.Properties.Resources.Try_Buy35;
            this.picBoxBuy.Location = new System.Drawing.Point(0, 242);
            this.picBoxBuy.Name = "picBoxBuy";
            this.picBoxBuy.Size = new System.Drawing.Size(245, 70);
            this.picBoxBuy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxBuy.TabIndex = 0;
            this.picBoxBuy.TabStop = false;
            this.picBoxBuy.Click += new System.EventHandler(this.picBoxBuy_Click);
            // 
            // picBoxTitle
            // 
            this.picBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.picBoxTitle.Image = global::TeldeRel.Poker.Properties.Resources.Try_Title;
            this.picBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.picBoxTitle.Name = "picBoxTitle";
            this.picBoxTitle.Size = new System.Drawing.Size(198, 53);
            this.picBoxTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxTitle.TabIndex = 1;
            this.picBoxTitle.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lnkLblPersonalLink);
            this.panel1.Controls.Add(this.picBox_Drag);
            this.panel1.Controls.Add(this.picBox_Minimize);
            this.panel1.Controls.Add(this.picBox_Exit);
            this.panel1.Controls.Add(this.picBoxLicense);
            this.panel1.Controls.Add(this.picBoxArrowUp);
            this.panel1.Controls.Add(this.lblDaysLeft);
            this.panel1.Controls.Add(this.lblPrice);
            this.panel1.Controls.Add(this.picBoxTry);
            this.panel1.Controls.Add(this.picBoxTellFriends);
            this.panel1.Controls.Add(this.lblText);
            this.panel1.Controls.Add(this.picBoxTitle);
            this.panel1.Controls.Add(this.picBoxBuy);
            this.panel1.Location = new System.Drawing.Point(51, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 388);
            this.panel1.TabIndex = 2;
            // 
            // lnkLblPersonalLink
            // 
            this.lnkLblPersonalLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lnkLblPersonalLink.AutoSize = true;
            this.lnkLblPersonalLink.ContextMenuStrip = this.contextMenuStrip1;
            this.lnkLblPersonalLink.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lnkLblPersonalLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lnkLblPersonalLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLblPersonalLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lnkLblPersonalLink.Location = new System.Drawing.Point(11, 56);
            this.lnkLblPersonalLink.Name = "lnkLblPersonalLink";
            this.lnkLblPersonalLink.Size = new System.Drawing.Size(72, 16);
            this.lnkLblPersonalLink.TabIndex = 13;
            this.lnkLblPersonalLink.TabStop = true;
            this.lnkLblPersonalLink.Text = "linkLabel1";
            this.toolTipPicture.SetToolTip(this.lnkLblPersonalLink, "Click here to tell your friends");
            this.lnkLblPersonalLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lnkLblPersonalLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblPersonalLink_LinkClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(121, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(120, 22);
            this.mnuCopy.Text = "Copy Link";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // picBox_Drag
            // 
            this.picBox_Drag.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            this.picBox_Drag.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Drag_Reg_Vert;
            this.picBox_Drag.Location = new System.Drawing.Point(318, 3);
            this.picBox_Drag.Name = "picBox_Drag";
            this.picBox_Drag.Size = new System.Drawing.Size(40, 40);
            this.picBox_Drag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBox_Drag.TabIndex = 11;
            this.picBox_Drag.TabStop = false;
            this.picBox_Drag.Tag = "2";
            this.toolTipPicture.SetToolTip(this.picBox_Drag, "Drag Window");
            this.picBox_Drag.MouseLeave += new System.EventHandler(this.picBox_Drag_MouseLeave);
            this.picBox_Drag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_Drag_MouseMove);
            this.picBox_Drag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBox_Drag_MouseDown);
            this.picBox_Drag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBox_Drag_MouseUp);
            this.picBox_Drag.MouseEnter += new System.EventHandler(this.picBox_Drag_MouseEnter);
            // 
            // picBox_Minimize
            // 
            this.picBox_Minimize.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Mini_Reg_Vert;
            this.picBox_Minimize.Location = new System.Drawing.Point(359, 4);
            this.picBox_Minimize.Name = "picBox_Minimize";
            this.picBox_Minimize.Size = new System.Drawing.Size(40, 40);
            this.picBox_Minimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBox_Minimize.TabIndex = 10;
            this.picBox_Minimize.TabStop = false;
            this.picBox_Minimize.Tag = "1";
            this.toolTipPicture.SetToolTip(this.picBox_Minimize, "Minimize");
            this.picBox_Minimize.MouseLeave += new System.EventHandler(this.picBox_Minimize_MouseLeave);
            this.picBox_Minimize.Click += new System.EventHandler(this.picBox_Minimize_Click);
            this.picBox_Minimize.MouseEnter += new System.EventHandler(this.picBox_Minimize_MouseEnter);
            // 
            // picBox_Exit
            // 
            this.picBox_Exit.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Close_Reg_Vert;
            this.picBox_Exit.Location = new System.Drawing.Point(400, 4);
            this.picBox_Exit.Name = "picBox_Exit";
            this.picBox_Exit.Size = new System.Drawing.Size(40, 40);
            this.picBox_Exit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBox_Exit.TabIndex = 9;
            this.picBox_Exit.TabStop = false;
            this.picBox_Exit.Tag = "0";
            this.toolTipPicture.SetToolTip(this.picBox_Exit, "Exit");
            this.picBox_Exit.MouseLeave += new System.EventHandler(this.picBox_Exit_MouseLeave);
            this.picBox_Exit.Click += new System.EventHandler(this.picBox_Exit_Click);
            this.picBox_Exit.MouseEnter += new System.EventHandler(this.picBox_Exit_MouseEnter);
            // 
            // picBoxLicense
            // 
            this.picBoxLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxLicense.Image = global::TeldeRel.Poker.Properties.Resources.Try_License;
            this.picBoxLicense.Location = new System.Drawing.Point(254, 182);
            this.picBoxLicense.Name = "picBoxLicense";
            this.picBoxLicense.Size = new System.Drawing.Size(180, 50);
            this.picBoxLicense.TabIndex = 8;
            this.picBoxLicense.TabStop = false;
            this.picBoxLicense.Click += new System.EventHandler(this.picBoxLicense_Click);
            // 
            // picBoxArrowUp
            // 
            this.picBoxArrowUp.Image = global::TeldeRel.Poker.Properties.Resources.Try_Arrow;
            this.picBoxArrowUp.Location = new System.Drawing.Point(114, 306);
            this.picBoxArrowUp.Name = "picBoxArrowUp";
            this.picBoxArrowUp.Size = new System.Drawing.Size(15, 12);
            this.picBoxArrowUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxArrowUp.TabIndex = 7;
            this.picBoxArrowUp.TabStop = false;
            // 
            // lblDaysLeft
            // 
            this.lblDaysLeft.AutoSize = true;
            this.lblDaysLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lblDaysLeft.Location = new System.Drawing.Point(251, 340);
            this.lblDaysLeft.Name = "lblDaysLeft";
            this.lblDaysLeft.Size = new System.Drawing.Size(63, 13);
            this.lblDaysLeft.TabIndex = 6;
            this.lblDaysLeft.Text = "Days left - 0";
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lblPrice.Location = new System.Drawing.Point(251, 250);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(183, 84);
            this.lblPrice.TabIndex = 5;
            this.lblPrice.Text = "$35 - Full Price\r\n$~~DISCOUNT~~ = $7 X ~~FRIENDS-COUNT~~ friends installed\r\n$~~P" +
                "RICE~~ current price";
            // 
            // picBoxTry
            // 
            this.picBoxTry.BackColor = System.Drawing.Color.Transparent;
            this.picBoxTry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxTry.Image = global::TeldeRel.Poker.Properties.Resources.Try_Enjoy;
            this.picBoxTry.Location = new System.Drawing.Point(0, 313);
            this.picBoxTry.Name = "picBoxTry";
            this.picBoxTry.Size = new System.Drawing.Size(245, 70);
            this.picBoxTry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxTry.TabIndex = 4;
            this.picBoxTry.TabStop = false;
            this.picBoxTry.Click += new System.EventHandler(this.picBoxTry_Click);
            // 
            // picBoxTellFriends
            // 
            this.picBoxTellFriends.BackColor = System.Drawing.Color.Transparent;
            this.picBoxTellFriends.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxTellFriends.Image = global::TeldeRel.Poker.Properties.Resources.Try_TellFriend;
            this.picBoxTellFriends.Location = new System.Drawing.Point(0, 171);
            this.picBoxTellFriends.Name = "picBoxTellFriends";
            this.picBoxTellFriends.Size = new System.Drawing.Size(245, 70);
            this.picBoxTellFriends.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxTellFriends.TabIndex = 3;
            this.picBoxTellFriends.TabStop = false;
            this.picBoxTellFriends.Click += new System.EventHandler(this.picBoxTellFriends_Click);
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(239)))), ((int)(((byte)(194)))));
            this.lblText.Location = new System.Drawing.Point(11, 73);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(423, 96);
            this.lblText.TabIndex = 2;
            this.lblText.Text = resources.GetString("lblText.Text");
            // 
            // timerUI
            // 
            this.timerUI.Interval = 25;
            this.timerUI.Tick += new System.EventHandler(this.timerUI_Tick);
            // 
            // DlgTrial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TeldeRel.Poker.Properties.Resources.Try_BG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgTrial";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TeldeRel.Poker - Try";
            this.Load += new System.EventHandler(this.DlgTrial_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DlgTrial_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgTrial_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTitle)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Drag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxArrowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTellFriends)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Public Properties

        public ECloseStatus UserChoice {
            get { return m_eCloseStatus; }
        }

        public string LicenseCode {
            get { return m_sLicenseCode; }
        }

        public bool IsLicenseValid {
            get { return m_bLicenseValid; }
        }

        public int CurrentPrice {
            get { return m_iCurrentPrice; }
        }

        public bool TrialExpired {
            get { return m_bTrialExpired; }
        }

        public bool ExitClicked {
            get { return m_bExitClicked; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Images are loaded first because SetBuyImage indexes into m_ImagesTryButtons. Trial mode
        /// uses days left to choose between the trial view and the expired view; zero or negative
        /// days count as expired.
        /// </summary>
        private void Init() {
            PopulateImages();

            if (m_bTrialVersion) {
                // Perform all math operations
                if (!Calculate()) {
                    // Close the form, it should not be opened in the first place
                    // due to the fact that the user has too many friends installed
                    Close();
                    return;
                }

                // Set the try button image
                SetBuyImage();

                // Take care of the UI on trial
                if (m_iTrialDaysLeft > 0) {
                    ProcessTrial();
                }
                else {
                    // Take care of the UI if trial has expired
                    ProcessTrialExpired();
                }
            }

            FormReorder();
        }


        /// <summary>
        /// Worked example: 2 friends give a discount of 14 and a price of 21, and these numbers are
        /// written into the placeholders of lblPrice. With 5 friends the discount is 35, so the
        /// method returns false before it changes any text.
        /// </summary>
        private bool Calculate() {
            m_iDiscount = m_iFriendsInstalled*mc_iDiscountPerFriend;

            // The discount for all friends should not exceed the full version price
            if (m_iDiscount >= mc_iFullPrice) {
                return false;
            }

            m_iCurrentPrice = mc_iFullPrice - m_iDiscount;

            lblPrice.Text = lblPrice.Text.Replace("~~DISCOUNT~~", m_iDiscount.ToString());
            lblPrice.Text = lblPrice.Text.Replace("~~PRICE~~", m_iCurrentPrice.ToString());
            lblPrice.Text = lblPrice.Text.Replace("~~FRIENDS-COUNT~~", m_iFriendsInstalled.ToString());

            return true;
        }

        /// <summary>
        /// The friend count picks the button image, clamped to the last entry. For example, 3
        /// friends select index 3, the fourth image added (Try_Buy14), which matches the price of
        /// 35 - 21 = 14.
        /// </summary>
        private void SetBuyImage() {
            int index = m_iFriendsInstalled;

            if (index > (m_ImagesTryButtons.Count - 1)) {
                index = m_ImagesTryButtons.Count - 1;
            }

            picBoxBuy.Image = m_ImagesTryButtons[index];
        }

        private void FormReorder() {
        }

        private void PopulateImages() {
            PopulateImagesTryButtons();

            PopulateImagesControlBox();
        }

        /// <summary>
        /// The buy images are added in order of falling price, so the list index equals the number
        /// of friends used by SetBuyImage.
        /// </summary>
        private void PopulateImagesTryButtons() {
            m_ImagesTryButtons.Add(Resources.Try_Buy35);
            m_ImagesTryButtons.Add(Resources.Try_Buy28);
            m_ImagesTryButtons.Add(Resources.Try_Buy21);
            m_ImagesTryButtons.Add(Resources.Try_Buy14);
            m_ImagesTryButtons.Add(Resources.Try_Buy7);
            picBoxTry.Visible = m_bTrialVersion;
            picBoxBuy.Visible = m_bTrialVersion;
            picBoxArrowUp.Visible = m_bTrialVersion;
            lblPrice.Visible = m_bTrialVersion;
            lblDaysLeft.Visible = m_bTrialVersion;
            picBoxLicense.Visible = m_bTrialVersion;
        }

        /// <summary>
        /// Regular images sit at indexes 0 to 2 and highlighted ones at 3 to 5, in the same exit,
        /// minimize, drag order as the Tags, so a hover adds 3 to the Tag.
        /// </summary>
        private void PopulateImagesControlBox() {
            m_ImagesControlBox.Add(Resources.ContBox_Close_Reg_Vert);
            m_ImagesControlBox.Add(Resources.ContBox_Mini_Reg_Vert);
            m_ImagesControlBox.Add(Resources.ContBox_Drag_Reg_Vert);

            m_ImagesControlBox.Add(Resources.ContBox_Close_High_Vert);
            m_ImagesControlBox.Add(Resources.ContBox_Mini_High_Vert);
            m_ImagesControlBox.Add(Resources.ContBox_Drag_High_Vert);
        }

        /// <summary>
        /// A running trial sets Try as the default result, so closing through the Try picture
        /// reports Try.
        /// </summary>
        private void ProcessTrial() {
            m_eCloseStatus = ECloseStatus.Try;
            lblDaysLeft.Text = "Days left - " + m_iTrialDaysLeft.ToString();
            picBoxArrowUp.Visible = false;
        }

        /// <summary>
        /// An expired trial swaps the Try picture for the expired image and sets the default result
        /// to Expired, which picBoxTry_Click keeps because it closes without setting a status.
        /// </summary>
        private void ProcessTrialExpired() {
            picBoxTry.Image = Resources.Try_Expired;
            m_eCloseStatus = ECloseStatus.Expired;
            lblDaysLeft.Text = string.Empty;
            picBoxArrowUp.Visible = true;
            m_bTrialExpired = true;
        }

        private void OpenLicenseCodeDialog() {
            // user already clicked the button once, so toggle state
            if (m_bLicenseCodeOpen) {
                if (m_DlgLicenseCode != null) {
                    m_DlgLicenseCode.Close();
                }

                m_bLicenseCodeOpen = false;

                return;
            }

            // The companion dialog is placed just below this form, at its bottom-left corner, and
            // calls OnLicenseCodeValid when a code is accepted.
            m_bLicenseCodeOpen = true;

            // dlg location   (bottom-left location)
            Point pt = new Point(Location.X, Location.Y + Height);

            // init the DlgLicenseCode form

            // set the callback
            var dlg_callback = new DelegateLicenseCodeValidated(OnLicenseCodeValid);

            // create the dialog instance
            m_DlgLicenseCode = new DlgLicenseCode(dlg_callback, m_sSignatureID);

            // set the dialog's position
            m_DlgLicenseCode.Location = pt;

            // show the dialog
            m_DlgLicenseCode.Show();
        }

        private void OnLicenseCodeEntered(string licenseCode) {
            m_sLicenseCode = licenseCode;

            // dialog has been closed, so let's reset the dialog state
            m_bLicenseCodeOpen = false;

            if (m_DlgLicenseCode.LicenseCode != null && m_DlgLicenseCode.LicenseCode != string.Empty) {
                m_eCloseStatus = ECloseStatus.TellFriends;
                Close();
            }
        }

        /// <summary>
        /// Callback from DlgLicenseCode: it marks the license valid and closes this form, and
        /// DlgTrial_FormClosing then closes the companion dialog.
        /// </summary>
        private void OnLicenseCodeValid() {
            m_bLicenseValid = true;

            m_eCloseStatus = ECloseStatus.LicenseValidated;

            Close();
        }

        /// <summary>
        /// If the Tag cannot be converted, the image stays as it is. Example: minimize has Tag "1",
        /// so hovering shows index 4, the highlighted minimize image.
        /// </summary>
        private void OnPictureEnter(object sender, EPictureType type) {
            PictureBox pic = (PictureBox) sender;

            int index = -1;

            try {
                index = Convert.ToInt32(pic.Tag);
            }
            catch {
                return;
            }

            switch (type) {
                case EPictureType.ControlBox:
                    index += 3;
                    pic.Image = m_ImagesControlBox[index];
                    break;
            }
        }

        /// <summary>
        /// Restores the regular image at the Tag index, undoing the +3 applied in OnPictureEnter.
        /// </summary>
        private void OnPictureLeave(object sender, EPictureType type) {
            PictureBox pic = (PictureBox) sender;

            int index = -1;

            try {
                index = Convert.ToInt32(pic.Tag);
            }
            catch {
                return;
            }

            switch (type) {
                case EPictureType.ControlBox:
                    pic.Image = m_ImagesControlBox[index];
                    break;
            }
        }

        #endregion

        #region Event Handlers

        private void btnTry_Click(object sender, EventArgs e) {
            m_eCloseStatus = ECloseStatus.Try;

            Close();
        }

        private void btnBuy_Click(object sender, EventArgs e) {
            m_eCloseStatus = ECloseStatus.Buy;

            Close();
        }

        private void btnFriends_Click(object sender, EventArgs e) {
            m_eCloseStatus = ECloseStatus.TellFriends;

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            m_eCloseStatus = ECloseStatus.Cancel;

            Close();
        }

        private void picBoxTellFriends_Click(object sender, EventArgs e) {
            // The query mark of the personal link is written as %3F so that it stays inside the
            // mail body and is not read as a separator in the mailto URI.
            CLink.Open("mailto:?subject=Watch this great poker calculator&body=Follow this link and download this great poker calculator. \r\n" + m_sPersonalLink.Replace("?", "%3F")); 
        }

        private void picBoxBuy_Click(object sender, EventArgs e) {
            m_eCloseStatus = ECloseStatus.Buy;

            Close();
        }

        /// <summary>
        /// No status is set here; the status chosen by ProcessTrial or ProcessTrialExpired stays,
        /// or Cancel outside trial mode.
        /// </summary>
        private void picBoxTry_Click(object sender, EventArgs e) {
            Close();
        }

        private void lblTellFriends_Click(object sender, EventArgs e) {
        }

        private void BtnLicenseCode_Click(object sender, EventArgs e) {
        }

        private void picBoxLicense_Click(object sender, EventArgs e) {
            OpenLicenseCodeDialog();
        }

        #endregion

        /// <summary>
        /// The companion license dialog is a separate window, so it is closed here to stop it
        /// staying open after this form closes.
        /// </summary>
        private void DlgTrial_FormClosing(object sender, FormClosingEventArgs e) {
            if (m_DlgLicenseCode != null) {
                m_DlgLicenseCode.Close();
            }
        }

        /// <summary>
        /// Each 25 ms tick raises opacity by 0.05, so the form goes from 0 to fully opaque in about
        /// 20 ticks, or roughly half a second, and then the timer stops.
        /// </summary>
        private void timerUI_Tick(object sender, EventArgs e) {
            int ciIncNumbers = 5;

            if (Opacity < 1.0) {
                Opacity = Opacity + ciIncNumbers/100.0;
            }
            else {
                timerUI.Stop();
            }
        }

        private void DlgTrial_Load(object sender, EventArgs e) {
        }

        private void DlgTrial_Paint(object sender, PaintEventArgs e) {
            if (m_FirstPaint) {

                m_FirstPaint = false;
                timerUI.Enabled = true;
            }
        }

        private void picBox_Exit_MouseEnter(object sender, EventArgs e) {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        /// <summary>
        /// The companion dialog is closed and the toggle is reset, so the next click on the license
        /// picture opens a new dialog.
        /// </summary>
        private void picBox_Minimize_Click(object sender, EventArgs e) {
            // hide the license dialog form too
            if (m_DlgLicenseCode != null) {
                m_bLicenseCodeOpen = false;
                m_DlgLicenseCode.Close();
            }

            WindowState = FormWindowState.Minimized;
        }

        private void picBox_Minimize_MouseEnter(object sender, EventArgs e) {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBox_Drag_MouseEnter(object sender, EventArgs e) {
            OnPictureEnter(sender, EPictureType.ControlBox);
        }

        private void picBox_Exit_MouseLeave(object sender, EventArgs e) {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBox_Exit_Click(object sender, EventArgs e) {
            m_bExitClicked = true;

            Close();
        }

        private void picBox_Minimize_MouseLeave(object sender, EventArgs e) {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        private void picBox_Drag_MouseLeave(object sender, EventArgs e) {
            OnPictureLeave(sender, EPictureType.ControlBox);
        }

        /// <summary>
        /// Dragging closes the companion dialog, which is placed from this form's position when it
        /// opens and would no longer line up with it.
        /// </summary>
        private void picBox_Drag_MouseDown(object sender, MouseEventArgs e) {
            // hide the license dialog form too
            if (m_DlgLicenseCode != null) {
                m_bLicenseCodeOpen = false;
                m_DlgLicenseCode.Close();
            }

            m_IsDragging = true;
            m_StartingPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// The form has no border, so its client origin equals Location; the new location is the
        /// old one shifted by the distance the cursor moved from where it was pressed. Moves that
        /// would put the top edge within 50 pixels of the bottom of the working area are ignored.
        /// </summary>
        private void picBox_Drag_MouseMove(object sender, MouseEventArgs e) {
            if (m_IsDragging) {
                Point mousePoint = new Point(e.X, e.Y);
                Point p = PointToScreen(mousePoint);

                Point end = new Point(p.X - m_StartingPoint.X, p.Y - m_StartingPoint.Y);

                if (end.Y >= SystemInformation.WorkingArea.Height - 50) {
                    return;
                }

                Location = end;
            }
        }

        private void picBox_Drag_MouseUp(object sender, MouseEventArgs e) {
            m_IsDragging = false;
        }

        private void lnkLblPersonalLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Only a left click opens the link; the right button is left to the context menu with
            // Copy Link.
            if (e.Button == MouseButtons.Left) {
                CLink.Open(m_sPersonalLink);
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
        }

        private void mnuCopy_Click(object sender, EventArgs e) {
            try {
                // The second argument keeps the link on the clipboard after the application exits;
                // failures after the retries are written to the console and not shown to the user.
                Clipboard.SetDataObject(
                    m_sPersonalLink,
                    true,
                    10/* tries */,
                    500 /* Delay meanwhile performing retries */);
            }
            catch (Exception ex) {
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
