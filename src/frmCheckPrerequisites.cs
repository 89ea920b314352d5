/*
 * Checks machine prerequisites when the form loads and again on each re-check, marking each with a
 * tick or cross and offering a download button for what is missing. chkPrerequisites runs the
 * checks in order: the Windows 7 service pack on OS 6.1, otherwise Access through
 * chkMSAccessInstallation and, for non-Click-to-Run installs, ChkOfficeUpdateInstalled, and then
 * WinRAR. The helpers share state through fields: the Access bitness and executable path found by
 * the Access check are read by the update check. Each failed check stores the link that its button
 * later passes to OpenURL. When all pass, the form sets StaticVariables.boolFrmCheckPrerequisites
 * and closes.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace BillingRegister
{
    /// <summary>
    /// ControlBox is off in the designer, so the form is left only through Close (which exits the
    /// application), through Skip And Continue, or by closing itself when every check passes.
    /// </summary>
    public class frmCheckPrerequisites : Form
    {
        /// <summary>
        /// Download targets stay empty until their check fails and fills them in; each download
        /// button passes its field unchanged to OpenURL, and each button is shown only after its
        /// field is set.
        /// </summary>
        private string strWin7SP1DownloadLink = string.Empty;
        private string strMSAccessDownloadLink = string.Empty;
        private string strMSOffice16UpdateDownloadLink = string.Empty;
        private string strWinRARDownloadLink = string.Empty;

        /// <summary>
        /// Set once in the Load handler and read by chkPrerequisites to choose between the
        /// service-pack panel and the Access panel, so a re-check reuses the first answer.
        /// </summary>
        private bool IsOSWindow7 = false;
        /// <summary>
        /// Recomputed at the start of every chkPrerequisites run; it chooses 32- or 64-bit wording
        /// when no installed bitness is known, and it is passed to the VersionFinder registry
        /// probes.
        /// </summary>
        private bool Is64BitWindows;
        /// <summary>
        /// Filled through a ref argument by GetAccessVersionNumber inside chkMSAccessInstallation;
        /// ChkOfficeUpdateInstalled reads the file version from this path, so it must run after an
        /// Access check that succeeded.
        /// </summary>
        private string accessExecutableFilePath = string.Empty;
        /// <summary>
        /// Compared with the literal "64BIT" here and with "32BIT" in the update check to choose
        /// wording, link and registry view; it is reset to empty before every Access probe.
        /// </summary>
        private string accessBitVersion = string.Empty;
        /// <summary>
        /// Filled only when no Access version is found and the Office version is queried instead;
        /// it then chooses the bitness in the Access note.
        /// </summary>
        private string officeBitVersion = string.Empty;
        /// <summary>
        /// True only when Access is version 16 or newer and the Click-to-Run key exists;
        /// chkPrerequisites then skips the update check.
        /// </summary>
        private bool IsInstalledOfficeIsClickToRun = false;

        public frmCheckPrerequisites()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OS test runs here rather than in chkPrerequisites, so it happens once per form. Any
        /// exception is shown in an ErrorInfo dialog, and the form stays open.
        /// </summary>
        private void frmCheckPrerequisites_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsOperatingSystemWindow7())
                    IsOSWindow7 = true;
                
                chkPrerequisites();
            }
            catch (Exception ex)
            {
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: frmCheckPrerequisites_Load.", true);
                infoFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the button that is shown only when the sole failure is the missing Office
        /// update; it sets the same shared flag as the path where everything passes, then closes
        /// the form.
        /// </summary>
        private void btnSkipAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                StaticVariables.boolFrmCheckPrerequisites = true;
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: btnSkipAndContinue_Click.", true);
                infoFrm.Close();
            }
        }
        /// <summary>
        /// Resets every status control to its Checking state, runs the checks and tracks two flags.
        /// allChkStatus turns false on any failure. skipAndContinue is true only when the Access
        /// section's one problem is the missing update. Because a WinRAR failure clears
        /// skipAndContinue afterwards, the skip button appears only if WinRAR passes.
        /// </summary>
        private void chkPrerequisites()
        {
            try
            {
                // The wait cursor and the disabled Refresh button are undone only after all checks
                // have finished.
                this.Cursor = Cursors.WaitCursor;

                btnRefresh.Enabled = false;
                // The update panel has the same location as the Access and service-pack panels, so
                // it starts hidden and is shown only in place of the Access panel when the update
                // is missing.
                pnlPreRequisiteOffice16U.Visible = false;

                lblMSAccessChecking.Visible = true;
                lblMSAccessMsg.Visible = false;
                picMSAccess.Visible = false;
                lblNoteMSAccess.Visible = false;
                btnDownloadMSAccess.Visible = false;

                lblWin7SPChecking.Visible = true;
                lblWin7SPMsg.Visible = false;
                picWin7SP.Visible = false;
                lblNoteWin7SP.Visible = false;
                btnDownloadWin7SP.Visible = false;

                // Chooses what fills the top slot: the service-pack panel on Windows 7, the Access
                // panel elsewhere. The branches below may change this choice.
                if (IsOSWindow7)
                {
                    pnlPreRequisiteMSAccess.Visible = false;
                    pnlPreRequisiteWin7SP.Visible = true;
                }
                else
                {
                    pnlPreRequisiteMSAccess.Visible = true;
                    pnlPreRequisiteWin7SP.Visible = false;
                }

                pnlPreRequisiteWinRAR.Visible = true;
                lblWinRARChecking.Visible = true;
                lblWinRARMsg.Visible = false;
                picWinRAR.Visible = false;
                lblNoteWinRar.Visible = false;
                btnDownloadWinRAR.Visible = false;

                bool allChkStatus = true;
                bool skipAndContinue = false;

                Is64BitWindows = new VersionFinder().Is64BitOperatingSystem();

                #region WIN 7 SP CHECK

                // On Windows 7 with an empty ServicePack string, this branch shows a cross, a
                // bitness-specific note and a download link, and clears both flags. The Access
                // section is then skipped, and only the WinRAR check follows.
                if (IsOSWindow7 && ChkServicePackForWin7Installed() == false)
                {
                    lblWin7SPChecking.Visible = false;
                    lblWin7SPMsg.Visible = true;
                    picWin7SP.Image = Properties.Resources.Cross;
                    picWin7SP.Visible = true;
                    if (Is64BitWindows)
                        lblNoteWin7SP.Text = "* Required Version:- Window 7 Service Pack 1 (64 bit i.e file 'windows6.1-KB976932-X64.exe') is required.";
                    else
                        lblNoteWin7SP.Text = "* Required Version:- Window 7 Service Pack 1 (32 bit i.e file 'windows6.1-KB976932-X86.exe') is required.";
                    lblNoteWin7SP.Visible = true;
                    strWin7SP1DownloadLink = "https://www.microsoft.com/en-us/download/details.aspx?id=5842";
                    btnDownloadWin7SP.Visible = true;
                    allChkStatus = false;
                    skipAndContinue = false;
                }
                else
                {
                    // Reached on any system that is not Windows 7, and on Windows 7 once a service
                    // pack is reported; the service-pack panel gives way to the Access panel.
                    pnlPreRequisiteMSAccess.Visible = true;
                    pnlPreRequisiteWin7SP.Visible = false;

                    #endregion

                    #region MS ACCESS CHECK

                    // chkMSAccessInstallation paints the Access panel itself and returns true only
                    // when an Access version of 16 or above is found.
                    if (chkMSAccessInstallation())
                    {
                        // Short-circuit evaluation keeps ChkOfficeUpdateInstalled from running for
                        // Click-to-Run installs. A missing update is the one failure here that
                        // still offers Skip And Continue.
                        if (IsInstalledOfficeIsClickToRun == false && ChkOfficeUpdateInstalled() == false)
                        {
                            pnlPreRequisiteMSAccess.Visible = false;
                            pnlPreRequisiteOffice16U.Visible = true;
                            lblOffice16UChecking.Visible = false;
                            lblOffice16UMsg.Visible = true;
                            picOffice16U.Image = Properties.Resources.Cross;
                            picOffice16U.Visible = true;
                            // The bitness of the installed Access, not of Windows, chooses the
                            // note and the link here.
                            if (accessBitVersion == "64BIT")
                            {
                                lblNoteOffice16U.Text = "* Required Version:- MS Office 2016 64Bit Security Update to fix crashing on creating PDF";
                                strMSOffice16UpdateDownloadLink = "https://www.microsoft.com/en-us/download/confirmation.aspx?id=55394";
                            }
                            else
                            {
                                lblNoteOffice16U.Text = "* Required Version:- MS Office 2016 32Bit Security Update to fix crashing on creating PDF";
                                strMSOffice16UpdateDownloadLink = "https://www.microsoft.com/en-us/download/confirmation.aspx?id=55390";
                            }
                            lblNoteOffice16U.Visible = true;
                            btnDownloadOffice16U.Visible = true;
                            allChkStatus = false;
                            skipAndContinue = true;
                        }
                    }
                    else
                    {
                        // Access is missing or older than 16. chkMSAccessInstallation has already
                        // marked the panel, and no skip is offered.
                        allChkStatus = false;
                        skipAndContinue = false;
                    }
                }
                #endregion

                #region WINRAR CHECK 
                // Runs whatever happened before. A pass leaves both flags untouched. A failure
                // also clears skipAndContinue, which withdraws a skip offered by the update check.
                if (VersionFinder.chkWinRarRegKeyExists(Is64BitWindows))
                {
                    lblWinRARChecking.Visible = false;
                    lblWinRARMsg.Visible = true;
                    picWinRAR.Image = Properties.Resources.Tick;
                    picWinRAR.Visible = true;
                }
                else
                {
                    lblWinRARChecking.Visible = false;
                    lblWinRARMsg.Visible = true;
                    picWinRAR.Image = Properties.Resources.Cross;
                    picWinRAR.Visible = true;
                    if (Is64BitWindows)
                        lblNoteWinRar.Text = "* Required Version:- WinRAR (64 bit) is required.";
                    else
                        lblNoteWinRar.Text = "* Required Version:- WinRAR (32 bit) is required.";
                    lblNoteWinRar.Visible = true;
                    strWinRARDownloadLink = "https://www.rarlab.com/download.htm";
                    btnDownloadWinRAR.Visible = true;
                    allChkStatus = false;
                    skipAndContinue = false;
                }
                #endregion

                this.Cursor = Cursors.Default;
                btnRefresh.Enabled = true;
                if (skipAndContinue == true)
                    btnSkipAndContinue.Visible = true;
                else
                    btnSkipAndContinue.Visible = false;
                // Refresh also reaches this point, so a re-check run after the missing items are
                // installed closes the form on its own, with the shared flag set first.
                if (allChkStatus == true)
                {
                    StaticVariables.boolFrmCheckPrerequisites = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                int iLineNumber = new System.Diagnostics.StackFrame(0, true).GetFileLineNumber();
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: chkPrerequisites, Line: " + iLineNumber + ".", true);
                infoFrm.ShowDialog();
            }
        }

        /// <summary>
        /// The four download handlers only pass on the link stored by the most recent failing check
        /// of their kind.
        /// </summary>
        private void btnDownloadWin7SP_Click(object sender, EventArgs e)
        {
            OpenURL(strWin7SP1DownloadLink);
        }

        private void btnDownloadMSAccess_Click(object sender, EventArgs e)
        {
            OpenURL(strMSAccessDownloadLink);
        }

        private void btnDownloadOffice16U_Click(object sender, EventArgs e)
        {
            OpenURL(strMSOffice16UpdateDownloadLink);
        }

        private void btnDownloadWinRAR_Click(object sender, EventArgs e)
        {
            OpenURL(strWinRARDownloadLink);
        }

        /// <summary>
        /// Runs the whole sequence again; IsOSWindow7 is not recomputed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            chkPrerequisites();
        }

        /// <summary>
        /// Exits the whole application rather than only this form, so the shared flag is never set
        /// on this path.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Returns true only for Access 16 or newer, and paints the Access panel on every path. If
        /// no Access version is reported, it asks for the Office version, and a null there means
        /// nothing was found. Any Office-only result, and any version below 16, returns false. The
        /// link and note then depend on whether the Click-to-Run key exists: the Click-to-Run
        /// runtime if it does, the MSI runtime if not. Example: Access "15.0" without that key
        /// gives the MSI 2016 note and false.
        /// </summary>
        private bool chkMSAccessInstallation()
        {
            try
            {
                // Both fields are reset first so values from an earlier run cannot carry into this
                // one; accessExecutableFilePath is overwritten through the ref argument.
                accessBitVersion = string.Empty;
                IsInstalledOfficeIsClickToRun = false;
                string AccessVersion = new VersionFinder().GetAccessVersionNumber(ref accessBitVersion, ref accessExecutableFilePath);

                // With no Access version, even an Office version of 16 or more returns false,
                // because Access itself was not found.
                if (AccessVersion == null)
                {
                    officeBitVersion = string.Empty;
                    string OfficeVersion = new VersionFinder().GetOfficeVersionNumber(ref officeBitVersion);
                    // Nothing found at all: the note uses the bitness of Windows, since no
                    // installed bitness is known.
                    if (OfficeVersion == null)
                    {
                        strMSAccessDownloadLink = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                        lblMSAccessChecking.Visible = false;
                        lblMSAccessMsg.Visible = true;
                        picMSAccess.Image = Properties.Resources.Cross;
                        picMSAccess.Visible = true;
                        if (Is64BitWindows)
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                        else
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                        lblNoteMSAccess.Visible = true;
                        btnDownloadMSAccess.Visible = true;
                        return false;
                    }
                    else if (Convert.ToDouble(OfficeVersion, System.Globalization.CultureInfo.InvariantCulture) < 16)
                    {
                        // If the Click-to-Run key exists, the Click-to-Run runtime link and note
                        // are chosen; otherwise the MSI runtime's.
                        if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                        {
                            strMSAccessDownloadLink = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (officeBitVersion == "64BIT")
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                            else
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }
                        else
                        {
                            strMSAccessDownloadLink = "https://www.microsoft.com/en-us/download/details.aspx?id=50040";
                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (officeBitVersion == "64BIT")
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required.";
                            else
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required.";
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }
                        return false;
                    }
                    else
                    {
                        // Office 16 or newer without Access: same choice of link and note as the
                        // branch above, and the result is still false.
                        if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                        {
                            strMSAccessDownloadLink = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (officeBitVersion == "64BIT")
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                            else
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }
                        else
                        {
                            strMSAccessDownloadLink = "https://www.microsoft.com/en-us/download/details.aspx?id=50040";
                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (officeBitVersion == "64BIT")
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required.";
                            else
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required.";
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }
                        return false;
                    }
                }
                else 
                if (Convert.ToDouble(AccessVersion, System.Globalization.CultureInfo.InvariantCulture) < 16)
                {
                    if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                    {
                        strMSAccessDownloadLink = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                        lblMSAccessChecking.Visible = false;
                        lblMSAccessMsg.Visible = true;
                        picMSAccess.Image = Properties.Resources.Cross;
                        picMSAccess.Visible = true;
                        if (accessBitVersion == "64BIT")
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                        else
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                        lblNoteMSAccess.Visible = true;
                        btnDownloadMSAccess.Visible = true;
                    }
                    else
                    {
                        strMSAccessDownloadLink = "https://www.microsoft.com/en-us/download/details.aspx?id=50040";
                        lblMSAccessChecking.Visible = false;
                        lblMSAccessMsg.Visible = true;
                        picMSAccess.Image = Properties.Resources.Cross;
                        picMSAccess.Visible = true;
                        if (accessBitVersion == "64BIT")
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required.";
                        else
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required.";
                        lblNoteMSAccess.Visible = true;
                        btnDownloadMSAccess.Visible = true;
                    }
                    return false;
                }
                else
                {
                    // Access 16 or newer passes. The Click-to-Run key only decides whether
                    // chkPrerequisites also looks for the update.
                    if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                    {
                        IsInstalledOfficeIsClickToRun = true;
                    }
                }

                // The tick image is set only on this success path.
                lblMSAccessChecking.Visible = false;
                lblMSAccessMsg.Visible = true;
                picMSAccess.Image = Properties.Resources.Tick;
                picMSAccess.Visible = true;
                return true;
            }
            catch (Exception ex)
            {
                int iLineNumber = new System.Diagnostics.StackFrame(0, true).GetFileLineNumber();
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: chkMSAccessInstallation, Line: " + iLineNumber + ".", true);
                infoFrm.Close();
                // After an exception the panel shows a cross and false is returned, so
                // chkPrerequisites treats the failure as missing Access.
                lblMSAccessChecking.Visible = false;
                lblMSAccessMsg.Visible = true;
                picMSAccess.Image = Properties.Resources.Cross;
                picMSAccess.Visible = true;
                return false;
            }
        }

        /// <summary>
        /// Opens the link through cmd's start command with no console window. In cmd, &amp;
        /// separates commands, so each one is escaped as ^&amp; to keep query strings whole;
        /// unescaped, the link would be cut at the first &amp;.
        /// </summary>
        private void OpenURL(string url)
        {
            try
            {
                url = url.Replace("&", "^&");
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("cmd", $"/c start {url}") { CreateNoWindow = true });
            }
            catch (Exception ex)
            {
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: OpenURL.", true);
                infoFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Detects Windows 7 only by NT version 6.1. Windows Server 2008 R2 reports the same
        /// version and takes the same path.
        /// </summary>
        private bool IsOperatingSystemWindow7()
        {
            try
            {
                var OS = Environment.OSVersion;
                var version = OS.Version;
                if (OS.Platform == PlatformID.Win32NT) // PlatformID.Win32NT means Windows OS ie win 2000 xp/5.1 Vista 6.0 Win7 6.1
                {
                    if (version.Major == 6 && version.Minor == 1)
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: IsOperatingSystemWindow7.", true);
                infoFrm.Close();
                return false;
            }
        }

        /// <summary>
        /// Any non-empty ServicePack string counts as installed, whichever pack it names. The OS is
        /// not checked here; the caller evaluates this only after IsOSWindow7 is true.
        /// </summary>
        private bool ChkServicePackForWin7Installed()
        {
            try
            {
                var OS = Environment.OSVersion;
                if (OS.ServicePack != "")
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: ChkServicePackForWin7Installed.", true);
                infoFrm.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the Access executable's file version is at least 16.0.4288.1000. For
        /// an older file, it returns true if an uninstall entry has a DisplayName containing
        /// kb3191944 or kb4011632. It relies on accessExecutableFilePath and accessBitVersion from
        /// chkMSAccessInstallation. Any exception gives false, which chkPrerequisites reports as a
        /// missing update.
        /// </summary>
        public bool ChkOfficeUpdateInstalled()
        {
            try
            {
                bool IsInstalledOfficeUpdate = false;
                
                string accessFileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(accessExecutableFilePath).FileVersion;

                bool chkaccessver = false;
                bool boolcomp = false;

                // Parts are compared left to right as integers, and the first part that differs
                // decides. Example: 16.0.4266.1001 stops at 4266 < 4288, so it is older;
                // 16.0.5000.0 is newer at the same part. If every part is equal, boolcomp stays
                // false and the version counts as new enough.
                string[] minver = "16.0.4288.1000".Split('.');
                string[] ver = accessFileVersion.Split('.');
                for (int i = 0; i < ver.Length; i++)
                {
                    if (Int64.Parse(ver[i].Trim()) < Int64.Parse(minver[i].Trim()))
                    {
                        boolcomp = true; chkaccessver = false;
                        break;
                    }
                    else if (Int64.Parse(ver[i].Trim()) > Int64.Parse(minver[i].Trim()))
                    {
                        boolcomp = true; chkaccessver = true;
                        break;
                    }
                }

                if (!boolcomp) chkaccessver = true;

                if (!chkaccessver)
                {
                    string strRegPath = string.Empty;
                    // 32-bit Access on 64-bit Windows is looked up under Wow6432Node; every other
                    // case reads the native Uninstall key.
                    if (Is64BitWindows == false)
                        strRegPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    else
                    {
                        if (accessBitVersion == "32BIT")
                            strRegPath = "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                        else
                            strRegPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    }

                    Microsoft.Win32.RegistryKey registry = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegPath);
                    foreach (string subkey in registry.GetSubKeyNames())
                    {
                        Microsoft.Win32.RegistryKey rk = registry.OpenSubKey(subkey);
                        if (rk != null && rk.GetValue("DisplayName") != null)
                        {
                            // ToLower makes the match case-insensitive. The loop does not stop at
                            // a match, but once the result is true it stays true.
                            if ((rk.GetValue("DisplayName").ToString().ToLower().Contains("kb3191944"))
                                || (rk.GetValue("DisplayName").ToString().ToLower().Contains("kb4011632")))
                            {
                                IsInstalledOfficeUpdate = true;
                            }
                        }
                        // Each subkey handle is closed once it has been read.
                        if (rk != null)
                            rk.Close();
                    }
                    registry.Close();
                }
                else
                {
                    IsInstalledOfficeUpdate = true;
                }

                return IsInstalledOfficeUpdate;
            }
            catch (Exception ex)
            {
                int iLineNumber = new System.Diagnostics.StackFrame(0, true).GetFileLineNumber();
                ErrorInfo infoFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: ChkOfficeUpdateInstalled, Line: " + iLineNumber + ".", true);
                infoFrm.Close();
                return false;
            }

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then passes the
        /// call to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckPrerequisites));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pnlPreRequisiteMSAccess = new System.Windows.Forms.Panel();
            this.btnDownloadMSAccess = new System.Windows.Forms.Button();
            this.picMSAccess = new System.Windows.Forms.PictureBox();
            this.lblMSAccessMsg = new System.Windows.Forms.Label();
            this.lblMSAccess = new System.Windows.Forms.Label();
            this.lblMSAccessChecking = new System.Windows.Forms.Label();
            this.lblNoteMSAccess = new System.Windows.Forms.Label();
            this.pnlPreRequisiteWinRAR = new System.Windows.Forms.Panel();
            this.lblWinRARChecking = new System.Windows.Forms.Label();
            this.btnDownloadWinRAR = new System.Windows.Forms.Button();
            this.picWinRAR = new System.Windows.Forms.PictureBox();
            this.lblWinRARMsg = new System.Windows.Forms.Label();
            this.lblWinRAR = new System.Windows.Forms.Label();
            this.lblNoteWinRar = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlPreRequisiteWin7SP = new System.Windows.Forms.Panel();
            this.lblWin7SPChecking = new System.Windows.Forms.Label();
            this.btnDownloadWin7SP = new System.Windows.Forms.Button();
            this.picWin7SP = new System.Windows.Forms.PictureBox();
            this.lblWin7SPMsg = new System.Windows.Forms.Label();
            this.lblServicePack = new System.Windows.Forms.Label();
            this.lblNoteWin7SP = new System.Windows.Forms.Label();
            this.pnlPreRequisiteOffice16U = new System.Windows.Forms.Panel();
            this.lblOffice16UChecking = new System.Windows.Forms.Label();
            this.btnDownloadOffice16U = new System.Windows.Forms.Button();
            this.picOffice16U = new System.Windows.Forms.PictureBox();
            this.lblOffice16UMsg = new System.Windows.Forms.Label();
            this.lblOffice16U = new System.Windows.Forms.Label();
            this.lblNoteOffice16U = new System.Windows.Forms.Label();
            this.btnSkipAndContinue = new System.Windows.Forms.Button();
            this.pnlPreRequisiteMSAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMSAccess)).BeginInit();
            this.pnlPreRequisiteWinRAR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWinRAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPreRequisiteWin7SP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWin7SP)).BeginInit();
            this.pnlPreRequisiteOffice16U.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOffice16U)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(926, 426);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(238, 48);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(681, 426);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(238, 48);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "Re-Check Prerequisites";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlPreRequisiteMSAccess
            // 
            this.pnlPreRequisiteMSAccess.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteMSAccess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteMSAccess.Controls.Add(this.btnDownloadMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.picMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccessMsg);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccessChecking);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblNoteMSAccess);
            this.pnlPreRequisiteMSAccess.Location = new System.Drawing.Point(6, 76);
            this.pnlPreRequisiteMSAccess.Name = "pnlPreRequisiteMSAccess";
            this.pnlPreRequisiteMSAccess.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteMSAccess.TabIndex = 21;
            // 
            // btnDownloadMSAccess
            // 
            this.btnDownloadMSAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadMSAccess.Location = new System.Drawing.Point(768, 101);
            this.btnDownloadMSAccess.Name = "btnDownloadMSAccess";
            this.btnDownloadMSAccess.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadMSAccess.TabIndex = 25;
            this.btnDownloadMSAccess.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadMSAccess.UseVisualStyleBackColor = true;
            this.btnDownloadMSAccess.Visible = false;
            this.btnDownloadMSAccess.Click += new System.EventHandler(this.btnDownloadMSAccess_Click);
            // 
            // picMSAccess
            // 
            this.picMSAccess.Image = global::BillingRegister.Properties.Resources.Cross;
            this.picMSAccess.Location = new System.Drawing.Point(1095, 8);
            this.picMSAccess.Name = "picMSAccess";
            this.picMSAccess.Size = new System.Drawing.Size(48, 35);
            this.picMSAccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMSAccess.TabIndex = 25;
            this.picMSAccess.TabStop = false;
            this.picMSAccess.Visible = false;
            // 
            // lblMSAccessMsg
            // 
            this.lblMSAccessMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccessMsg.ForeColor = System.Drawing.Color.White;
            this.lblMSAccessMsg.Location = new System.Drawing.Point(789, 9);
            this.lblMSAccessMsg.Name = "lblMSAccessMsg";
            this.lblMSAccessMsg.Size = new System.Drawing.Size(303, 34);
            this.lblMSAccessMsg.TabIndex = 26;
            this.lblMSAccessMsg.Text = "Found on this computer";
            this.lblMSAccessMsg.Visible = false;
            // 
            // lblMSAccess
            // 
            this.lblMSAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccess.ForeColor = System.Drawing.Color.White;
            this.lblMSAccess.Location = new System.Drawing.Point(4, 9);
            this.lblMSAccess.Name = "lblMSAccess";
            this.lblMSAccess.Size = new System.Drawing.Size(254, 34);
            this.lblMSAccess.TabIndex = 25;
            this.lblMSAccess.Text = "Microsoft Access";
            // 
            // lblMSAccessChecking
            // 
            this.lblMSAccessChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccessChecking.ForeColor = System.Drawing.Color.White;
            this.lblMSAccessChecking.Location = new System.Drawing.Point(260, 9);
            this.lblMSAccessChecking.Name = "lblMSAccessChecking";
            this.lblMSAccessChecking.Size = new System.Drawing.Size(111, 33);
            this.lblMSAccessChecking.TabIndex = 18;
            this.lblMSAccessChecking.Text = "Checking...";
            this.lblMSAccessChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNoteMSAccess
            // 
            this.lblNoteMSAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteMSAccess.ForeColor = System.Drawing.Color.White;
            this.lblNoteMSAccess.Location = new System.Drawing.Point(38, 46);
            this.lblNoteMSAccess.Name = "lblNoteMSAccess";
            this.lblNoteMSAccess.Size = new System.Drawing.Size(1105, 49);
            this.lblNoteMSAccess.TabIndex = 23;
            this.lblNoteMSAccess.Text = "* Required Version:- ";
            this.lblNoteMSAccess.Visible = false;
            // 
            // pnlPreRequisiteWinRAR
            // 
            this.pnlPreRequisiteWinRAR.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteWinRAR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblWinRARChecking);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.btnDownloadWinRAR);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.picWinRAR);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblWinRARMsg);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblWinRAR);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblNoteWinRar);
            this.pnlPreRequisiteWinRAR.Location = new System.Drawing.Point(6, 249);
            this.pnlPreRequisiteWinRAR.Name = "pnlPreRequisiteWinRAR";
            this.pnlPreRequisiteWinRAR.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteWinRAR.TabIndex = 27;
            // 
            // lblWinRARChecking
            // 
            this.lblWinRARChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinRARChecking.ForeColor = System.Drawing.Color.White;
            this.lblWinRARChecking.Location = new System.Drawing.Point(165, 10);
            this.lblWinRARChecking.Name = "lblWinRARChecking";
            this.lblWinRARChecking.Size = new System.Drawing.Size(111, 33);
            this.lblWinRARChecking.TabIndex = 27;
            this.lblWinRARChecking.Text = "Checking...";
            this.lblWinRARChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnDownloadWinRAR
            // 
            this.btnDownloadWinRAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadWinRAR.Location = new System.Drawing.Point(768, 102);
            this.btnDownloadWinRAR.Name = "btnDownloadWinRAR";
            this.btnDownloadWinRAR.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadWinRAR.TabIndex = 25;
            this.btnDownloadWinRAR.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadWinRAR.UseVisualStyleBackColor = true;
            this.btnDownloadWinRAR.Visible = false;
            this.btnDownloadWinRAR.Click += new System.EventHandler(this.btnDownloadWinRAR_Click);
            // 
            // picWinRAR
            // 
            this.picWinRAR.Image = ((System.Drawing.Image)(resources.GetObject("picWinRAR.Image")));
            this.picWinRAR.Location = new System.Drawing.Point(1095, 9);
            this.picWinRAR.Name = "picWinRAR";
            this.picWinRAR.Size = new System.Drawing.Size(48, 35);
            this.picWinRAR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWinRAR.TabIndex = 25;
            this.picWinRAR.TabStop = false;
            this.picWinRAR.Visible = false;
            // 
            // lblWinRARMsg
            // 
            this.lblWinRARMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinRARMsg.ForeColor = System.Drawing.Color.White;
            this.lblWinRARMsg.Location = new System.Drawing.Point(789, 10);
            this.lblWinRARMsg.Name = "lblWinRARMsg";
            this.lblWinRARMsg.Size = new System.Drawing.Size(303, 34);
            this.lblWinRARMsg.TabIndex = 26;
            this.lblWinRARMsg.Text = "Found on this computer";
            this.lblWinRARMsg.Visible = false;
            // 
            // lblWinRAR
            // 
            this.lblWinRAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinRAR.ForeColor = System.Drawing.Color.White;
            this.lblWinRAR.Location = new System.Drawing.Point(4, 10);
            this.lblWinRAR.Name = "lblWinRAR";
            this.lblWinRAR.Size = new System.Drawing.Size(141, 34);
            this.lblWinRAR.TabIndex = 25;
            this.lblWinRAR.Text = "Win RAR";
            // 
            // lblNoteWinRar
            // 
            this.lblNoteWinRar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteWinRar.ForeColor = System.Drawing.Color.White;
            this.lblNoteWinRar.Location = new System.Drawing.Point(39, 47);
            this.lblNoteWinRar.Name = "lblNoteWinRar";
            this.lblNoteWinRar.Size = new System.Drawing.Size(1104, 49);
            this.lblNoteWinRar.TabIndex = 23;
            this.lblNoteWinRar.Text = "* Required Version:- ";
            this.lblNoteWinRar.Visible = false;
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = System.Drawing.Color.Transparent;
            this.lblStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.Color.White;
            this.lblStep1.Location = new System.Drawing.Point(6, 14);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(1157, 45);
            this.lblStep1.TabIndex = 23;
            this.lblStep1.Text = "BILLING REGISTER PREREQUISITES";
            this.lblStep1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::BillingRegister.Properties.Resources.ERPLogo;
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // pnlPreRequisiteWin7SP
            // 
            this.pnlPreRequisiteWin7SP.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteWin7SP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblWin7SPChecking);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.btnDownloadWin7SP);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.picWin7SP);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblWin7SPMsg);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblServicePack);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblNoteWin7SP);
            this.pnlPreRequisiteWin7SP.Location = new System.Drawing.Point(6, 76);
            this.pnlPreRequisiteWin7SP.Name = "pnlPreRequisiteWin7SP";
            this.pnlPreRequisiteWin7SP.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteWin7SP.TabIndex = 28;
            // 
            // lblWin7SPChecking
            // 
            this.lblWin7SPChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWin7SPChecking.ForeColor = System.Drawing.Color.White;
            this.lblWin7SPChecking.Location = new System.Drawing.Point(217, 10);
            this.lblWin7SPChecking.Name = "lblWin7SPChecking";
            this.lblWin7SPChecking.Size = new System.Drawing.Size(111, 33);
            this.lblWin7SPChecking.TabIndex = 27;
            this.lblWin7SPChecking.Text = "Checking...";
            this.lblWin7SPChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnDownloadWin7SP
            // 
            this.btnDownloadWin7SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadWin7SP.Location = new System.Drawing.Point(768, 102);
            this.btnDownloadWin7SP.Name = "btnDownloadWin7SP";
            this.btnDownloadWin7SP.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadWin7SP.TabIndex = 25;
            this.btnDownloadWin7SP.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadWin7SP.UseVisualStyleBackColor = true;
            this.btnDownloadWin7SP.Visible = false;
            this.btnDownloadWin7SP.Click += new System.EventHandler(this.btnDownloadWin7SP_Click);
            // 
            // picWin7SP
            // 
            this.picWin7SP.Image = ((System.Drawing.Image)(resources.GetObject("picWin7SP.Image")));
            this.picWin7SP.Location = new System.Drawing.Point(1095, 9);
            this.picWin7SP.Name = "picWin7SP";
            this.picWin7SP.Size = new System.Drawing.Size(48, 35);
            this.picWin7SP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWin7SP.TabIndex = 25;
            this.picWin7SP.TabStop = false;
            this.picWin7SP.Visible = false;
            // 
            // lblWin7SPMsg
            // 
            this.lblWin7SPMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWin7SPMsg.ForeColor = System.Drawing.Color.White;
            this.lblWin7SPMsg.Location = new System.Drawing.Point(789, 10);
            this.lblWin7SPMsg.Name = "lblWin7SPMsg";
            this.lblWin7SPMsg.Size = new System.Drawing.Size(303, 34);
            this.lblWin7SPMsg.TabIndex = 26;
            this.lblWin7SPMsg.Text = "Found on this computer";
            this.lblWin7SPMsg.Visible = false;
            // 
            // lblServicePack
            // 
            this.lblServicePack.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePack.ForeColor = System.Drawing.Color.White;
            this.lblServicePack.Location = new System.Drawing.Point(4, 10);
            this.lblServicePack.Name = "lblServicePack";
            this.lblServicePack.Size = new System.Drawing.Size(180, 34);
            this.lblServicePack.TabIndex = 25;
            this.lblServicePack.Text = "Service Pack";
            // 
            // lblNoteWin7SP
            // 
            this.lblNoteWin7SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteWin7SP.ForeColor = System.Drawing.Color.White;
            this.lblNoteWin7SP.Location = new System.Drawing.Point(39, 47);
            this.lblNoteWin7SP.Name = "lblNoteWin7SP";
            this.lblNoteWin7SP.Size = new System.Drawing.Size(1104, 49);
            this.lblNoteWin7SP.TabIndex = 23;
            this.lblNoteWin7SP.Text = "* Required Version:- ";
            this.lblNoteWin7SP.Visible = false;
            // 
            // pnlPreRequisiteOffice16U
            // 
            this.pnlPreRequisiteOffice16U.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteOffice16U.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16UChecking);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.btnDownloadOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.picOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16UMsg);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblNoteOffice16U);
            this.pnlPreRequisiteOffice16U.Location = new System.Drawing.Point(6, 76);
            this.pnlPreRequisiteOffice16U.Name = "pnlPreRequisiteOffice16U";
            this.pnlPreRequisiteOffice16U.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteOffice16U.TabIndex = 29;
            this.pnlPreRequisiteOffice16U.Visible = false;
            // 
            // lblOffice16UChecking
            // 
            this.lblOffice16UChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16UChecking.ForeColor = System.Drawing.Color.White;
            this.lblOffice16UChecking.Location = new System.Drawing.Point(497, 10);
            this.lblOffice16UChecking.Name = "lblOffice16UChecking";
            this.lblOffice16UChecking.Size = new System.Drawing.Size(111, 33);
            this.lblOffice16UChecking.TabIndex = 27;
            this.lblOffice16UChecking.Text = "Checking...";
            this.lblOffice16UChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnDownloadOffice16U
            // 
            this.btnDownloadOffice16U.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadOffice16U.Location = new System.Drawing.Point(768, 102);
            this.btnDownloadOffice16U.Name = "btnDownloadOffice16U";
            this.btnDownloadOffice16U.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadOffice16U.TabIndex = 25;
            this.btnDownloadOffice16U.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadOffice16U.UseVisualStyleBackColor = true;
            this.btnDownloadOffice16U.Visible = false;
            this.btnDownloadOffice16U.Click += new System.EventHandler(this.btnDownloadOffice16U_Click);
            // 
            // picOffice16U
            // 
            this.picOffice16U.Image = ((System.Drawing.Image)(resources.GetObject("picOffice16U.Image")));
            this.picOffice16U.Location = new System.Drawing.Point(1095, 9);
            this.picOffice16U.Name = "picOffice16U";
            this.picOffice16U.Size = new System.Drawing.Size(48, 35);
            this.picOffice16U.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOffice16U.TabIndex = 25;
            this.picOffice16U.TabStop = false;
            this.picOffice16U.Visible = false;
            // 
            // lblOffice16UMsg
            // 
            this.lblOffice16UMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16UMsg.ForeColor = System.Drawing.Color.White;
            this.lblOffice16UMsg.Location = new System.Drawing.Point(789, 10);
            this.lblOffice16UMsg.Name = "lblOffice16UMsg";
            this.lblOffice16UMsg.Size = new System.Drawing.Size(303, 34);
            this.lblOffice16UMsg.TabIndex = 26;
            this.lblOffice16UMsg.Text = "Found on this computer";
            this.lblOffice16UMsg.Visible = false;
            // 
            // lblOffice16U
            // 
            this.lblOffice16U.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16U.ForeColor = System.Drawing.Color.White;
            this.lblOffice16U.Location = new System.Drawing.Point(4, 10);
            this.lblOffice16U.Name = "lblOffice16U";
            this.lblOffice16U.Size = new System.Drawing.Size(472, 34);
            this.lblOffice16U.TabIndex = 25;
            this.lblOffice16U.Text = "MS Office 2016 Update (KB3191944)";
            // 
            // lblNoteOffice16U
            // 
            this.lblNoteOffice16U.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteOffice16U.ForeColor = System.Drawing.Color.White;
            this.lblNoteOffice16U.Location = new System.Drawing.Point(39, 47);
            this.lblNoteOffice16U.Name = "lblNoteOffice16U";
            this.lblNoteOffice16U.Size = new System.Drawing.Size(1104, 49);
            this.lblNoteOffice16U.TabIndex = 23;
            this.lblNoteOffice16U.Text = "* Required Version:- ";
            this.lblNoteOffice16U.Visible = false;
            // 
            // btnSkipAndContinue
            // 
            this.btnSkipAndContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSkipAndContinue.Location = new System.Drawing.Point(437, 426);
            this.btnSkipAndContinue.Name = "btnSkipAndContinue";
            this.btnSkipAndContinue.Size = new System.Drawing.Size(238, 48);
            this.btnSkipAndContinue.TabIndex = 30;
            this.btnSkipAndContinue.Text = "Skip And Continue";
            this.btnSkipAndContinue.UseVisualStyleBackColor = true;
            this.btnSkipAndContinue.Visible = false;
            this.btnSkipAndContinue.Click += new System.EventHandler(this.btnSkipAndContinue_Click);
            // 
            // frmCheckPrerequisites
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1176, 486);
            this.ControlBox = false;
            this.Controls.Add(this.btnSkipAndContinue);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.pnlPreRequisiteWinRAR);
            this.Controls.Add(this.pnlPreRequisiteOffice16U);
            this.Controls.Add(this.pnlPreRequisiteMSAccess);
            this.Controls.Add(this.pnlPreRequisiteWin7SP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCheckPrerequisites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BILLING REGISTER PREREQUISITES";
            this.Load += new System.EventHandler(this.frmCheckPrerequisites_Load);
            this.pnlPreRequisiteMSAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMSAccess)).EndInit();
            this.pnlPreRequisiteWinRAR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWinRAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPreRequisiteWin7SP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWin7SP)).EndInit();
            this.pnlPreRequisiteOffice16U.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOffice16U)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls. The three status panels share one location, so the code shows
        /// one of them at a time in the top slot, with the WinRAR panel below.
        /// </summary>
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Panel pnlPreRequisiteMSAccess;
        private System.Windows.Forms.Label lblMSAccessChecking;
        private System.Windows.Forms.Label lblNoteMSAccess;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Label lblMSAccessMsg;
        private System.Windows.Forms.Label lblMSAccess;
        private System.Windows.Forms.PictureBox picMSAccess;
        private System.Windows.Forms.Button btnDownloadMSAccess;
        private System.Windows.Forms.Panel pnlPreRequisiteWinRAR;
        private System.Windows.Forms.Button btnDownloadWinRAR;
        private System.Windows.Forms.PictureBox picWinRAR;
        private System.Windows.Forms.Label lblWinRARMsg;
        private System.Windows.Forms.Label lblWinRAR;
        private System.Windows.Forms.Label lblNoteWinRar;
        private System.Windows.Forms.Label lblWinRARChecking;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlPreRequisiteWin7SP;
        private System.Windows.Forms.Label lblWin7SPChecking;
        private System.Windows.Forms.Button btnDownloadWin7SP;
        private System.Windows.Forms.PictureBox picWin7SP;
        private System.Windows.Forms.Label lblWin7SPMsg;
        private System.Windows.Forms.Label lblServicePack;
        private System.Windows.Forms.Label lblNoteWin7SP;
        private System.Windows.Forms.Panel pnlPreRequisiteOffice16U;
        private System.Windows.Forms.Label lblOffice16UChecking;
        private System.Windows.Forms.Button btnDownloadOffice16U;
        private System.Windows.Forms.PictureBox picOffice16U;
        private System.Windows.Forms.Label lblOffice16UMsg;
        private System.Windows.Forms.Label lblOffice16U;
        private System.Windows.Forms.Label lblNoteOffice16U;
        /// <summary>
        /// Hidden in the designer; chkPrerequisites shows it only when skipAndContinue is true at
        /// the end of a run.
        /// </summary>
        private System.Windows.Forms.Button btnSkipAndContinue;
    }
}
