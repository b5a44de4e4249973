/*
 * Opens the trial dialog, DlgTrial, modally with an Answerer choosing its buttons, then reads its
 * labels, images and results. The second test runs the EPWS service, sends a code through the
 * licence window and checks that the code is refused while the dialog stays open until Exit.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TeldeRel.Poker.Tests
{
    public class TrialDialogTests
    {
        [Fact]
        public void PricesFollowTheFriendsAndTryClosesWithTheTrialState()
        {
            Ui.Run(() =>
            {
                // Ten days left, two friends at 7 each: the expected text takes 2 times 7 from 35,
                // giving the 21 that CurrentPrice also returns.
                DlgTrial trial = new DlgTrial(10, 2, "sid", 7, true);
                using (new Answerer(Ui.On<DlgTrial>(dlg => Ui.Click(dlg, "picBoxTry"))))
                {
                    trial.ShowDialog();
                }

                Assert.Equal("$35 - Full Price\r\n$14 = $7 X 2 friends installed\r\n$21 current price", Ui.Get<Label>(trial, "lblPrice").Text);
                Assert.Equal("Days left - 10", Ui.Get<Label>(trial, "lblDaysLeft").Text);
                // While the trial runs, Buy shows image 2 of the try-button images.
                Assert.Same(Ui.Get<List<Image>>(trial, "m_ImagesTryButtons")[2], Ui.Get<PictureBox>(trial, "picBoxBuy").Image);
                Assert.Equal(21, trial.CurrentPrice);
                Assert.Equal(DlgTrial.ECloseStatus.Try, trial.UserChoice);

                // With zero days left the same Try choice closes the dialog as Expired and sets
                // TrialExpired.
                DlgTrial expired = new DlgTrial(0, 2, "sid", 7, true);
                using (new Answerer(Ui.On<DlgTrial>(dlg => Ui.Click(dlg, "picBoxTry"))))
                {
                    expired.ShowDialog();
                }

                Assert.Equal(DlgTrial.ECloseStatus.Expired, expired.UserChoice);
                Assert.True(expired.TrialExpired);
            });
        }

        [Fact]
        public void ALicenceCodeIsSentToTheServiceWhichRefusesIt()
        {
            Ui.Run(() =>
            {
                EPWS.CServer service = Ui.StartService();
                try
                {
                    List<string> texts = new List<string>();
                    bool stillOpen = false;
                    DlgTrial trial = new DlgTrial(10, 2, "sid", 7, true);
                    using (new Answerer(
                        Ui.On<DlgTrial>(dlg => Ui.Click(dlg, "picBoxLicense")),
                        Ui.On<DlgLicenseCode>(dlg =>
                        {
                            Ui.Get<TextBox>(dlg, "txtLicenseCode").Text = "ABCD-1234";
                            Ui.Click(dlg, "btnSend");
                        }),
                        Ui.Answer("Licence Code", DialogResult.OK, texts),
                        Ui.On<DlgTrial>(dlg => { stillOpen = dlg.Visible; Ui.Click(dlg, "picBox_Exit"); })))
                    {
                        trial.ShowDialog();
                    }

                    Assert.Single(texts);
                    Assert.True(stillOpen);
                    // The refused code leaves the licence invalid, so the dialog is never closed
                    // as LicenseValidated.
                    Assert.False(trial.IsLicenseValid);
                    Assert.NotEqual(DlgTrial.ECloseStatus.LicenseValidated, trial.UserChoice);
                }
                finally
                {
                    // Stopped in finally so a failed assertion leaves no service running for the
                    // next test.
                    service.Stop();
                }
            });
        }
    }
}
