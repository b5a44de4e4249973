/*
 * Collects a licence code in a text box. On Send, or on Enter through the accept button, it passes
 * the trimmed code and the constructor's signature ID to CEPWS.SendLicenseCode. A blank code does
 * nothing, and a failed call or a refused code shows a message and keeps the dialog open. Only an
 * accepted code invokes the callback, and the dialog does not close itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldeRel.Poker
{
    public delegate void DelegateLicenseCodeValidated();

    /// <summary>
    /// Takes a licence code from the user and sends it to the EPWS service. Only a code the
    /// service accepts calls licenseCodeValidated.
    /// </summary>
    public class DlgLicenseCode : Form
    {
        #region Fields
        private DelegateLicenseCodeValidated m_LicenseCodeValidated;
        private string m_sSignatureID = string.Empty;
        #endregion

        #region Controls
        private Label lblLicenseCode;
        private TextBox txtLicenseCode;
        private Button btnSend;
        #endregion

        #region Constructors
        public DlgLicenseCode(DelegateLicenseCodeValidated licenseCodeValidated, string signatureID)
        {
            InitializeComponent();

            m_LicenseCodeValidated = licenseCodeValidated;
            m_sSignatureID = signatureID;
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblLicenseCode = new System.Windows.Forms.Label();
            this.txtLicenseCode = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLicenseCode
            // 
            this.lblLicenseCode.AutoSize = true;
            this.lblLicenseCode.Location = new System.Drawing.Point(8, 12);
            this.lblLicenseCode.Name = "lblLicenseCode";
            this.lblLicenseCode.Text = "Licence code:";
            // 
            // txtLicenseCode
            // 
            this.txtLicenseCode.Location = new System.Drawing.Point(90, 9);
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.Size = new System.Drawing.Size(230, 20);
            this.txtLicenseCode.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(330, 7);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // DlgLicenseCode
            // 
            this.AcceptButton = this.btnSend;
            this.ClientSize = new System.Drawing.Size(414, 38);
            this.Controls.Add(this.lblLicenseCode);
            this.Controls.Add(this.txtLicenseCode);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgLicenseCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TeldeRel.Poker - Licence Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Public Properties
        public string LicenseCode
        {
            // The code is trimmed, so leading and trailing spaces are not sent, and a box holding
            // only spaces counts as empty.
            get { return txtLicenseCode.Text.Trim(); }
        }
        #endregion

        #region Private Methods
        private void SendLicenseCode()
        {
            // An empty code is not sent.
            if (LicenseCode == string.Empty)
            {
                return;
            }

            bool valid;
            // Any exception from the call, of any kind, is reported to the user as a connection
            // failure.
            try
            {
                valid = new CEPWS().SendLicenseCode(LicenseCode, m_sSignatureID);
            }
            catch
            {
                MessageBox.Show("A connection to the server could not be established, Please try again", "Connection Error");
                return;
            }

            if (!valid)
            {
                MessageBox.Show("The licence code was not accepted.\r\nPlease check the code and try again.", "Licence Code", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reached only when the service answered true; the dialog does not close itself here.
            m_LicenseCodeValidated();
        }
        #endregion

        #region Events
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendLicenseCode();
        }
        #endregion
    }
}
