// Stand-in for the YLibs.Licensing library (not to be had here). Its licence server is not to be
// had either, so Validate always refuses: no key, setting, date or file makes it accept.
using System;

namespace YLibs.Licensing
{
    public class CLicense
    {
        public enum EStatus
        {
            ConnectionFailed
        }

        public enum ELicenseType
        {
            Trial,
            Standard
        }

        public int ApplicationID { get; set; }

        public bool LicenseValid { get; private set; }

        public EStatus EndStatus { get; private set; }

        // The values below are the licence server's answer; the program never gets one here.
        public bool NewVersion { get; set; }

        public string DownloadURL { get; set; }

        public int CustomerID { get; set; }

        public int Logins { get; set; }

        public ELicenseType LicenseType { get; set; }

        public int TrialDaysLeft { get; set; }

        public int LicenseKeysReferrered { get; set; }

        public int LKID { get; set; }

        public DateTime FirstTimeLogin { get; set; }

        /// <summary>
        /// Stands in for the call to the licence server, which is not there: the connection always
        /// fails and the licence stays invalid.
        /// </summary>
        public void Validate(string securityCode)
        {
            LicenseValid = false;
            EndStatus = EStatus.ConnectionFailed;
        }
    }
}
