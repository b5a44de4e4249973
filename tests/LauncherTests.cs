/*
 * Tests the launcher, FormMain, around its licence handling: once through the full start with
 * CLicense.Validate refusing, and otherwise with the Load handler removed so the licence check
 * never runs. With the check skipped, a hand-built trial licence is given to ProcessLicenseType,
 * which leads to the trial dialog, the game window, the Buy link and the menu pages. The dialogs
 * and message boxes each test expects are answered through an Answerer built from Ui.Answer, Ui.On
 * and Step entries, and the test then reads the launcher's fields and controls by name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using YLibs.Licensing;

namespace TeldeRel.Poker.Tests
{
    public class LauncherTests
    {
        /// <summary>
        /// The launcher as it stands behind the licence check: shown, with its images and layout,
        /// but without Init, whose licence check the stand-in always refuses.
        /// </summary>
        private static FormMain BehindTheLicenceCheck()
        {
            FormMain form = new FormMain();
            // The removed delegate must point at the same private method on the same form to match
            // the one subscribed, hence CreateDelegate; it has to be removed before Show, since
            // Load is raised the first time the form is shown.
            MethodInfo load = typeof(FormMain).GetMethod("FormMain_Load", BindingFlags.Instance | BindingFlags.NonPublic);
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, load);
            form.Show();
            // Called by hand to do the image loading and layout that the skipped Load would
            // otherwise lead to.
            Ui.Call(form, "PopulateImages");
            Ui.Call(form, "FormReorder");
            return form;
        }

        /// <summary>
        /// Builds the licence server's answer by hand: a trial with two referred keys and two
        /// logins, where only the days left and the first login date change from test to test.
        /// </summary>
        private static CLicense Trial(int daysLeft, DateTime firstTimeLogin)
        {
            return new CLicense
            {
                LicenseType = CLicense.ELicenseType.Trial,
                TrialDaysLeft = daysLeft,
                LicenseKeysReferrered = 2,
                Logins = 2,
                FirstTimeLogin = firstTimeLogin
            };
        }

        [Fact]
        public void StartStopsAtTheRefusedLicenceAndCancelCloses()
        {
            List<string> refusals = new List<string>();
            Ui.Run(() =>
            {
                FormMain form = new FormMain();
                // No to the update question, then OK to the first refusal, which leads to a second
                // try refused the same way, and Cancel to that one, after which the launcher is no
                // longer visible.
                using (Answerer answerer = new Answerer(
                    Ui.Answer("Update Version", DialogResult.No),
                    Ui.Answer("Connection Failed", DialogResult.OK, refusals),
                    Ui.Answer("Connection Failed", DialogResult.Cancel, refusals)))
                {
                    Application.Run(form);
                    Assert.Equal(0, answerer.Left);
                }
                Assert.False(form.Visible);
            });

            Assert.Equal(2, refusals.Count);
            Assert.StartsWith("Connecting to server failed.", refusals[1]);
        }

        [Fact]
        public void TrialChoicesEndAtExitAndAnExpiredTrialBlocksTheStart()
        {
            Ui.Run(() =>
            {
                FormMain form = BehindTheLicenceCheck();
                List<string> prices = new List<string>();
                using (new Answerer(
                    Ui.On<DlgTrial>(dlg => { prices.Add(Ui.Get<Label>(dlg, "lblPrice").Text); Ui.Click(dlg, "picBox_Exit"); }),
                    Ui.On<DlgTrial>(dlg => Ui.Click(dlg, "picBox_Exit"))))
                {
                    // Ten days left with a first login three days ago: the dialog opens once, its
                    // price is read, Exit is chosen and play stays allowed.
                    Ui.Call(form, "ProcessLicenseType", Trial(10, DateTime.Now.AddDays(-3)));
                    Assert.Single(prices);
                    Assert.True(Ui.Get<bool>(form, "m_bCanPlay"));
                    Assert.True(form.Visible);

                    // No days left and a first login 21 days ago: play is blocked, while the
                    // launcher stays shown.
                    Ui.Call(form, "ProcessLicenseType", Trial(0, DateTime.Now.AddDays(-21)));
                    Assert.False(Ui.Get<bool>(form, "m_bCanPlay"));
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void TryOnTheFirstDayPlaysThenBlinksTheLauncherBackToLife()
        {
            Ui.Run(() =>
            {
                FormMain form = BehindTheLicenceCheck();
                PictureBox start = Ui.Get<PictureBox>(form, "picBoxStart");
                bool launcherHiddenDuringGame = false;
                bool launcherBackAfterGame = false;
                using (new Answerer(
                    Ui.On<DlgTrial>(dlg => Ui.Click(dlg, "picBoxTry")),
                    Ui.On<FormGame>(game => { launcherHiddenDuringGame = !form.Visible; Ui.Click(game, "picBoxMainMenu"); }),
                    Ui.On<DlgTrial>(dlg => { launcherBackAfterGame = form.Visible; Ui.Click(dlg, "picBox_Exit"); })))
                {
                    // A first login today with Try: the game opens with the launcher hidden, Main
                    // Menu brings the trial dialog back with the launcher shown, and Exit ends it.
                    Ui.Call(form, "ProcessLicenseType", Trial(10, DateTime.Now));
                }

                Assert.True(launcherHiddenDuringGame);
                Assert.True(launcherBackAfterGame);
                Assert.False(start.Enabled);
                // Start stays disabled after the game until timerUI enables it; the interval is
                // cut to 20 ms so the 10-second wait is enough.
                Ui.Get<Timer>(form, "timerUI").Interval = 20;
                Assert.True(Ui.WaitFor(() => start.Enabled, 10000));
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void BuyHandsTheBuyingPageForTheCurrentPriceToXdgOpen()
        {
            // An xdg-open of the test's own, first in PATH, records the link it is handed.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string record = Path.Combine(folder, "link");
            string script = Path.Combine(folder, "xdg-open");
            // The link goes to a .part file first and is then renamed, so the record file only
            // appears once fully written and File.Exists cannot see half of it.
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > \"" + record + ".part\" && mv \"" + record + ".part\" \"" + record + "\"\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Put first in PATH so this xdg-open is found before any other.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);

            List<string> messages = new List<string>();
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = BehindTheLicenceCheck();
                    // After Buy the dialog comes back; a message box in its place is recorded and
                    // answered, and the dialog after it closed with Exit.
                    Step exitOrAnswer = new Step(open => open is DlgTrial || Ui.IsMessageBox(open), open =>
                    {
                        if (open is DlgTrial)
                        {
                            Ui.Click(open, "picBox_Exit");
                            return;
                        }
                        messages.Add(open.Text);
                        open.DialogResult = DialogResult.OK;
                    });
                    using (new Answerer(Ui.On<DlgTrial>(dlg => Ui.Click(dlg, "picBoxBuy")), exitOrAnswer, exitOrAnswer))
                    {
                        Ui.Call(form, "ProcessLicenseType", Trial(10, DateTime.Now.AddDays(-3)));
                    }
                });

                Assert.Empty(messages);
                // Polled because xdg-open runs as its own process; amt=21 is the same current
                // price the trial dialog works out for two referred keys.
                Assert.True(Ui.WaitFor(() => File.Exists(record), 10000));
                Assert.Equal("http://www.telderel.example/_Buy/_buyapp.aspx?amt=21", File.ReadAllText(record));
            }
            finally
            {
                // PATH is restored and the folder removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MenuLinksBuildThePageAddress()
        {
            Ui.Run(() =>
            {
                FormMain form = BehindTheLicenceCheck();
                WebBrowser browser = Ui.Get<WebBrowser>(form, "webBrowser1");
                string[] links = { "picBoxMenuBest", "picBoxMenuFriend", "picBoxMenuTournaments", "picBoxMenuEquipment" };
                string[] pages = { "_WebsitesReg.aspx", "_SendEmails.aspx", "_Tournaments.aspx", "_PokerEquipment.aspx" };

                for (int i = 0; i < links.Length; i++)
                {
                    Ui.Click(form, links[i]);
                    // The page name sits on a fixed base, with sid and lc both empty here.
                    Assert.Equal("http://telderel.example/_appPages/" + pages[i] + "?sid=&lc=", Ui.Get<string>(form, "m_sNavigateURL"));
                    // Only the tell-friends page gets the browser's context menu.
                    Assert.Equal(i == 1, browser.IsWebBrowserContextMenuEnabled);
                }
            });
        }
    }
}
