using System;
using System.Diagnostics;

namespace TeldeRel.Poker
{
    /// <summary>
    /// Hands an http or mailto link to the desktop's browser or mail client. Mono can't start a
    /// link through Process.Start, so on Unix the link goes to xdg-open.
    /// </summary>
    public static class CLink
    {
        public static void Open(string link)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                ProcessStartInfo pi = new ProcessStartInfo("xdg-open", "\"" + link + "\"");
                pi.UseShellExecute = false;
                Process.Start(pi);
            }
            else
            {
                Process.Start(link);
            }
        }
    }
}
