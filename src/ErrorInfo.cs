/*
 * Shows an error's number, message and location in a fixed, centred dialog. When writeToErrorLog
 * is set, it also appends one tab-separated line to ErrorLog.txt in the executable's folder,
 * inside the constructor and before the dialog is shown. The OK button, which is also the accept
 * button, only closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BillingRegister
{
    /// <summary>
    /// Error dialog. The error is recorded when the dialog is made, so callers that only close
    /// it still leave a line in ErrorLog.txt.
    /// </summary>
    public class ErrorInfo : Form
    {
        public ErrorInfo(int errorNumber, string errorMessage, string errorLocation, bool writeToErrorLog)
        {
            InitializeComponent();

            lblErrorNumber.Text = "Error Number: " + errorNumber;
            lblErrorMessage.Text = errorMessage;
            lblErrorLocation.Text = errorLocation;

            if (writeToErrorLog)
            {
                // AppendAllText creates ErrorLog.txt when it is absent. The fields run local time
                // (24-hour clock), number, message and location, and each line ends with the
                // platform newline.
                File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + errorNumber + "\t" + errorMessage + "\t" + errorLocation + Environment.NewLine);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblErrorNumber = new System.Windows.Forms.Label();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.lblErrorLocation = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblErrorNumber
            // 
            this.lblErrorNumber.Location = new System.Drawing.Point(12, 12);
            this.lblErrorNumber.Name = "lblErrorNumber";
            this.lblErrorNumber.Size = new System.Drawing.Size(476, 20);
            this.lblErrorNumber.TabIndex = 0;
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.Location = new System.Drawing.Point(12, 38);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(476, 60);
            this.lblErrorMessage.TabIndex = 1;
            // 
            // lblErrorLocation
            // 
            this.lblErrorLocation.Location = new System.Drawing.Point(12, 104);
            this.lblErrorLocation.Name = "lblErrorLocation";
            this.lblErrorLocation.Size = new System.Drawing.Size(476, 34);
            this.lblErrorLocation.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(388, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ErrorInfo
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(500, 186);
            this.Controls.Add(this.lblErrorNumber);
            this.Controls.Add(this.lblErrorMessage);
            this.Controls.Add(this.lblErrorLocation);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblErrorNumber;
        private System.Windows.Forms.Label lblErrorMessage;
        private System.Windows.Forms.Label lblErrorLocation;
        private System.Windows.Forms.Button btnOK;
    }
}
