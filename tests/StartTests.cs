/*
 * Starts copies of the built assembly under mono from a temporary folder, once under each name,
 * and uses xwininfo to watch X windows by title. The installation assistant must pass the
 * prerequisites screen and then stay at the main-files screen, because Database_BR.accdb is
 * absent. With the same files, Billing Register.exe must exit on its own with code 0 and leave no
 * ErrorLog.txt behind.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace BillingRegister.Tests
{
    /// <summary>
    /// The built program, started as a user starts it, under either name.
    /// </summary>
    [TestFixture]
    public class StartTests : FormTest
    {
        static Process Start(string folder, string exeName)
        {
            // Each copy is run by its own path with its folder as the working directory, so the
            // program looks for its files in the temporary folder.
            return Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, exeName) + "\"") { UseShellExecute = false, WorkingDirectory = folder });
        }

        const string MainFilesScreen = "App File Missing";
        const string PrerequisitesScreen = "BILLING REGISTER PREREQUISITES";

        /// <summary>The ids of the X windows with that title.</summary>
        static List<string> Windows(string title)
        {
            Process xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
            string tree = xwininfo.StandardOutput.ReadToEnd();
            xwininfo.WaitForExit();
            // A tree line reads like 0x3a00007 "App File Missing": (...). The quoted title must
            // match exactly, and the first token, the window id, is kept.
            return tree.Split('\n').Where(line => line.Contains("\"" + title + "\"")).Select(line => line.Trim().Split(' ')[0]).ToList();
        }

        [Test]
        public void EitherNameShowsThePrerequisitesThenTheMainFilesScreen()
        {
            Try.Access("16.0", "16.0.4288.1000");
            Try.WinRAR();
            string folder = Path.Combine(Path.GetTempPath(), "br-tests-program-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string built = typeof(frmCheckPrerequisites).Assembly.Location;
            File.Copy(built, Path.Combine(folder, "Billing Register Installation Assistant.exe"));
            File.Copy(built, Path.Combine(folder, "Billing Register.exe"));
            File.WriteAllText(Path.Combine(folder, "APP64_BR.accde"), string.Empty);
            File.WriteAllText(Path.Combine(folder, "BRSF.accdb"), string.Empty);

            // The prerequisites pass; without Database_BR.accdb only the Installation Assistant
            // stops at the main-files screen.
            // Windows this test process left behind are not the program's.
            List<string> before = Windows(MainFilesScreen).Concat(Windows(PrerequisitesScreen)).ToList();
            Process assistant = Start(folder, "Billing Register Installation Assistant.exe");
            try
            {
                // prerequisitesShown starts true so the loop cannot stop before the first poll. It
                // waits up to 300 polls of 100 ms, about 30 seconds, for the main-files screen to
                // be up and the prerequisites screen gone.
                bool mainFilesShown = false, prerequisitesShown = true;
                for (int i = 0; i < 300 && !(mainFilesShown && !prerequisitesShown); i++)
                {
                    Thread.Sleep(100);
                    mainFilesShown = Windows(MainFilesScreen).Except(before).Any();
                    prerequisitesShown = Windows(PrerequisitesScreen).Except(before).Any();
                }
                Assert.IsTrue(mainFilesShown, "the main-files screen did not show");
                Assert.IsFalse(prerequisitesShown, "the prerequisites screen did not pass");
            }
            finally
            {
                // The assistant waits at the main-files screen, so it is killed rather than
                // awaited.
                assistant.Kill();
            }

            Process billingRegister = Start(folder, "Billing Register.exe");
            // Under this name the database is not asked for, so both screens pass with the two
            // files present. The wait is bounded at 30 seconds.
            Assert.IsTrue(billingRegister.WaitForExit(30000), "Billing Register.exe did not end by itself");
            Assert.AreEqual(0, billingRegister.ExitCode);
            // No ErrorLog.txt in the folder means nothing was logged there during either run.
            Assert.IsFalse(File.Exists(Path.Combine(folder, "ErrorLog.txt")));
        }
    }
}
