/*
 * Starts a Python stub server on a free loopback port for the whole fixture. Before each press it
 * points the default web proxy at the server and rewrites the links file, so each download button
 * receives a reply the test chooses. The tests then read ErrorLog.txt and the dialogs shown to
 * learn which link the form took and how it reported the outcome. The server's first output line
 * names its certificate, which cert-sync adds to a user store under a temporary XDG_CONFIG_HOME.
 * Teardown kills the server and removes the proxy, the config folder and the certificate's folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using NUnit.Framework;

namespace BillingRegister.Tests
{
    /// <summary>
    /// The download buttons against stubs/download_server.py, reached as the program reaches
    /// it: through a proxy on 127.0.0.1, with the URLs in src/ as they are, over TLS with the
    /// server's certificate in a trust store of the tests' own.
    /// </summary>
    [TestFixture]
    public class DownloadTests : FormTest
    {
        Process server;
        int port;
        readonly string linksFile = Path.Combine(Path.GetTempPath(), "br-tests-links-" + Guid.NewGuid().ToString("N") + ".txt");
        readonly string config = Path.Combine(Path.GetTempPath(), "br-tests-config-" + Guid.NewGuid().ToString("N"));
        string cert;

        static int FreePort()
        {
            // Binding to port 0 makes the system assign an unused port. Stopping the listener
            // releases it, for the server or, in NoLinkServerIsAFailedConnection, for nothing at
            // all.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return free;
        }

        [TestFixtureSetUp]
        public void StartLinkServer()
        {
            port = FreePort();
            File.WriteAllText(linksFile, string.Empty);
            // The stubs folder sits three levels above the startup folder.
            string script = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", "..", "stubs", "download_server.py"));
            server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + linksFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string listening = server.StandardOutput.ReadLine();
            StringAssert.Contains("listening", listening);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            // Everything after "certificate " is the path, so a line ending "certificate
            // /tmp/s/cert.pem" gives "/tmp/s/cert.pem".
            cert = listening.Substring(listening.IndexOf("certificate ") + "certificate ".Length);
            Process sync = Process.Start(new ProcessStartInfo("cert-sync", "--user \"" + cert + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the output to its end before WaitForExit keeps a full pipe from stalling
            // cert-sync.
            sync.StandardOutput.ReadToEnd();
            sync.WaitForExit();
            Assert.AreEqual(0, sync.ExitCode);
        }

        [TestFixtureTearDown]
        public void StopLinkServer()
        {
            server.Kill();
            // This resets the process-wide proxy that Press set, so later fixtures do not send
            // requests to a killed server.
            WebRequest.DefaultWebProxy = null;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            Directory.Delete(config, true);
            Directory.Delete(Path.GetDirectoryName(cert), true);
        }

        string Press(string button, bool access32, string linkName, string reply)
        {
            // The proxy is process-wide, so requests for the download hosts named in src/ go to
            // the stub.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            // One "name=reply" line, replaced on each press, so each test sees only its own reply.
            File.WriteAllText(linksFile, linkName + "=" + reply + "\n");
            // Access 16.0 of the requested bitness decides which half of the zip reply the button
            // uses.
            Try.Access("16.0", "16.0.4288.1000", access32);
            frmCheckAppFilesExistance form = AppFilesTests.Open();
            Try.ClickClosingDialogs(form, button);
            return Try.ErrorLog();
        }

        // Each takes the link that is not http, so the invalid-link error tells which was taken.
        [TestCase(true, "ftp://files.example/32.zip||https://downloads.example/64.zip")]
        [TestCase(false, "https://downloads.example/32.zip||ftp://files.example/64.zip")]
        public void ZipButtonTakesTheLinkOfTheAccessBitness(bool access32, string reply)
        {
            string log = Press("btnDownloadZipFile_Click", access32, "getAppZipFilePath_FastDrive", reply);
            // The expected line names frmCheckPrerequisites and OpenURL, even though the button is
            // on the main-files screen.
            StringAssert.Contains("File Download Link is invalid. Please contact your software provider.\tClass: frmCheckPrerequisites, Method: OpenURL.", log);
            // Exactly one dialog appears: the invalid link is reported once, not again by the
            // button handler.
            Assert.AreEqual(1, Try.DialogsShown.Count);
            StringAssert.Contains("File Download Link is invalid.", Try.DialogsShown[0]);
        }

        [TestCase("https://downloads.example/32.zip", "Index was outside the bounds of the array.")]
        [TestCase("", "File Download Link is missing. Please contact your software provider.")]
        public void ZipButtonReportsAReplyWithoutItsLink(string reply, string message)
        {
            // A reply without "||" expects the index error, and an empty reply expects the
            // missing-link message. Both are logged under the class spelt
            // frmCheckappFileExistances.
            string log = Press("btnDownloadZipFile_Click", false, "getAppZipFilePath_FastDrive", reply);
            StringAssert.Contains(message + "\tClass: frmCheckappFileExistances, Method: btnDownloadZipFile_Click", log);
        }

        [Test]
        public void DbButtonTakesItsOneLink()
        {
            // The DB reply is a single ftp link with no "||", and the invalid-link error shows it
            // was taken whole.
            string log = Press("btnDownloadDBFile_Click", false, "getDBZipFilePath_FastDrive", "ftp://files.example/DB.zip");
            StringAssert.Contains("File Download Link is invalid. Please contact your software provider.\tClass: frmCheckPrerequisites, Method: OpenURL.", log);
        }

        [Test]
        public void NoLinkServerIsAFailedConnection()
        {
            // Nothing listens on this port, so the connection fails. The expected message ends
            // with a space, and the log names the DB button handler.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", FreePort());
            frmCheckAppFilesExistance form = AppFilesTests.Open();
            Try.ClickClosingDialogs(form, "btnDownloadDBFile_Click");
            StringAssert.Contains("Internet connection failed. ", Try.ErrorLog());
            StringAssert.Contains("Method: btnDownloadDBFile_Click", Try.ErrorLog());
        }
    }
}
