/*
 * A fixed About dialog: a label shows the name and the version read from
 * Application.ProductVersion, and the OK button's DialogResult closes the box when it is opened
 * with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldeRel.Poker
{
    /// <summary>
    /// The program's About box.
    /// </summary>
    public class DlgAbout : Form
    {
        #region Controls
        private Label lblAbout;
        private Button btnOK;
        #endregion

        #region Constructors
        public DlgAbout()
        {
            InitializeComponent();
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblAbout = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAbout
            // 
            this.lblAbout.Location = new System.Drawing.Point(12, 12);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(236, 40);
            this.lblAbout.Text = "RenreNix poker odds calculator\r\nVersion " + Application.ProductVersion;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(173, 58);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // DlgAbout
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(260, 92);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About RenreNix";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
