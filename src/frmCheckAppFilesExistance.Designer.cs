namespace BillingRegister
{
    partial class frmCheckAppFilesExistance
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckAppFilesExistance));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.pnlBRSF = new System.Windows.Forms.Panel();
            this.picBRSF = new System.Windows.Forms.PictureBox();
            this.lblBRSFFound = new System.Windows.Forms.Label();
            this.lblBRSF = new System.Windows.Forms.Label();
            this.pnlAPP = new System.Windows.Forms.Panel();
            this.picApp = new System.Windows.Forms.PictureBox();
            this.lblAppFound = new System.Windows.Forms.Label();
            this.lblApp = new System.Windows.Forms.Label();
            this.btnDownloadZipFile = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMessage3 = new System.Windows.Forms.Label();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.pnlDB = new System.Windows.Forms.Panel();
            this.picDB = new System.Windows.Forms.PictureBox();
            this.lblDBFound = new System.Windows.Forms.Label();
            this.lblDB = new System.Windows.Forms.Label();
            this.btnSkipAndContinue = new System.Windows.Forms.Button();
            this.btnDownloadDBFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlBRSF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBRSF)).BeginInit();
            this.pnlAPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApp)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDB)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::BillingRegister.Properties.Resources.ERPLogo;
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(756, 427);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(202, 48);
            this.btnRefresh.TabIndex = 34;
            this.btnRefresh.Text = "Re-Check";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(964, 426);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(202, 48);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = System.Drawing.Color.Transparent;
            this.lblStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.Color.White;
            this.lblStep1.Location = new System.Drawing.Point(9, 13);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(1157, 45);
            this.lblStep1.TabIndex = 35;
            this.lblStep1.Text = "MAIN FILES OF BILLING REGISTER";
            this.lblStep1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlBRSF
            // 
            this.pnlBRSF.BackColor = System.Drawing.Color.Transparent;
            this.pnlBRSF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBRSF.Controls.Add(this.picBRSF);
            this.pnlBRSF.Controls.Add(this.lblBRSFFound);
            this.pnlBRSF.Controls.Add(this.lblBRSF);
            this.pnlBRSF.Location = new System.Drawing.Point(9, 138);
            this.pnlBRSF.Name = "pnlBRSF";
            this.pnlBRSF.Size = new System.Drawing.Size(1157, 56);
            this.pnlBRSF.TabIndex = 36;
            // 
            // picBRSF
            // 
            this.picBRSF.Image = global::BillingRegister.Properties.Resources.Tick;
            this.picBRSF.Location = new System.Drawing.Point(1095, 9);
            this.picBRSF.Name = "picBRSF";
            this.picBRSF.Size = new System.Drawing.Size(48, 35);
            this.picBRSF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBRSF.TabIndex = 25;
            this.picBRSF.TabStop = false;
            // 
            // lblBRSFFound
            // 
            this.lblBRSFFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBRSFFound.ForeColor = System.Drawing.Color.White;
            this.lblBRSFFound.Location = new System.Drawing.Point(768, 10);
            this.lblBRSFFound.Name = "lblBRSFFound";
            this.lblBRSFFound.Size = new System.Drawing.Size(324, 34);
            this.lblBRSFFound.TabIndex = 26;
            this.lblBRSFFound.Text = "Found in current folder";
            // 
            // lblBRSF
            // 
            this.lblBRSF.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBRSF.ForeColor = System.Drawing.Color.White;
            this.lblBRSF.Location = new System.Drawing.Point(4, 10);
            this.lblBRSF.Name = "lblBRSF";
            this.lblBRSF.Size = new System.Drawing.Size(472, 34);
            this.lblBRSF.TabIndex = 25;
            this.lblBRSF.Text = "BRSF.accdb";
            // 
            // pnlAPP
            // 
            this.pnlAPP.BackColor = System.Drawing.Color.Transparent;
            this.pnlAPP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlAPP.Controls.Add(this.picApp);
            this.pnlAPP.Controls.Add(this.lblAppFound);
            this.pnlAPP.Controls.Add(this.lblApp);
            this.pnlAPP.Location = new System.Drawing.Point(9, 75);
            this.pnlAPP.Name = "pnlAPP";
            this.pnlAPP.Size = new System.Drawing.Size(1157, 56);
            this.pnlAPP.TabIndex = 37;
            // 
            // picApp
            // 
            this.picApp.Image = global::BillingRegister.Properties.Resources.Tick;
            this.picApp.Location = new System.Drawing.Point(1095, 9);
            this.picApp.Name = "picApp";
            this.picApp.Size = new System.Drawing.Size(48, 35);
            this.picApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picApp.TabIndex = 25;
            this.picApp.TabStop = false;
            // 
            // lblAppFound
            // 
            this.lblAppFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppFound.ForeColor = System.Drawing.Color.White;
            this.lblAppFound.Location = new System.Drawing.Point(768, 10);
            this.lblAppFound.Name = "lblAppFound";
            this.lblAppFound.Size = new System.Drawing.Size(324, 34);
            this.lblAppFound.TabIndex = 26;
            this.lblAppFound.Text = "Found in current folder";
            // 
            // lblApp
            // 
            this.lblApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApp.ForeColor = System.Drawing.Color.White;
            this.lblApp.Location = new System.Drawing.Point(4, 10);
            this.lblApp.Name = "lblApp";
            this.lblApp.Size = new System.Drawing.Size(472, 34);
            this.lblApp.TabIndex = 25;
            this.lblApp.Text = "APP32_BR.accde";
            // 
            // btnDownloadZipFile
            // 
            this.btnDownloadZipFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadZipFile.Location = new System.Drawing.Point(9, 427);
            this.btnDownloadZipFile.Name = "btnDownloadZipFile";
            this.btnDownloadZipFile.Size = new System.Drawing.Size(202, 47);
            this.btnDownloadZipFile.TabIndex = 38;
            this.btnDownloadZipFile.Text = "Download 32.Zip File";
            this.btnDownloadZipFile.UseVisualStyleBackColor = true;
            this.btnDownloadZipFile.Click += new System.EventHandler(this.btnDownloadZipFile_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblMessage3);
            this.panel1.Controls.Add(this.lblMessage2);
            this.panel1.Controls.Add(this.lblMessage1);
            this.panel1.Location = new System.Drawing.Point(9, 269);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1157, 150);
            this.panel1.TabIndex = 39;
            // 
            // lblMessage3
            // 
            this.lblMessage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage3.ForeColor = System.Drawing.Color.PeachPuff;
            this.lblMessage3.Location = new System.Drawing.Point(13, 93);
            this.lblMessage3.Name = "lblMessage3";
            this.lblMessage3.Size = new System.Drawing.Size(1130, 39);
            this.lblMessage3.TabIndex = 28;
            this.lblMessage3.Text = "              3. After downloading, place the Zip-File in \"Billing Register\" Folder, and then extract it there.";
            // 
            // lblMessage2
            // 
            this.lblMessage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage2.ForeColor = System.Drawing.Color.PeachPuff;
            this.lblMessage2.Location = new System.Drawing.Point(11, 54);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(1130, 39);
            this.lblMessage2.TabIndex = 27;
            this.lblMessage2.Text = "              2. On this website, look for Link \"Billing Register (32Bit)\", which will download the required Zip File.";
            // 
            // lblMessage1
            // 
            this.lblMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage1.ForeColor = System.Drawing.Color.PeachPuff;
            this.lblMessage1.Location = new System.Drawing.Point(13, 14);
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.Size = new System.Drawing.Size(1130, 39);
            this.lblMessage1.TabIndex = 26;
            this.lblMessage1.Text = "Notes:- 1. APP32_BR.accde and BRSF.accdb are part of file named 32.zip, which can be downloaded from www.product-downloads.example.";
            // 
            // pnlDB
            // 
            this.pnlDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDB.Controls.Add(this.picDB);
            this.pnlDB.Controls.Add(this.lblDBFound);
            this.pnlDB.Controls.Add(this.lblDB);
            this.pnlDB.Location = new System.Drawing.Point(9, 201);
            this.pnlDB.Name = "pnlDB";
            this.pnlDB.Size = new System.Drawing.Size(1157, 56);
            this.pnlDB.TabIndex = 40;
            // 
            // picDB
            // 
            this.picDB.Image = global::BillingRegister.Properties.Resources.Tick;
            this.picDB.Location = new System.Drawing.Point(1095, 9);
            this.picDB.Name = "picDB";
            this.picDB.Size = new System.Drawing.Size(48, 35);
            this.picDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDB.TabIndex = 25;
            this.picDB.TabStop = false;
            // 
            // lblDBFound
            // 
            this.lblDBFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBFound.ForeColor = System.Drawing.Color.White;
            this.lblDBFound.Location = new System.Drawing.Point(768, 10);
            this.lblDBFound.Name = "lblDBFound";
            this.lblDBFound.Size = new System.Drawing.Size(324, 34);
            this.lblDBFound.TabIndex = 26;
            this.lblDBFound.Text = "Found in current folder";
            // 
            // lblDB
            // 
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB.ForeColor = System.Drawing.Color.White;
            this.lblDB.Location = new System.Drawing.Point(4, 10);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(472, 34);
            this.lblDB.TabIndex = 25;
            this.lblDB.Text = "Database_BR.accdb";
            // 
            // btnSkipAndContinue
            // 
            this.btnSkipAndContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSkipAndContinue.Location = new System.Drawing.Point(548, 427);
            this.btnSkipAndContinue.Name = "btnSkipAndContinue";
            this.btnSkipAndContinue.Size = new System.Drawing.Size(202, 48);
            this.btnSkipAndContinue.TabIndex = 41;
            this.btnSkipAndContinue.Text = "Skip And Continue";
            this.btnSkipAndContinue.UseVisualStyleBackColor = true;
            this.btnSkipAndContinue.Visible = false;
            this.btnSkipAndContinue.Click += new System.EventHandler(this.btnSkipAndContinue_Click);
            // 
            // btnDownloadDBFile
            // 
            this.btnDownloadDBFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadDBFile.Location = new System.Drawing.Point(217, 428);
            this.btnDownloadDBFile.Name = "btnDownloadDBFile";
            this.btnDownloadDBFile.Size = new System.Drawing.Size(202, 47);
            this.btnDownloadDBFile.TabIndex = 42;
            this.btnDownloadDBFile.Text = "Download DB.Zip File";
            this.btnDownloadDBFile.UseVisualStyleBackColor = true;
            this.btnDownloadDBFile.Click += new System.EventHandler(this.btnDownloadDBFile_Click);
            // 
            // frmCheckAppFilesExistance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BillingRegister.Properties.Resources.bgImage;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1176, 486);
            this.ControlBox = false;
            this.Controls.Add(this.btnDownloadDBFile);
            this.Controls.Add(this.btnSkipAndContinue);
            this.Controls.Add(this.pnlDB);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnDownloadZipFile);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.pnlBRSF);
            this.Controls.Add(this.pnlAPP);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckAppFilesExistance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "App File Missing";
            this.Load += new System.EventHandler(this.frmCheckAppFilesExistance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlBRSF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBRSF)).EndInit();
            this.pnlAPP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picApp)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlDB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDB)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Panel pnlBRSF;
        private System.Windows.Forms.PictureBox picBRSF;
        private System.Windows.Forms.Label lblBRSFFound;
        private System.Windows.Forms.Label lblBRSF;
        private System.Windows.Forms.Panel pnlAPP;
        private System.Windows.Forms.PictureBox picApp;
        private System.Windows.Forms.Label lblAppFound;
        private System.Windows.Forms.Label lblApp;
        private System.Windows.Forms.Button btnDownloadZipFile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMessage3;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.Label lblMessage1;
        private System.Windows.Forms.Panel pnlDB;
        private System.Windows.Forms.PictureBox picDB;
        private System.Windows.Forms.Label lblDBFound;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Button btnSkipAndContinue;
        private System.Windows.Forms.Button btnDownloadDBFile;
    }
}
