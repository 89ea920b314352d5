/*
 * Checks the application folder for the files Billing Register needs, shows a tick or cross for
 * each, and closes by itself once every required file is present. On load, and again on each
 * Re-Check, CheckAppFilesExistance asks VersionFinder for the bitness and picks the 32- or 64-bit
 * app file name and help text from it. That bitness is stored in a field, so the zip download
 * button later picks the matching link. The download buttons fetch a link from a web endpoint and
 * open it through OpenURL; the shared StaticVariables flag records whether the user may continue.
 */
using BillingRegister.Properties;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Net;

namespace BillingRegister
{
    public partial class frmCheckAppFilesExistance : Form
    {
        /// <summary>
        /// Filled by CheckAppFilesExistance on load; "32BIT" selects the 32-bit file and link, and
        /// any other value selects the 64-bit ones.
        /// </summary>
        string accessBitVersion = string.Empty;

        public frmCheckAppFilesExistance()
        {
            try
            {
                InitializeComponent();

                // Under this executable name the database row is hidden and the two remaining rows
                // are enlarged to fill the space. With the designer height of 56, each panel
                // becomes (56 + 4) * 1.5 = 90, and BRSF moves to 75 + 90 + 7 = 172, just below the
                // app panel.
                if (StaticVariables.strCurrentExecutableName == "Billing Register.exe") 
                {
                    pnlDB.Visible = false;
                    pnlAPP.Height = (int)(1.5 * (pnlAPP.Height+4));
                    pnlBRSF.Height = (int)(1.5 * (pnlBRSF.Height+4));
                    pnlBRSF.Top = pnlAPP.Top + pnlAPP.Height + 7;
                    btnDownloadDBFile.Visible = false;
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void frmCheckAppFilesExistance_Load(object sender, EventArgs e)
        {
            CheckAppFilesExistance();
        }

        /// <summary>
        /// Each check sets the row's image to Cross or Tick, so a repeated Re-Check refreshes all
        /// rows from the current disk state. isEverythingGood starts true and only goes false, so
        /// one missing file keeps the form open.
        /// </summary>
        private void CheckAppFilesExistance()
        {
            bool isEverythingGood = true;
            string strCurrentDir = string.Empty;
            string strAppFileName = string.Empty;
            string strAppFilePath = string.Empty;
            string accessExecutableFilePath = string.Empty;

            VersionFinder objVersionFinder = new VersionFinder();
            // Both arguments are passed by ref; only the bitness string is used afterward, and it
            // decides which app file is checked.
            objVersionFinder.GetAccessVersionNumber(ref accessBitVersion, ref accessExecutableFilePath);

            strCurrentDir = Application.StartupPath;

            if (accessBitVersion == "32BIT")
            {
                strAppFileName = "APP32_BR.accde";
                btnDownloadZipFile.Text = "Download 32.Zip File";
                lblApp.Text = "APP32_BR.accde";

                lblMessage1.Text = "Notes:- 1. APP32_BR.accde and BRSF.accdb are part of file named 32.zip, which can be downloaded from www.product-downloads.example.";
                lblMessage2.Text = "              2. On this website, look for Link \"Billing Register(32Bit)\", which will download the required Zip File.";
            }
            else
            {
                strAppFileName = "APP64_BR.accde";
                btnDownloadZipFile.Text = "Download 64.Zip File";
                lblApp.Text = "APP64_BR.accde";

                lblMessage1.Text = "Notes:- 1. APP64_BR.accde and BRSF.accdb are part of file named 64.zip, which can be downloaded from www.product-downloads.example.";
                lblMessage2.Text = "              2. On this website, look for Link \"Billing Register(64Bit)\", which will download the required Zip File.";
            }

            // Paths are built from Application.StartupPath, so the files must sit next to the
            // running executable and not in the working directory.
            strAppFilePath = strCurrentDir + "\\" + strAppFileName;
            if (!(File.Exists(strAppFilePath)))
            {
                isEverythingGood = false;
                picApp.Image = Resources.Cross;
            }
            else
            {
                picApp.Image = Resources.Tick;
            }

            if (!(File.Exists(strCurrentDir + "\\BRSF.accdb")))
            {
                isEverythingGood = false;
                picBRSF.Image = Resources.Cross;
            }
            else
            {
                picBRSF.Image = Resources.Tick;
            }

            // The database file is checked only under this executable name; under any other name,
            // only the app file and BRSF decide the result.
            if (StaticVariables.strCurrentExecutableName == "Billing Register Installation Assistant.exe")
            {
                if (!(File.Exists(strCurrentDir + "\\Database_BR.accdb")))
                {
                    // Skip is offered only when the app file and BRSF are present and the database
                    // alone is missing. This test must come before isEverythingGood is cleared
                    // just below.
                    if (isEverythingGood) 
                    {
                        btnSkipAndContinue.Visible = true;
                    }

                    isEverythingGood = false;
                    picDB.Image = Resources.Cross;
                }
                else
                {
                    picDB.Image = Resources.Tick;
                }
            }

            // With every file found, the shared flag is set before the form closes, so code that
            // reads it afterwards sees success. Because this also runs from Load, the form can
            // close before the user ever sees it.
            if (isEverythingGood)
            {
                StaticVariables.boolFrmCheckAppFilesExistance = true;
                this.Close();
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CheckAppFilesExistance();
        }

        /// <summary>
        /// Lets the user continue without the database file by setting the same success flag a full
        /// pass would set.
        /// </summary>
        private void btnSkipAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                StaticVariables.boolFrmCheckAppFilesExistance = true;

                this.Close();
            }
            catch (Exception exp)
            {
                ErrorInfo frmErr = new ErrorInfo(exp.HResult, exp.Message, "Class: frmCheckPrerequisites, Method: btnSkipAndContinue_Click.", true);
                frmErr.Close();
            }
        }

        /// <summary>
        /// Ends the whole application rather than just this form, so closing here means the program
        /// does not continue.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Accepts only absolute http or https addresses and hands them to the shell, which opens
        /// them in the default handler. A bad link throws into this method's own catch, so callers
        /// get an error dialog rather than an exception.
        /// </summary>
        void OpenURL(string url)
        {
            try
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri) ||
                    (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    throw new Exception("File Download Link is invalid. Please contact your software provider.");
                }

                Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
            }
            catch (Exception exp)
            {
                ErrorInfo frmErr = new ErrorInfo(exp.HResult, exp.Message, "Class: frmCheckPrerequisites, Method: OpenURL.", true);
                frmErr.ShowDialog();
            }
        }

        /// <summary>
        /// The endpoint's first line holds two links joined by "||", the 32-bit one first. For
        /// "A||B", a 32BIT system opens A and any other bitness opens B. An empty response leaves
        /// the link null and ends in the "missing" error below.
        /// </summary>
        private void btnDownloadZipFile_Click(object sender, EventArgs e)
        {
            try
            {
                string strDownloadLink = null;

                WebClient wc = new WebClient();
                Stream stream = wc.OpenRead("https://product-downloads.example/LIC/CurrentVersion.php?fname=getAppZipFilePath_FastDrive");
                StreamReader sr = new StreamReader(stream);

                string strResult = sr.ReadLine();
                if (strResult != null)
                {
                    string[] strDelimiter = new string[] { "||" };
                    string[] stringSeparators = strResult.Split(strDelimiter, StringSplitOptions.None);

                    if (accessBitVersion == "32BIT")
                    {
                        strDownloadLink = stringSeparators[0];
                    }
                    else
                    {
                        strDownloadLink = stringSeparators[1];
                    }
                }

                stream.Close();

                if (strDownloadLink != null)
                {
                    OpenURL(strDownloadLink);
                }
                else
                {
                    throw new Exception("File Download Link is missing. Please contact your software provider.");
                }

            }
            catch (WebException webexp)
            {
                // The line number comes from debug symbols and is 0 when none are available.
                int lineNum = new StackFrame(0, true).GetFileLineNumber();
                ErrorInfo frmErr = new ErrorInfo(webexp.HResult, "Internet connection failed. " + webexp.Message, "Class: frmCheckappFileExistances, Method: btnDownloadZipFile_Click, Line: " + lineNum + ".", true);
                frmErr.ShowDialog();
                frmErr.Close();
            }
            catch (Exception exp)
            {
                int lineNum = new StackFrame(0, true).GetFileLineNumber();
                ErrorInfo frmErr = new ErrorInfo(exp.HResult, exp.Message, "Class: frmCheckappFileExistances, Method: btnDownloadZipFile_Click, Line: " + lineNum + ".", true);
                frmErr.ShowDialog();
                frmErr.Close();
            }

        }

        /// <summary>
        /// The response's first line is used whole as the database zip link, with no splitting, and
        /// is checked for scheme by OpenURL.
        /// </summary>
        private void btnDownloadDBFile_Click(object sender, EventArgs e)
        {
            try
            {
                WebClient wc = new WebClient();
                Stream stream = wc.OpenRead("https://product-downloads.example/LIC/CurrentVersion.php?fname=getDBZipFilePath_FastDrive");
                StreamReader sr = new StreamReader(stream);

                string strResult = sr.ReadLine();
                stream.Close();

                if (strResult != null)
                {
                    OpenURL(strResult);
                }
                else
                {
                    throw new Exception("File Download Link is missing. Please contact your software provider.");
                }

            }
            catch (WebException webexp)
            {
                int lineNum = new StackFrame(0, true).GetFileLineNumber();
                ErrorInfo frmErr = new ErrorInfo(webexp.HResult, "Internet connection failed. " + webexp.Message, "Class: frmCheckappFileExistances, Method: btnDownloadDBFile_Click, Line: " + lineNum + ".", true);
                frmErr.ShowDialog();
                frmErr.Close();
            }
            catch (Exception exp)
            {
                int lineNum = new StackFrame(0, true).GetFileLineNumber();
                ErrorInfo frmErr = new ErrorInfo(exp.HResult, exp.Message, "Class: frmCheckappFileExistances, Method: btnDownloadDBFile_Click, Line: " + lineNum + ".", true);
                frmErr.ShowDialog();
                frmErr.Close();
            }
        }
    }
}
