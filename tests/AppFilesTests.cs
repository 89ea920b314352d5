using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace BillingRegister.Tests
{
    [TestFixture]
    public class AppFilesTests : FormTest
    {
        const string Assistant = "Billing Register Installation Assistant.exe";
        static readonly string[] AllFiles = { "APP32_BR.accde", "APP64_BR.accde", "BRSF.accdb", "Database_BR.accdb" };

        [SetUp]
        public void EmptyProgramFolder()
        {
            // File.Delete does nothing for an absent file, so the setup works on a fresh folder
            // and keeps one test's files from satisfying the next.
            foreach (string name in AllFiles)
                File.Delete(Path.Combine(Application.StartupPath, name));
        }

        static void Files(params string[] names)
        {
            foreach (string name in names)
                File.WriteAllText(Path.Combine(Application.StartupPath, name), string.Empty);
        }

        // As Program.Main sets the name before the screen is made.
        public static frmCheckAppFilesExistance Open(string exeName = Assistant)
        {
            // The default is the installation assistant's name. StaticVariables is static, so
            // whatever is set here stays for the tests that follow.
            StaticVariables.strCurrentExecutableName = exeName;
            return Try.Shown(new frmCheckAppFilesExistance());
        }

        [Test]
        public void AllFilesFoundSetsTheFlagAndCloses()
        {
            // Access 16.0 without thirtyTwoBit wants APP64_BR.accde, which is written next, so
            // every file is found.
            Try.Access("16.0", "16.0.4288.1000");
            Files("APP64_BR.accde", "BRSF.accdb", "Database_BR.accdb");
            frmCheckAppFilesExistance form = Open();
            Assert.IsTrue(StaticVariables.boolFrmCheckAppFilesExistance);
            // All files are found, so the form disposed of itself without any button being
            // pressed.
            Assert.IsTrue(form.IsDisposed);
        }

        // Only 32-bit Access takes the 32-bit front-end; no Access at all takes the 64-bit one.
        [TestCase(true, "APP64_BR.accde", "APP32_BR.accde", "Download 32.Zip File")]
        [TestCase(false, "APP32_BR.accde", "APP64_BR.accde", "Download 64.Zip File")]
        public void FrontEndFollowsTheAccessBitness(bool access32, string presentFile, string wantedFile, string buttonText)
        {
            // With access32 false, no Access is set up at all.
            if (access32)
                Try.Access("16.0", "16.0.4288.1000", thirtyTwoBit: true);
            Files(presentFile, "BRSF.accdb", "Database_BR.accdb");
            frmCheckAppFilesExistance form = Open();
            Assert.AreEqual(wantedFile, Try.Text(form, "lblApp"));
            Assert.AreEqual(buttonText, Try.Text(form, "btnDownloadZipFile"));
            StringAssert.Contains(wantedFile, Try.Text(form, "lblMessage1"));
            // Only the other bitness's front-end exists, so picApp shows a cross even though an
            // .accde file is present, while BRSF is ticked.
            Assert.IsFalse(Try.IsTick(form, "picApp"));
            Assert.IsTrue(Try.IsTick(form, "picBRSF"));
            // Skip is not offered while the front-end is missing, even though the database is
            // present.
            Assert.IsFalse(Try.Shows(form, "btnSkipAndContinue"));
            Assert.IsFalse(StaticVariables.boolFrmCheckAppFilesExistance);
        }

        // The match on the program name is exact: any other name keeps three panels. At the
        // designer's scale the two panels grow to 90 and BRSF moves to Top 172; Mono scales
        // the designed 56 to its font first, so the untouched DB panel gives the scale.
        [TestCase("Billing Register.exe", false)]
        [TestCase("billing register.exe", true)]
        public void OnlyBillingRegisterExeHidesTheDatabase(string exeName, bool threePanels)
        {
            frmCheckAppFilesExistance form = Open(exeName);
            Panel app = Try.Get<Panel>(form, "pnlAPP"), brsf = Try.Get<Panel>(form, "pnlBRSF");
            int designed = Try.Get<Panel>(form, "pnlDB").Height;
            // For example, a DB panel of 64 gives (int)(1.5 * (64 + 4)) = 102 for both grown
            // panels.
            int height = threePanels ? designed : (int)(1.5 * (designed + 4));
            Assert.AreEqual(height, app.Height);
            Assert.AreEqual(height, brsf.Height);
            if (!threePanels)
                Assert.AreEqual(app.Top + app.Height + 7, brsf.Top);
            Assert.AreEqual(threePanels, Try.Shows(form, "pnlDB"));
            Assert.AreEqual(threePanels, Try.Shows(form, "btnDownloadDBFile"));
        }

        [Test]
        public void SkipAndContinueOnlyWhenTheDatabaseAloneIsMissing()
        {
            // With only BRSF present, both the front-end and the database are missing, so no skip
            // is offered.
            Files("BRSF.accdb");
            frmCheckAppFilesExistance form = Open();
            Assert.IsFalse(Try.Shows(form, "btnSkipAndContinue"));

            Files("APP64_BR.accde");
            // Re-Check after adding the front-end leaves only the database missing, which is the
            // one state here that offers the skip.
            Try.Click(form, "btnRefresh_Click");
            Assert.IsTrue(Try.Shows(form, "btnSkipAndContinue"));
            Assert.IsFalse(Try.IsTick(form, "picDB"));

            // Skipping sets the same flag as a full pass and closes the form.
            Try.Click(form, "btnSkipAndContinue_Click");
            Assert.IsTrue(StaticVariables.boolFrmCheckAppFilesExistance);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void ReCheckAfterTheFilesAppearCloses()
        {
            // With no files at all, every picture is a cross and the form stays open.
            frmCheckAppFilesExistance form = Open();
            Assert.IsFalse(Try.IsTick(form, "picApp"));
            Assert.IsFalse(Try.IsTick(form, "picBRSF"));
            Assert.IsFalse(Try.IsTick(form, "picDB"));

            Files("APP64_BR.accde", "BRSF.accdb", "Database_BR.accdb");
            // Re-Check on the still-open form finds every file and closes it.
            Try.Click(form, "btnRefresh_Click");
            Assert.IsTrue(StaticVariables.boolFrmCheckAppFilesExistance);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void CloseEndsTheApplication()
        {
            StaticVariables.strCurrentExecutableName = Assistant;
            // The form is built without Try.Shown and ends through Try.RunAndClose rather than a
            // pass or skip, so the flag stays false.
            frmCheckAppFilesExistance form = new frmCheckAppFilesExistance();
            Try.RunAndClose(form);
            Assert.IsTrue(form.IsDisposed);
            Assert.IsFalse(StaticVariables.boolFrmCheckAppFilesExistance);
        }
    }
}
