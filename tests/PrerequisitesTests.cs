/*
 * Tests the prerequisites screen. Each test sets up Access, Office, Click-to-Run, WinRAR or
 * uninstall entries through Try, then opens the form. It then checks which panels show, whether
 * each picture is a tick, the note naming the offered download, whether Skip and Continue appears,
 * and whether the shared flag is set and the form closed. Re-Check is exercised by changing the
 * registry while the form is open.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using NUnit.Framework;

namespace BillingRegister.Tests
{
    [TestFixture]
    public class PrerequisitesTests : FormTest
    {
        /// <summary>
        /// NewBuild passes outright. OldBuild is lower in its third part (4266 &lt; 4288), so the
        /// Office 2016 update is required.
        /// </summary>
        const string NewBuild = "16.0.4288.1000";
        const string OldBuild = "16.0.4266.1001";

        static frmCheckPrerequisites Open()
        {
            // A form that passes every check is already disposed when this returns.
            return Try.Shown(new frmCheckPrerequisites());
        }

        [Test]
        public void AllPresentSetsTheFlagAndCloses()
        {
            // Access 16.0 at the new build plus WinRAR is a full pass, and no uninstall entries
            // are needed.
            Try.Access("16.0", NewBuild);
            Try.WinRAR();
            frmCheckPrerequisites form = Open();
            Assert.IsTrue(StaticVariables.boolFrmCheckPrerequisites);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void NoOfficeOffersTheClickToRunRuntimeOfTheWindowsBitness()
        {
            Try.WinRAR();
            frmCheckPrerequisites form = Open();
            Assert.IsFalse(Try.IsTick(form, "picMSAccess"));
            // The expected text follows the test machine's bitness, so the same test holds on
            // both.
            StringAssert.Contains(Environment.Is64BitOperatingSystem ? "(64 bit 'Click-To-Run')" : "(32 bit 'Click-To-Run')", Try.Text(form, "lblNoteMSAccess"));
            Assert.IsTrue(Try.Shows(form, "btnDownloadMSAccess"));
            Assert.IsFalse(Try.Shows(form, "btnSkipAndContinue"));
            Assert.IsFalse(StaticVariables.boolFrmCheckPrerequisites);
        }

        // Office without Access: the runtime follows the install type and Office's bitness
        // (Wow6432Node is 32-bit Office on 64-bit Windows).
        [TestCase("15.0", true, true, "Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')")]
        [TestCase("15.0", false, false, "Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)')")]
        [TestCase("16.0", false, true, "Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)')")]
        public void OfficeWithoutAccessOffersTheRuntimeOfItsInstallTypeAndBitness(string officeVersion, bool clickToRun, bool thirtyTwoBit, string note)
        {
            // Only Common\InstallRoot is written. GetOfficeVersionNumber finds it but
            // GetAccessVersionNumber does not, so Office counts as present and Access as missing.
            // WowOffice puts the key under Wow6432Node.
            Try.Key((thirtyTwoBit ? Try.WowOffice : Try.Office) + "\\" + officeVersion + "\\Common\\InstallRoot", "Path", "/opt/office");
            if (clickToRun)
                Try.Key("SOFTWARE\\Microsoft\\Office\\ClickToRun");
            Try.WinRAR();
            frmCheckPrerequisites form = Open();
            Assert.IsFalse(Try.IsTick(form, "picMSAccess"));
            StringAssert.Contains(note, Try.Text(form, "lblNoteMSAccess"));
            Assert.IsTrue(Try.Shows(form, "btnDownloadMSAccess"));
        }

        [Test]
        public void AccessBelow16OffersTheRuntimeOfTheAccessBitness()
        {
            // Access 15.0 counts as missing: the panel shows a cross and offers the 2016 MSI
            // runtime in Access's own bitness, 32-bit here.
            Try.Access("15.0", NewBuild, thirtyTwoBit: true);
            Try.WinRAR();
            frmCheckPrerequisites form = Open();
            Assert.IsFalse(Try.IsTick(form, "picMSAccess"));
            StringAssert.Contains("Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)')", Try.Text(form, "lblNoteMSAccess"));
            Assert.IsFalse(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Test]
        public void OldAccess16BuildShowsTheUpdateThatMayBeSkipped()
        {
            // An old 16.0 build replaces the Access panel with the Office 2016 update panel, and
            // this failure may be skipped.
            Try.Access("16.0", OldBuild, thirtyTwoBit: true);
            Try.WinRAR();
            frmCheckPrerequisites form = Open();
            Assert.IsTrue(Try.Shows(form, "pnlPreRequisiteOffice16U"));
            Assert.IsFalse(Try.Shows(form, "pnlPreRequisiteMSAccess"));
            Assert.IsFalse(Try.IsTick(form, "picOffice16U"));
            StringAssert.Contains("MS Office 2016 32Bit Security Update", Try.Text(form, "lblNoteOffice16U"));
            Assert.IsTrue(Try.Shows(form, "btnSkipAndContinue"));

            // A skip sets the flag a pass would set, so Program.Main goes on to the main-files
            // screen.
            Try.Click(form, "btnSkipAndContinue_Click");
            Assert.IsTrue(StaticVariables.boolFrmCheckPrerequisites);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void UpdateCountsOnlyInTheUninstallKeysOfTheAccessBitness()
        {
            Try.Access("16.0", OldBuild, thirtyTwoBit: true);
            Try.WinRAR();
            // A 64-bit edition of the update in the native uninstall key does not count for 32-bit
            // Access, so the update panel stays.
            Try.Key("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{KB-native}", "DisplayName", "Update for Microsoft Office 2016 (KB3191944) 64-Bit Edition");
            frmCheckPrerequisites form = Open();
            Assert.IsTrue(Try.Shows(form, "pnlPreRequisiteOffice16U"));

            // Re-Check after the fix passes.
            Try.Key("SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{KB-wow}", "DisplayName", "Update for Microsoft Office 2016 (KB3191944) 32-Bit Edition");
            // The 32-bit edition is now written under Wow6432Node, and Re-Check on the same form
            // rereads it, passes and closes the form.
            Try.Click(form, "btnRefresh_Click");
            Assert.IsTrue(StaticVariables.boolFrmCheckPrerequisites);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void MissingWinRarClearsTheSkip()
        {
            // Without WinRAR, the update panel and a WinRAR cross show together, and the skip the
            // update alone would offer disappears.
            Try.Access("16.0", OldBuild);
            frmCheckPrerequisites form = Open();
            Assert.IsTrue(Try.Shows(form, "pnlPreRequisiteOffice16U"));
            Assert.IsFalse(Try.IsTick(form, "picWinRAR"));
            StringAssert.Contains(Environment.Is64BitOperatingSystem ? "WinRAR (64 bit)" : "WinRAR (32 bit)", Try.Text(form, "lblNoteWinRar"));
            Assert.IsTrue(Try.Shows(form, "btnDownloadWinRAR"));
            Assert.IsFalse(Try.Shows(form, "btnSkipAndContinue"));
        }

        // Dotted parts are compared as numbers from the left; Click-to-Run skips the check.
        [TestCase("16.0.4288.999", false, false)]
        [TestCase("16.1.0.0", false, true)]
        [TestCase(OldBuild, true, true)]
        public void BuildIsComparedPartByPart(string build, bool clickToRun, bool passes)
        {
            Try.Access("16.0", build);
            if (clickToRun)
                Try.Key("SOFTWARE\\Microsoft\\Office\\ClickToRun");
            Try.WinRAR();
            Open();
            Assert.AreEqual(passes, StaticVariables.boolFrmCheckPrerequisites);
        }

        [Test]
        public void ReCheckAfterClickToRunIsRemovedChecksTheUpdate()
        {
            Try.Access("16.0", OldBuild);
            Try.Key("SOFTWARE\\Microsoft\\Office\\ClickToRun");
            frmCheckPrerequisites form = Open();
            Assert.IsFalse(Try.Shows(form, "pnlPreRequisiteOffice16U"));

            // After the key is deleted, Re-Check shows the panel, so Click-to-Run is looked up
            // again on each check rather than kept from the first.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Microsoft\\Office\\ClickToRun");
            Try.Click(form, "btnRefresh_Click");
            Assert.IsTrue(Try.Shows(form, "pnlPreRequisiteOffice16U"));
        }

        [Test]
        public void AccessVersionReadsAlikeInACommaDecimalCulture()
        {
            Try.Access("16.0", NewBuild);
            Try.WinRAR();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR uses a comma as its decimal separator, so reading "16.0" with the thread's
            // culture would not give 16.0. The finally block restores the culture even if Open
            // throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Open();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.IsTrue(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Test]
        public void UnreadableAccessIsRecordedAndShownAsAMissingUpdate()
        {
            // With a null build, the update check fails. The failure is logged under
            // ChkOfficeUpdateInstalled and the update is shown as missing.
            Try.Access("16.0", null);
            Try.WinRAR();
            frmCheckPrerequisites form = Open();
            Assert.IsTrue(Try.Shows(form, "pnlPreRequisiteOffice16U"));
            StringAssert.Contains("Method: ChkOfficeUpdateInstalled", Try.ErrorLog());
        }

        [Test]
        public void Windows7WithoutServicePackShowsTheServicePackCross()
        {
            Try.Access("16.0", NewBuild);
            Try.WinRAR();
            frmCheckPrerequisites form = new frmCheckPrerequisites();
            // IsOSWindow7 is private and is set by reflection after construction, yet it still
            // takes effect. So it is read when the form is shown, not in the constructor.
            typeof(frmCheckPrerequisites).GetField("IsOSWindow7", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);
            Try.Shown(form);
            Assert.IsTrue(Try.Shows(form, "pnlPreRequisiteWin7SP"));
            Assert.IsFalse(Try.Shows(form, "pnlPreRequisiteMSAccess"));
            Assert.IsFalse(Try.IsTick(form, "picWin7SP"));
            // The note names the service pack package for the Windows bitness.
            StringAssert.Contains(Environment.Is64BitOperatingSystem ? "KB976932-X64" : "KB976932-X86", Try.Text(form, "lblNoteWin7SP"));
            Assert.IsTrue(Try.Shows(form, "btnDownloadWin7SP"));
            Assert.IsFalse(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Test]
        public void DownloadButtonHandsItsLinkToCmd()
        {
            // A cmd first on PATH that records its arguments, one a line.
            string bin = Path.Combine(Path.GetTempPath(), "br-tests-cmd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            string args = Path.Combine(bin, "args");
            // The script writes to a .tmp file and then renames it, so the poll below never reads
            // a half-written file.
            File.WriteAllText(Path.Combine(bin, "cmd"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + args + ".tmp' && mv '" + args + ".tmp' '" + args + "'\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "cmd") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder is prepended so this cmd is found first; the finally block restores PATH.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Try.WinRAR();
                frmCheckPrerequisites form = Open();
                Try.Click(form, "btnDownloadMSAccess_Click");
                // The loop polls up to 100 times at 100 ms, about ten seconds, because cmd runs as
                // its own process.
                for (int i = 0; i < 100 && !File.Exists(args); i++)
                    Thread.Sleep(100);
                // With no Access set up, the button passes cmd the arguments /c, start and the
                // runtime page, with each & escaped as ^& so start keeps the address as one
                // argument.
                Assert.AreEqual(new[] { "/c", "start", "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us^&rs=en-us^&ad=us" }, File.ReadAllLines(args));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Test]
        public void CloseEndsTheApplication()
        {
            // Try.RunAndClose ends the form without a pass or skip, so the flag stays false and
            // Program.Main would open no second screen.
            frmCheckPrerequisites form = new frmCheckPrerequisites();
            Try.RunAndClose(form);
            Assert.IsTrue(form.IsDisposed);
            Assert.IsFalse(StaticVariables.boolFrmCheckPrerequisites);
        }
    }
}
