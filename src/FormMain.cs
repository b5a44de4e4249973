/*
 * Runs a narrow, borderless launcher window pinned to the right edge of the screen, in front of a
 * poker game. On load it checks the installed Internet Explorer version and exits if another copy
 * is running. It then builds a machine id, fetches the customer, positions the controls and
 * validates the license, retrying through dialogs. Next it loops a trial dialog that can start the
 * game, open the buying page or pick the page to load. After that it pings a server page every two
 * minutes on a new thread and loads the chosen page into a hidden embedded browser. A one-second
 * UI timer, started on first paint, blinks the start button and reveals that browser. Hover images
 * are picked by each picture's Tag index into two lists, with the highlighted variants stored
 * after the regular ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using System.Net;
using System.Diagnostics;

using YLibs.Licensing;

namespace TeldeRel.Poker
{
    public class FormMain : Form
    {
        /// <summary>
        /// Prefix of the caption that ProcessFullVersion sets.
        /// </summary>
        const string mc_WindowTitle = "RenreNix";
        /// <summary>
        /// Passed to CLicense.Validate and to DlgRegister.
        /// </summary>
        const string mc_SecurityCode = "YOUR_SECURITY_CODE";

        /// <summary>
        /// Base for every app-server page this form loads or requests; a page name and query string
        /// are appended to it.
        /// </summary>
        const string mc_sServerURL = "http://telderel.example/_appPages/";
        /// <summary>
        /// Ends with "sid=" so the machine id can be appended directly.
        /// </summary>
        const string mc_DefaultPageURL = "_Main_Page_Banners_.aspx?sid=";


        /// <summary>
        /// Assigned to CLicense.ApplicationID before validation.
        /// </summary>
        const int m_ApplicationID = 10000;

        const int mc_iTrialPeriod = 21;

        /// <summary>
        /// Owns the two timers, so disposing it in Dispose stops and releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox picBoxStart;
        private System.Windows.Forms.PictureBox picBoxExit;
        private System.Windows.Forms.Panel panelMenuLinks;
        private System.Windows.Forms.PictureBox picBoxMenuBest;
        private System.Windows.Forms.PictureBox picBoxMenuEquipment;
        private System.Windows.Forms.PictureBox picBoxMenuTournaments;
        private System.Windows.Forms.PictureBox picBoxMenuFriend;
        private System.Windows.Forms.Timer timer_TriggerEmails;
        private System.Windows.Forms.Timer timerUI;
        private System.Windows.Forms.Panel panelTournaments;
        private System.Windows.Forms.PictureBox picBoxTournamentsBG;
        private System.Windows.Forms.PictureBox picBoxTourTitle;

        /// <summary>
        /// Used once, in Init, to fetch m_Customer.
        /// </summary>
        CWebServices m_WebServices = new CWebServices();
        /// <summary>
        /// Handed to DlgEmail by the Tools/Email handler.
        /// </summary>
        CCustomer m_Customer;
        /// <summary>
        /// URL last built for the browser; Init navigates to whatever it holds after
        /// ProcessLicenseType, and OnPictureClick rebuilds it and navigates.
        /// </summary>
        string m_sNavigateURL = String.Empty;

        /// <summary>
        /// Sent to the server as the sid query value on every app-server request.
        /// </summary>
        string m_sMachineID = String.Empty;
        string m_sKeyCode = String.Empty;


        /// <summary>
        /// Set from the license only after the new-version check passes.
        /// </summary>
        int m_CustomerID;

        /// <summary>
        /// Trimmed license code from the trial dialog, appended as the lc query value.
        /// </summary>
        string m_sLicenseCode = String.Empty;

        /// <summary>
        /// Referrer parsed from page cookies; once it is positive, ParseCookies no longer changes
        /// it.
        /// </summary>
        int m_ReferrerID = 0;

        /// <summary>
        /// Lets FormMain_Paint start timerUI only once.
        /// </summary>
        bool m_bFirstPaint = true;

        bool m_bFirstNavigation = true;

        /// <summary>
        /// Gate checked by OnStartGame; DisableGame clears it and EnableGame sets it.
        /// </summary>
        bool m_bCanPlay = true;

        /// <summary>
        /// Indices 0 and 1 hold the regular Start and Exit images, matching those buttons' Tags "0"
        /// and "1"; indices 2 and 3 hold the highlighted images, reached by Tag + 2.
        /// </summary>
        List<Image> m_ImagesButtons = new List<Image>();
        /// <summary>
        /// Indices 0–3 are the regular menu images in Tag order (best, friend, tournaments,
        /// equipment); 4–7 are the highlighted ones, reached by Tag + 4.
        /// </summary>
        List<Image> m_ImagesMenuLinks = new List<Image>();

        /// <summary>
        /// Counts regular-image phases of the blink; blinking stops when it reaches 4.
        /// </summary>
        int m_iTotalBlinks = 0;
        /// <summary>
        /// Set on a first-day trial start; timerUI_Tick blinks while it is true.
        /// </summary>
        bool m_bBlinkStartGame = false;
        /// <summary>
        /// Toggles on each blink tick to alternate highlighted and regular images.
        /// </summary>
        bool m_bStartGameOn = false;

        /// <summary>
        /// Set by any completed document; timerUI_Tick waits for it before revealing the browser.
        /// </summary>
        bool m_bCanShowBrowser = false;

        /// <summary>
        /// Ticks counted since a document completed. The first such tick raises it to 1, and the
        /// second shows the browser, giving a delay of about one second.
        /// </summary>
        int m_iBrowserSuspended = 0;

        /// <summary>
        /// Chooses which image list and highlight offset the hover handlers use.
        /// </summary>
        enum EPictureType { BottomButton, MenuLink };

        /// <summary>
        /// Created in ProcessLicenseType; StartGame does nothing while it is null.
        /// </summary>
        FormGame m_FormGame = null;
        DlgRegister m_DlgRegister = null;

        //*****************************************************************
        public FormMain()
        {
            // Builds and wires every control; Init runs later, from the Load event.
            InitializeComponent();
        }

        //*****************************************************************
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //*****************************************************************
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.picBoxStart = new System.Windows.Forms.PictureBox();
            this.picBoxExit = new System.Windows.Forms.PictureBox();
            this.panelMenuLinks = new System.Windows.Forms.Panel();
            this.picBoxMenuEquipment = new System.Windows.Forms.PictureBox();
            this.picBoxMenuTournaments = new System.Windows.Forms.PictureBox();
            this.picBoxMenuFriend = new System.Windows.Forms.PictureBox();
            this.picBoxMenuBest = new System.Windows.Forms.PictureBox();
            this.timer_TriggerEmails = new System.Windows.Forms.Timer(this.components);
            this.timerUI = new System.Windows.Forms.Timer(this.components);
            this.panelTournaments = new System.Windows.Forms.Panel();
            this.picBoxTourTitle = new System.Windows.Forms.PictureBox();
            this.picBoxTournamentsBG = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxExit)).BeginInit();
            this.panelMenuLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuTournaments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuFriend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuBest)).BeginInit();
            this.panelTournaments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTourTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTournamentsBG)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 474);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(250, 21);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // picBoxStart
            // 
            this.picBoxStart.BackColor = System.Drawing.Color.Transparent;
            this.picBoxStart.Image = TeldeRel.Poker.Properties.Resources.Btn_Start_Reg;
            this.picBoxStart.Location = new System.Drawing.Point(12, 642);
            this.picBoxStart.Name = "picBoxStart";
            this.picBoxStart.Size = new System.Drawing.Size(104, 102);
            this.picBoxStart.TabIndex = 5;
            this.picBoxStart.TabStop = false;
            this.picBoxStart.Tag = "0";
            this.picBoxStart.MouseLeave += new System.EventHandler(this.picBoxStart_MouseLeave);
            this.picBoxStart.Click += new System.EventHandler(this.picBoxStart_Click);
            this.picBoxStart.MouseEnter += new System.EventHandler(this.picBoxStart_MouseEnter);
            // 
            // picBoxExit
            // 
            this.picBoxExit.BackColor = System.Drawing.Color.Transparent;
            this.picBoxExit.Image = TeldeRel.Poker.Properties.Resources.Btn_Exit_Reg;
            this.picBoxExit.Location = new System.Drawing.Point(126, 642);
            this.picBoxExit.Name = "picBoxExit";
            this.picBoxExit.Size = new System.Drawing.Size(104, 102);
            this.picBoxExit.TabIndex = 6;
            this.picBoxExit.TabStop = false;
            this.picBoxExit.Tag = "1";
            this.picBoxExit.MouseLeave += new System.EventHandler(this.picBoxExit_MouseLeave);
            this.picBoxExit.Click += new System.EventHandler(this.picBoxExit_Click);
            this.picBoxExit.MouseEnter += new System.EventHandler(this.picBoxExit_MouseEnter);
            // 
            // panelMenuLinks
            // 
            this.panelMenuLinks.BackColor = System.Drawing.Color.Transparent;
            this.panelMenuLinks.Controls.Add(this.picBoxMenuEquipment);
            this.panelMenuLinks.Controls.Add(this.picBoxMenuTournaments);
            this.panelMenuLinks.Controls.Add(this.picBoxMenuFriend);
            this.panelMenuLinks.Controls.Add(this.picBoxMenuBest);
            this.panelMenuLinks.Location = new System.Drawing.Point(0, 501);
            this.panelMenuLinks.Name = "panelMenuLinks";
            this.panelMenuLinks.Size = new System.Drawing.Size(250, 135);
            this.panelMenuLinks.TabIndex = 7;
            // 
            // picBoxMenuEquipment
            // 
            this.picBoxMenuEquipment.Image = TeldeRel.Poker.Properties.Resources.menu_poker_reg;
            this.picBoxMenuEquipment.Location = new System.Drawing.Point(0, 103);
            this.picBoxMenuEquipment.Name = "picBoxMenuEquipment";
            this.picBoxMenuEquipment.Size = new System.Drawing.Size(250, 31);
            this.picBoxMenuEquipment.TabIndex = 3;
            this.picBoxMenuEquipment.TabStop = false;
            this.picBoxMenuEquipment.Tag = "3";
            this.picBoxMenuEquipment.MouseLeave += new System.EventHandler(this.picBoxMenuEquipment_MouseLeave);
            this.picBoxMenuEquipment.Click += new System.EventHandler(this.picBoxMenuEquipment_Click);
            this.picBoxMenuEquipment.MouseEnter += new System.EventHandler(this.picBoxMenuEquipment_MouseEnter);
            // 
            // picBoxMenuTournaments
            // 
            this.picBoxMenuTournaments.Image = TeldeRel.Poker.Properties.Resources.menu_online_reg;
            this.picBoxMenuTournaments.Location = new System.Drawing.Point(0, 68);
            this.picBoxMenuTournaments.Name = "picBoxMenuTournaments";
            this.picBoxMenuTournaments.Size = new System.Drawing.Size(250, 31);
            this.picBoxMenuTournaments.TabIndex = 2;
            this.picBoxMenuTournaments.TabStop = false;
            this.picBoxMenuTournaments.Tag = "2";
            this.picBoxMenuTournaments.MouseLeave += new System.EventHandler(this.picBoxMenuTournaments_MouseLeave);
            this.picBoxMenuTournaments.Click += new System.EventHandler(this.picBoxMenuTournaments_Click);
            this.picBoxMenuTournaments.MouseEnter += new System.EventHandler(this.picBoxMenuTournaments_MouseEnter);
            // 
            // picBoxMenuFriend
            // 
            this.picBoxMenuFriend.Image = TeldeRel.Poker.Properties.Resources.menu_tell_reg;
            this.picBoxMenuFriend.Location = new System.Drawing.Point(0, 37);
            this.picBoxMenuFriend.Name = "picBoxMenuFriend";
            this.picBoxMenuFriend.Size = new System.Drawing.Size(250, 31);
            this.picBoxMenuFriend.TabIndex = 1;
            this.picBoxMenuFriend.TabStop = false;
            this.picBoxMenuFriend.Tag = "1";
            this.picBoxMenuFriend.MouseLeave += new System.EventHandler(this.picBoxMenuFriend_MouseLeave);
            this.picBoxMenuFriend.Click += new System.EventHandler(this.picBoxMenuFriend_Click);
            this.picBoxMenuFriend.MouseEnter += new System.EventHandler(this.picBoxMenuFriend_MouseEnter);
            // 
            // picBoxMenuBest
            // 
            this.picBoxMenuBest.Image = TeldeRel.Poker.Properties.Resources.menu_best_reg;
            this.picBoxMenuBest.Location = new System.Drawing.Point(0, 0);
            this.picBoxMenuBest.Name = "picBoxMenuBest";
            this.picBoxMenuBest.Size = new System.Drawing.Size(250, 31);
            this.picBoxMenuBest.TabIndex = 0;
            this.picBoxMenuBest.TabStop = false;
            this.picBoxMenuBest.Tag = "0";
            this.picBoxMenuBest.MouseLeave += new System.EventHandler(this.picBoxMenuBest_MouseLeave);
            this.picBoxMenuBest.Click += new System.EventHandler(this.picBoxMenuBest_Click);
            this.picBoxMenuBest.MouseEnter += new System.EventHandler(this.picBoxMenuBest_MouseEnter);
            // 
            // timer_TriggerEmails
            // 
            this.timer_TriggerEmails.Interval = 120000;
            this.timer_TriggerEmails.Tick += new System.EventHandler(this.timer_TriggerEmails_Tick);
            // 
            // timerUI
            // 
            this.timerUI.Interval = 1000;
            this.timerUI.Tick += new System.EventHandler(this.timerUI_Tick);
            // 
            // panelTournaments
            // 
            this.panelTournaments.BackColor = System.Drawing.Color.Transparent;
            this.panelTournaments.Controls.Add(this.picBoxTourTitle);
            this.panelTournaments.Controls.Add(this.picBoxTournamentsBG);
            this.panelTournaments.Location = new System.Drawing.Point(0, 1);
            this.panelTournaments.Name = "panelTournaments";
            this.panelTournaments.Size = new System.Drawing.Size(250, 450);
            this.panelTournaments.TabIndex = 8;
            // 
            // picBoxTourTitle
            // 
            this.picBoxTourTitle.Image = TeldeRel.Poker.Properties.Resources.upper_title_online;
            this.picBoxTourTitle.Location = new System.Drawing.Point(1, 3);
            this.picBoxTourTitle.Name = "picBoxTourTitle";
            this.picBoxTourTitle.Size = new System.Drawing.Size(240, 50);
            this.picBoxTourTitle.TabIndex = 4;
            this.picBoxTourTitle.TabStop = false;
            // 
            // picBoxTournamentsBG
            // 
            this.picBoxTournamentsBG.BackgroundImage = TeldeRel.Poker.Properties.Resources.tournament_frame_bg;
            this.picBoxTournamentsBG.Location = new System.Drawing.Point(5, 124);
            this.picBoxTournamentsBG.Name = "picBoxTournamentsBG";
            this.picBoxTournamentsBG.Size = new System.Drawing.Size(240, 320);
            this.picBoxTournamentsBG.TabIndex = 10;
            this.picBoxTournamentsBG.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = TeldeRel.Poker.Properties.Resources.BG_Main;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(250, 746);
            this.Controls.Add(this.panelTournaments);
            this.Controls.Add(this.panelMenuLinks);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.picBoxExit);
            this.Controls.Add(this.picBoxStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "TeldeRel Menu";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormMain_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxExit)).EndInit();
            this.panelMenuLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuTournaments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuFriend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenuBest)).EndInit();
            this.panelTournaments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTourTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTournamentsBG)).EndInit();
            this.ResumeLayout(false);
        }

        //*****************************************************************
        private void Init()
        {
            // Runs before the single-instance check, so a second copy can still show the IE prompt
            // before it closes.
            CheckIEVersion();

            // The returned list includes this process, so a count above one means another copy
            // with the same process name is running.
            System.Diagnostics.Process[] p =
                System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            
            if (p.Length > 1)
            {
                MessageBox.Show("Another instance of the program is already running!", "Program Already Running!");
                // Closing inside Load ends startup; the return skips the license and network
                // steps.
                this.Close();
                return;
            }

            m_sMachineID = new CMachineUID().Value;

            // Default page for the browser; ProcessLicenseType may replace it before the
            // navigation at the end of Init.
            m_sNavigateURL = mc_sServerURL + mc_DefaultPageURL + m_sMachineID;
            
            m_Customer = m_WebServices.GetCustomer();

            // Must run before any hover, because the enter/leave handlers index these lists.
            PopulateImages();

            FormReorder();

            // Blocks on dialogs until the license is valid or the user cancels. It also returns
            // false when a new version is required, so the program closes.
            if (!ValidateLicense())
            {
                this.Close();
                return;
            }

            // Sends one ping now; the timer repeats it every 120000 ms (two minutes).
            OnTriggerEmails();
            
            timer_TriggerEmails.Enabled = true;

            // The browser stays hidden here; timerUI_Tick reveals it after a document completes.
            webBrowser1.Navigate(m_sNavigateURL);
        }

        /// <summary>
        /// Prompts when the IE registry key is missing, has no Version value, or holds a major
        /// version below 7. For example, "6.0.2900.2180" prompts and "8.0.6001.18702" does not.
        /// Answering Yes opens the download page through CLink.Open.
        /// </summary>
        private void CheckIEVersion()
        {
            string msg = string.Empty;

            const string c_url = "http://www.microsoft.com/downloads/results.aspx?pocId=6&freetext=&DisplayLang=en";

            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer");
            if (rk == null)
            {
                msg = "The program did not detect 'Internet Explorer' on your system.";
            }
            else
            {
                bool isLowerVersion = false;

                string sVer = rk.GetValue("Version", null) as string;
                if (sVer != null)
                {
                    // The Version constructor throws on text that isn't two to four dot-separated
                    // numbers, such as "7", and that case is treated as too old.
                    try
                    {
                        Version ver = new Version(sVer);
                        if (ver.Major < 7)
                            isLowerVersion = true;
                    }
                    catch
                    {
                        isLowerVersion = true;
                    }
                }
                else
                {
                    isLowerVersion = true;
                }

                if (isLowerVersion)
                    msg = "This program works best with 'Internet Explorer 7' or higher installed!";

            }

            // An empty message means IE 7 or later was found, so no prompt is shown.
            if (msg != string.Empty)
            {
                if (MessageBox.Show(msg + "\nYou can download a new version of 'Internet Explorer' here: " + c_url +
                    "\n Do you want to go the download page now?",
                "Update Version", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    CLink.Open(c_url);
                }
            }
        }
        
        //*****************************************************************
        private void FormReorder()
        {
            // The window is a fixed 250×746. On a 1920-pixel-wide primary monitor Left is 1920 −
            // 250 − 2 = 1668; with a 1040-pixel working area Top is 1040 − 746 = 294.
            this.Width = 250;
            this.Height = 746;

            this.Left = SystemInformation.PrimaryMonitorSize.Width - this.Width - 2;
            this.Top = SystemInformation.WorkingArea.Height - this.Height;

            // Both bottom buttons sit flush with the client bottom: 746 − 102 = 644.
            picBoxStart.Top = this.ClientRectangle.Bottom - picBoxStart.Height;
            picBoxExit.Top = this.ClientRectangle.Bottom - picBoxExit.Height;
            
            // Splits the spare width into three equal gaps: (250 − 104 − 104) / 3 = 14, so Start
            // sits at 14 and Exit at 14 + 104 + 14 = 132; integer division drops any remainder.
            int gap = this.ClientRectangle.Width - picBoxStart.Width - picBoxExit.Width;
            gap /= 3;

            picBoxStart.Left = gap;
            picBoxExit.Left = picBoxStart.Right + gap;

            /////  m  e  n  u   /////
            panelMenuLinks.Top = picBoxStart.Top - panelMenuLinks.Height;

            // The browser fills everything above the menu (height 509), covering the tournaments
            // panel that timerUI_Tick hides once the browser is shown.
            webBrowser1.Top = 0;
            webBrowser1.Height = panelMenuLinks.Top;

        }

        /// <summary>
        /// Touches only the form's direct children; controls inside the two panels follow their
        /// panel's Enabled state.
        /// </summary>
        private void EnableControls(bool enable)
        {
            foreach (Control c in this.Controls)
            {
                c.Enabled = enable;
            }
        }

        //*****************************************************************
        private void PopulateImages()
        {
            // The Add order in both helpers defines the indices the hover handlers rely on.
            PopulateImagesBottomButtons();
            PopulateImagesMenu();
        }

        //*****************************************************************
        private void PopulateImagesBottomButtons()
        {
            m_ImagesButtons.Add(TeldeRel.Poker.Properties.Resources.Btn_Start_Reg);
            m_ImagesButtons.Add(TeldeRel.Poker.Properties.Resources.Btn_Exit_Reg);

            // Highlighted variants start at index 2, so a button's Tag + 2 selects its highlight.
            m_ImagesButtons.Add(TeldeRel.Poker.Properties.Resources.Btn_Start_Hili);
            m_ImagesButtons.Add(TeldeRel.Poker.Properties.Resources.Btn_Exit_Hili);

        }

        //*****************************************************************
        private void PopulateImagesMenu()
        {
            // Added in Tag order: best 0, friend 1, tournaments 2, equipment 3.
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_best_reg);
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_tell_reg);
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_online_reg);
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_poker_reg);

            // Highlighted variants start at index 4, so a menu link's Tag + 4 selects its
            // highlight.
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_best_hili);
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_tell_hili);
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_online_hili);
            m_ImagesMenuLinks.Add(TeldeRel.Poker.Properties.Resources.menu_poker_hili);
        }

        //*****************************************************************
        private bool ValidateLicense()
        {
            // Loops until the license validates or the user cancels. A valid result breaks out
            // with success; any other result shows an OK/Cancel dialog whose answer decides
            // whether to retry. A new required version or a cancelled loop returns false.
            // Otherwise the customer id is stored and the trial flow runs before returning true.
            CLicense license = new CLicense();
            license.ApplicationID = m_ApplicationID;

            bool connect = false;
            bool digitalCertificateValidated = false;
            
            do
            {
                // Validate runs on the UI thread, so the wait cursor is the only feedback while it
                // blocks.
                this.Cursor = Cursors.WaitCursor;
                license.Validate(mc_SecurityCode);
                this.Cursor = Cursors.Default;
                if (license.LicenseValid)
                {
                    digitalCertificateValidated = true;
                    break;
                }

                if (license.EndStatus == CLicense.EStatus.ConnectionFailed)
                {
                    if (MessageBox.Show("Connecting to server failed.\r\nPlease check your internet connection and click \"OK\" to try again.\r\nTo cancel and close the program click \"Cancel\"",
                        "Connection Failed", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        connect = true;
                    else
                        connect = false;
                    // In a do-while, continue jumps to the while (connect) test, so Cancel ends
                    // the loop and OK retries.
                    continue;
                }

                // Covers every failure other than a connection failure, with the same OK-to-retry
                // rule.
                if (MessageBox.Show("There was an error during the connection process.\r\nClick \"OK\" to try again.\r\nTo cancel and close the program click \"Cancel\"",
                       "Connection Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    connect = true;
                else
                    connect = false;
            } while (connect);

            if (!digitalCertificateValidated)
            {
                return false;
            }

            // Returns false whether or not the download page opens, so an outdated client always
            // closes.
            if (license.NewVersion)
            {
                if (MessageBox.Show("You must download the new version\n\nClick 'OK' to download the new version.\nClick 'Cancel' to close this program without downloading the new version.",
                    "Poker New Version!", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    try
                    {
                        Uri downloadUri;
                        // Only absolute http or https URLs reach CLink.Open; anything else is
                        // thrown into the catch, which shows the fallback site.
                        if (!Uri.TryCreate(license.DownloadURL, UriKind.Absolute, out downloadUri) ||
                            (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
                        {
                            throw new UriFormatException();
                        }

                        CLink.Open(downloadUri.AbsoluteUri);
                    }
                    catch
                    {
                        MessageBox.Show("Could not open the Download webpage.\r\nPlease go to http://www.telderel.example",
                            "Webpage Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                return false;
            }

            m_CustomerID = license.CustomerID;
            // Runs the trial dialog loop to completion before Init goes on to start the pings and
            // navigation.
            ProcessLicenseType(license);

            return digitalCertificateValidated;
        }

        //*****************************************************************
        private void ProcessLicenseType(CLicense license)
        {
            // Must exist before StartGame, which otherwise does nothing.
            m_FormGame = new FormGame(license.Logins);

            // Passed to DlgTrial; it is false for a Standard license because the game has already
            // been shown once.
            bool firstTimeStart = true;

            // A Standard license launches the game at once, modally, before the trial dialog ever
            // appears.
            if (license.LicenseType == CLicense.ELicenseType.Standard)
            {
                StartGame();
                firstTimeStart = false;
            }

            DlgTrial dlg = null;
            bool bExitClicked = false;

            // A fresh dialog is shown on each pass until the user clicks exit in it. After a Try
            // that launches the game, the dialog reappears when the game closes.
            do
            {
                dlg = new DlgTrial(
                    license.TrialDaysLeft,
                    license.LicenseKeysReferrered,
                    m_sMachineID,
                    license.LKID,
                    firstTimeStart);

                dlg.ShowDialog();

                bool navigateToDefaultPage = false;
                
                bExitClicked = dlg.ExitClicked;

                m_sLicenseCode = dlg.LicenseCode.Trim();

                switch (dlg.UserChoice)
                {
                    // Blinks only on the calendar day of the first login. For example, a first
                    // login at 23:00 and a retry at 23:30 the same day blink; at 00:10 the next
                    // day the controls are simply enabled.
                    case DlgTrial.ECloseStatus.Try:
                        DateTime nowDate = DateTime.Now;
                        
                        if (nowDate.Date < license.FirstTimeLogin.Date.AddDays(1))
                        {
                            // The controls stay disabled until BlinkStartGame has finished its
                            // four blinks.
                            EnableControls(false);
                            m_bBlinkStartGame = true;
                        }
                        else
                        {
                            EnableControls(enable:true);
                        }
                        
                        if(!bExitClicked)
                            StartGame();
                        break;
                    // Only blocks the start button; the loop keeps showing the dialog.
                    case DlgTrial.ECloseStatus.Expired:
                        DisableGame();
                        break;
                    // The buying page receives the dialog's current price as the amt query value.
                    case DlgTrial.ECloseStatus.Buy:
                        if (dlg.TrialExpired)
                        {
                            DisableGame();
                        }

                        OpenBuyingPage(dlg.CurrentPrice);
                        break;

                    // Only sets the URL; Init navigates to it after this loop returns, so the last
                    // URL set in the loop is the one loaded. The browser context menu is turned on
                    // for this page.
                    case DlgTrial.ECloseStatus.TellFriends:
                        {
                            navigateToDefaultPage = false;
                            if (dlg.TrialExpired)
                            {
                                DisableGame();
                            }                            

                            m_sNavigateURL = mc_sServerURL + "_SendEmails.aspx?sid=" + m_sMachineID + "&lc=" + m_sLicenseCode;
                            webBrowser1.IsWebBrowserContextMenuEnabled = true;
                        
                        } break;
                    // Cancel and LicenseValidated change nothing; the loop decides whether to show
                    // the dialog again.
                    case DlgTrial.ECloseStatus.Cancel:
                        break;
                    case DlgTrial.ECloseStatus.LicenseValidated:
                        break;
                }

                
                if (navigateToDefaultPage)
                {
                    m_sNavigateURL = mc_sServerURL + mc_DefaultPageURL + m_sMachineID + "&lc=" + m_sLicenseCode;
                }

            }
            while (!bExitClicked);
        }

        private void DisplayTryBuyDialog()
        {
        }

        //*****************************************************************
        private void OpenBuyingPage(int currentPrice)
        {
            // The price is appended as-is; if opening the link throws, the user is pointed to the
            // main site instead.
            try
            {
                CLink.Open("http://www.telderel.example/_Buy/_buyapp.aspx?amt=" + currentPrice.ToString());
            }
            catch
            {
                MessageBox.Show("Could not open the Buying webpage.\r\nPlease go to http://www.telderel.example",
                    "Webpage Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        //*****************************************************************
        private void DisableGame()
        {
            // Leaves the button enabled; clicks still arrive but OnStartGame ignores them, and the
            // No cursor signals this.
            m_bCanPlay = false;
            picBoxStart.Cursor = Cursors.No;
        }

        //*****************************************************************
        private void EnableGame()
        {
            // Reverses DisableGame.
            m_bCanPlay = true;
            picBoxStart.Cursor = Cursors.Default;
        }

        //*****************************************************************
        private void ProcessTrialExpired()
        {
        }

        private void ProcessTrialVersion(DateTime expireDate, int customersCount)
        {
        }

        private void ProcessFullVersion()
        {
            // Also re-enables the start button in case EnableControls(false) disabled it.
            this.Text = mc_WindowTitle + " - Registered";

            picBoxStart.Enabled = true;
        }

        //*****************************************************************
        private void ProcessKeyCodeNotMatch()
        {
        }

        private void UpdateDataFile()
        {
        }

        private void ReadDataFile()
        {
        }

        /// <summary>
        /// Route for user clicks; ProcessLicenseType calls StartGame directly and bypasses this
        /// gate.
        /// </summary>
        void OnStartGame()
        {
            if(m_bCanPlay)
                StartGame();
        }

        //*****************************************************************
        private void StartGame()
        {
            // Blocks the caller until the game window closes, because ShowDialog is modal. Any
            // exception from the game is swallowed so the launcher still comes back.
            if (m_FormGame != null)
            {
                this.Hide();
                try
                {
                    m_FormGame.ShowDialog();
                }
                catch { }

                // The launcher comes back when the game window closes.
                this.Show();

            }
        }

        //*****************************************************************
        private void ResetCursorPosition()
        {
            // This awful fix is due to a bug in DotNet 2.0 - WebBrowser
            // When it is created it disables the mouse for all Forms - so this fixes the mouse
            this.Cursor = new Cursor(Cursor.Current.Handle);

            // Moves the pointer up and left; for example, (1800, 900) becomes (1700, 650).
            Point cursorPos = Cursor.Position;
            Cursor.Position = new Point(cursorPos.X - 100, Cursor.Position.Y - 250);
        }

        /// <summary>
        /// Takes the text between the first and second '=' and parses it as the referrer. For
        /// example, "rid=42" gives 42. "a=1; b=2" yields "1; b", which fails to parse and leaves 0,
        /// so a later page can still set the referrer.
        /// </summary>
        private void ParseCookies(string cookiesValue)
        {
            if (cookiesValue == null)
                return;

            if (m_ReferrerID > 0)
                return;

            string[] pieces = cookiesValue.Split(new char[] { '=' });
            if (pieces.Length < 2)
                return;

            string sValue = pieces[1];

            int.TryParse(sValue, out m_ReferrerID);
        }

        //*****************************************************************
        void OnExit()
        {
            // Stops the ping timer before closing so no further pings start.
            timer_TriggerEmails.Stop();
            timer_TriggerEmails.Enabled = false;
            
            this.Close();
        }


        //*****************************************************************
        //*****************************************************************
        void OnDocumentComplete()
        {
            // Fires for every completed document, not just the first, so the reveal can start
            // after any page.
            m_bCanShowBrowser = true;

            if (m_bFirstNavigation)
            {
                m_bFirstNavigation = false;
            }
        }
        //*****************************************************************
        //*****************************************************************
        void OnPictureEnter(object sender, EPictureType ePictureType)
        {
            // Converts the Tag string to an index and adds the highlight offset. For example, the
            // tournaments link's Tag "2" becomes index 6, its highlighted image. A bad Tag or an
            // index out of range is swallowed and the image stays unchanged.
            PictureBox pictureBox = (PictureBox)sender;

            int iTag = -1;
            try
            {
                iTag = Convert.ToInt32(pictureBox.Tag);
                switch (ePictureType)
                {
                    case EPictureType.BottomButton:
                        iTag += 2;
                        pictureBox.Image = m_ImagesButtons[iTag];
                        break;

                    case EPictureType.MenuLink:
                        iTag += 4;
                        pictureBox.Image = m_ImagesMenuLinks[iTag];
                        break;
                }
            }
            catch
            {
                return;
            }
        }

        //*****************************************************************
        //*****************************************************************
        void OnPictureLeave(object sender, EPictureType ePictureType)
        {


            // Restores the regular image at the Tag index itself. Only the Tag conversion is
            // guarded here; indexing errors are not caught.
            PictureBox pictureBox = (PictureBox)sender;

            int iTag = -1;
            try
            {
                iTag = Convert.ToInt32(pictureBox.Tag);
            }
            catch
            {
                return;
            }

            switch (ePictureType)
            {
                case EPictureType.BottomButton:
                    pictureBox.Image = m_ImagesButtons[iTag];
                    break;

                case EPictureType.MenuLink:
                    pictureBox.Image = m_ImagesMenuLinks[iTag];
                    break;
            }

        }


        //*****************************************************************
        //*****************************************************************
        void OnPictureClick(object sender)
        {
            // Maps the menu Tag to a page and navigates. For example, Tag 2 loads
            // _Tournaments.aspx?sid=<machine id>&lc=<license code> under the server base. Only the
            // friends page enables the browser context menu. An unknown Tag leaves the page name
            // empty, so the request goes to the base path with the same query.
            PictureBox pictureBox = (PictureBox)sender;

            int iTag = -1;
            try
            {
                iTag = Convert.ToInt32(pictureBox.Tag);
            }
            catch
            {
                return;
            }

            string url =  string.Empty;
            switch (iTag)
            {
                case 0:
                    // best 
                    url = "_WebsitesReg.aspx";
                    webBrowser1.IsWebBrowserContextMenuEnabled = false;
                    break;
                case 1:
                    // tells
                    url = "_SendEmails.aspx";
                    webBrowser1.IsWebBrowserContextMenuEnabled = true;
                    break;
                case 2:
                    // tourn
                    url = "_Tournaments.aspx";
                    webBrowser1.IsWebBrowserContextMenuEnabled = false;
                    break;
                case 3:
                    // poker
                    url = "_PokerEquipment.aspx";
                    webBrowser1.IsWebBrowserContextMenuEnabled = false;
                    break;
                default:
                    webBrowser1.IsWebBrowserContextMenuEnabled = true;
                    break;
            }

            m_sNavigateURL = mc_sServerURL + url + "?sid=" + m_sMachineID + "&lc=" + m_sLicenseCode;
            webBrowser1.Navigate(m_sNavigateURL);
        }

        /// <summary>
        /// Starts a new thread on each call so the request never blocks the UI. A new Thread is a
        /// foreground thread by default, so an in-flight request can keep the process alive after
        /// the form closes, for up to the 60-second timeout.
        /// </summary>
        void OnTriggerEmails()
        {
            System.Threading.Thread threadSendEmails = new System.Threading.Thread(TriggerEmails);
            threadSendEmails.Start();

        }

        /// <summary>
        /// Makes a GET request to the pending-emails page for this machine and ignores the response
        /// body. Any failure, including a timeout, is only written to the console.
        /// </summary>
        void TriggerEmails()
        {
            try
            {
                string url = mc_sServerURL + "_SendPendingEmails.aspx?sid=" + m_sMachineID;

                HttpWebRequest myReq = (HttpWebRequest)HttpWebRequest.Create(url);
                // Bounds each request at 60000 ms, well under the 120000 ms interval between
                // pings.
                myReq.Timeout = 60000; // 60 seconds
                myReq.UserAgent = "User-Agent: Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; iebar; .NETCLR 1.1.4322)";
                myReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                myReq.Headers.Add("Accept-Language:en-us");
                HttpWebResponse resp = (HttpWebResponse)myReq.GetResponse();

                Stream s = resp.GetResponseStream();
                s.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Alternates images on each timerUI tick. The first tick shows the regular image and
        /// counts 1, the next shows the highlight, and so on. On the seventh tick the count reaches
        /// 4, blinking stops on the regular image and the controls are re-enabled.
        /// </summary>
        private void BlinkStartGame()
        {
            if (m_bStartGameOn)
            {
                m_bStartGameOn = false;
                OnPictureEnter(picBoxStart, EPictureType.BottomButton);
            }
            else
            {
                m_bStartGameOn = true;
                OnPictureLeave(picBoxStart, EPictureType.BottomButton);

                m_iTotalBlinks++;
                if (m_iTotalBlinks == 4)
                {
                    this.Cursor = Cursors.Default;

                    m_bBlinkStartGame = false;
                    EnableControls(enable:true);
                }
            }

        }

        /// <summary>
        /// All startup work waits for Load, after InitializeComponent has built the controls.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Goes through the m_bCanPlay gate, like the start picture.
        /// </summary>
        private void btnStartGame_Click(object sender, EventArgs e)
        {
            OnStartGame();
        }

        private void mnuFile_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuHelp_About_Click(object sender, EventArgs e)
        {
            DlgAbout aboutDlg = new DlgAbout();
            aboutDlg.ShowDialog();
        }

        private void mnuTools_Register_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click and kept in the field.
            m_DlgRegister = new DlgRegister(mc_SecurityCode);
            m_DlgRegister.ShowDialog();
        }

        private void mnuTools_Email_Click(object sender, EventArgs e)
        {
            // Uses the customer fetched in Init.
            DlgEmail dlg = new DlgEmail(m_Customer);
            dlg.ShowDialog();
        }

        private void btnExitProgram_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads the cookies of the page just loaded, so every completed document gets a chance to
        /// set the referrer.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            OnDocumentComplete();
            ParseCookies(webBrowser1.Document.Cookie);
        }

        /// <summary>
        /// Starting timerUI on the first paint means blinking and the browser reveal begin only
        /// once the window is drawn.
        /// </summary>
        private void FormMain_Paint(object sender, PaintEventArgs e)
        {
            if (m_bFirstPaint)
            {
                m_bFirstPaint = false;
                timerUI.Enabled = true;
            }
        }

        //***********************************************************
        private void picBoxStart_Click(object sender, EventArgs e)
        {
            OnStartGame();
        }

        //***********************************************************
        private void picBoxExit_Click(object sender, EventArgs e)
        {
            OnExit();
        }

        //***********************************************************
        //***********************************************************
        private void picBoxStart_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.BottomButton);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxExit_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.BottomButton);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxStart_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.BottomButton);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxExit_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.BottomButton);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuBest_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuFriend_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuTournaments_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuEquipment_MouseEnter(object sender, EventArgs e)
        {
            OnPictureEnter(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuBest_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuFriend_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuTournaments_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuEquipment_MouseLeave(object sender, EventArgs e)
        {
            OnPictureLeave(sender, EPictureType.MenuLink);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuBest_Click(object sender, EventArgs e)
        {
            OnPictureClick(sender);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuFriend_Click(object sender, EventArgs e)
        {
            OnPictureClick(sender);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuTournaments_Click(object sender, EventArgs e)
        {
            OnPictureClick(sender);
        }

        //***********************************************************
        //***********************************************************
        private void picBoxMenuEquipment_Click(object sender, EventArgs e)
        {
            OnPictureClick(sender);
        }

        //***********************************************************
        private void timer_TriggerEmails_Tick(object sender, EventArgs e)
        {
            OnTriggerEmails();
        }

        //***********************************************************
        private void timerUI_Tick(object sender, EventArgs e)
        {
            // Blinking and the browser reveal are independent and can run on the same tick.
            if (m_bBlinkStartGame)
            {
                BlinkStartGame();
            }

            if(m_bCanShowBrowser)
            {
                // Stays in the showing state from then on: each later tick sets the same
                // visibility again and returns.
                if (m_iBrowserSuspended >= 1)
                {
                    webBrowser1.Visible = true;
                    panelTournaments.Visible = false;
                    return;
                }
                m_iBrowserSuspended++;
            }
        }
    }
}
