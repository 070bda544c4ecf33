/*
 * Drives the real CRI_Client entry point through reflection and reads back what its first window
 * showed, and checks BrandingInfo's per-brand values directly. BrandingInfo.Instance is one object
 * shared by every test, so each test's cleanup puts it back to BELBEFEN and the next test starts
 * from a known brand.
 */
using System;
using System.Windows.Forms;
using CRI_Client;
using Hardware;
using TinyCtrl_Updater;
using Xunit;


namespace CRI_Client.Tests
{
    /// <summary>
    /// One class for all tests, since the branding is one instance for the whole process; each
    /// test ends with BELBEFEN set again.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after every test, including failing ones, so a test that switched
        /// brands cannot leak its brand into the next.
        /// </summary>
        public void Dispose()
        {
            BrandingInfo.Instance.SetBranding(Brand.BELBEFEN);
        }


        /// <summary>
        /// Runs Program.Main with the flags and closes the first window that opens: returns the
        /// title and label of a Form1, "error box" for any other window, null if none opened.
        /// </summary>
        private static String Start(params String[] args)
        {
            String shown = null;
            // This is the Windows Forms timer, whose Tick runs inside the message loop that Main
            // starts. It must be started before Invoke, which blocks until Main returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The body runs at most once per tick: it takes the first open form and stops the
                // timer so a later tick cannot read a second window.
                foreach (Form form in Application.OpenForms)
                {
                    timer.Stop();
                    // Controls[0] is labelInfo, the only control Form1 adds.
                    shown = form is Form1 ? form.Text + "|" + form.Controls[0].Text : "error box";
                    form.Close();
                    return;
                }
            };
            timer.Start();
            // Main's single String[] parameter needs args wrapped as one element; otherwise each
            // flag would be passed as a separate argument.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new Object[] { args });
            timer.Dispose();
            return shown;
        }


        [Fact]
        public void StartWithoutFlagsShowsBelbefenBranding()
        {
            Assert.Equal("CPRog CRI Client|Contoso Automation GmbH - (c) 2018 - 2021" + Environment.NewLine
                + "support@vendor.example", Start());
        }


        [Fact]
        public void StartWithTalsaniaExpertShowsTalsaniaBrandingAndExpertTitle()
        {
            String shown = Start("-talsania", "-expert");
            Assert.StartsWith("iRC CRI Client (Expert)|", shown);
            Assert.EndsWith("robot-control@partner.example", shown);
        }


        [Fact]
        public void StartRejectsUnknownFlagAndBothBrandings()
        {
            Assert.Equal("error box", Start("-talsania", "-x"));
            // The rejected start must not leave TALSANIA applied, even though -talsania came
            // before the bad flag.
            Assert.Equal(Brand.BELBEFEN, BrandingInfo.Instance.Branding);
            Assert.Equal("error box", Start("-belbefen", "-talsania"));
        }


        [Fact]
        public void SetBrandingFillsEachBrandsBackupFoldersAndLogo()
        {
            BrandingInfo info = BrandingInfo.Instance;
            info.SetBranding(Brand.TALSANIA);
            Assert.Equal(@"C:\iRC-talsaniaRobotControl", info.BackupCPRogSourceDir);
            // BackupCPRogTargetDir is a format string with two placeholders.
            Assert.Equal(@"C:\iRC-talsaniaRobotControl_a_b", String.Format(info.BackupCPRogTargetDir, "a", "b"));
            Assert.NotNull(info.Icon);
            info.SetBranding(Brand.BELBEFEN);
            Assert.Equal(@"C:\CPRog", info.BackupCPRogSourceDir);
            Assert.Equal(@"C:\CPRog_BAK_a_b", String.Format(info.BackupCPRogTargetDir, "a", "b"));
            Assert.NotNull(info.Icon);
        }


        [Fact]
        public void SetBrandingOutsideTheBrandsKeepsPreviousValues()
        {
            BrandingInfo.Instance.SetBranding(Brand.TALSANIA);
            // A value outside the named brands is stored, while NameCPRog keeps TALSANIA's "iRC".
            BrandingInfo.Instance.SetBranding((Brand)2);
            Assert.Equal((Brand)2, BrandingInfo.Instance.Branding);
            Assert.Equal("iRC", BrandingInfo.Instance.NameCPRog);
        }


        [Fact]
        public void DefaultBoardTypeIsNotConnected()
        {
            Assert.Equal(BoardType.NotConnected, default(BoardType));
        }
    }
}
