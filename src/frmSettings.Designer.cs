namespace ValvoRix
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.gpbFTPSettings = new System.Windows.Forms.GroupBox();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.lblFTPPassword = new System.Windows.Forms.Label();
            this.txtFTPUsername = new System.Windows.Forms.TextBox();
            this.lblFTPUsername = new System.Windows.Forms.Label();
            this.txtFTPHost = new System.Windows.Forms.TextBox();
            this.lblFTPHost = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gpbWebsitePath = new System.Windows.Forms.GroupBox();
            this.txtThumbImgPath = new System.Windows.Forms.TextBox();
            this.lblThumbImgPath = new System.Windows.Forms.Label();
            this.txtFullImageBase = new System.Windows.Forms.TextBox();
            this.lblFullImageBase = new System.Windows.Forms.Label();
            this.txtFtpBase = new System.Windows.Forms.TextBox();
            this.lblFtpBase = new System.Windows.Forms.Label();
            this.txtXMLBasePath = new System.Windows.Forms.TextBox();
            this.lblXMLBasePath = new System.Windows.Forms.Label();
            this.gpbFTPSettings.SuspendLayout();
            this.gpbWebsitePath.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbFTPSettings
            // 
            this.gpbFTPSettings.Controls.Add(this.txtFTPPassword);
            this.gpbFTPSettings.Controls.Add(this.lblFTPPassword);
            this.gpbFTPSettings.Controls.Add(this.txtFTPUsername);
            this.gpbFTPSettings.Controls.Add(this.lblFTPUsername);
            this.gpbFTPSettings.Controls.Add(this.txtFTPHost);
            this.gpbFTPSettings.Controls.Add(this.lblFTPHost);
            this.gpbFTPSettings.Location = new System.Drawing.Point(12, 12);
            this.gpbFTPSettings.Name = "gpbFTPSettings";
            this.gpbFTPSettings.Size = new System.Drawing.Size(268, 152);
            this.gpbFTPSettings.TabIndex = 0;
            this.gpbFTPSettings.TabStop = false;
            this.gpbFTPSettings.Text = "FTP Settings";
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.Location = new System.Drawing.Point(9, 114);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.Size = new System.Drawing.Size(252, 20);
            this.txtFTPPassword.TabIndex = 5;
            // 
            // lblFTPPassword
            // 
            this.lblFTPPassword.AutoSize = true;
            this.lblFTPPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFTPPassword.Location = new System.Drawing.Point(6, 98);
            this.lblFTPPassword.Name = "lblFTPPassword";
            this.lblFTPPassword.Size = new System.Drawing.Size(61, 13);
            this.lblFTPPassword.TabIndex = 4;
            this.lblFTPPassword.Text = "Password";
            // 
            // txtFTPUsername
            // 
            this.txtFTPUsername.Location = new System.Drawing.Point(10, 75);
            this.txtFTPUsername.Name = "txtFTPUsername";
            this.txtFTPUsername.Size = new System.Drawing.Size(252, 20);
            this.txtFTPUsername.TabIndex = 3;
            // 
            // lblFTPUsername
            // 
            this.lblFTPUsername.AutoSize = true;
            this.lblFTPUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFTPUsername.Location = new System.Drawing.Point(7, 59);
            this.lblFTPUsername.Name = "lblFTPUsername";
            this.lblFTPUsername.Size = new System.Drawing.Size(63, 13);
            this.lblFTPUsername.TabIndex = 2;
            this.lblFTPUsername.Text = "Username";
            // 
            // txtFTPHost
            // 
            this.txtFTPHost.Location = new System.Drawing.Point(10, 36);
            this.txtFTPHost.Name = "txtFTPHost";
            this.txtFTPHost.Size = new System.Drawing.Size(252, 20);
            this.txtFTPHost.TabIndex = 1;
            // 
            // lblFTPHost
            // 
            this.lblFTPHost.AutoSize = true;
            this.lblFTPHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFTPHost.Location = new System.Drawing.Point(7, 20);
            this.lblFTPHost.Name = "lblFTPHost";
            this.lblFTPHost.Size = new System.Drawing.Size(33, 13);
            this.lblFTPHost.TabIndex = 0;
            this.lblFTPHost.Text = "Host";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(124, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gpbWebsitePath
            // 
            this.gpbWebsitePath.Controls.Add(this.txtFtpBase);
            this.gpbWebsitePath.Controls.Add(this.lblFtpBase);
            this.gpbWebsitePath.Controls.Add(this.txtXMLBasePath);
            this.gpbWebsitePath.Controls.Add(this.lblXMLBasePath);
            this.gpbWebsitePath.Controls.Add(this.txtThumbImgPath);
            this.gpbWebsitePath.Controls.Add(this.lblThumbImgPath);
            this.gpbWebsitePath.Controls.Add(this.txtFullImageBase);
            this.gpbWebsitePath.Controls.Add(this.lblFullImageBase);
            this.gpbWebsitePath.Location = new System.Drawing.Point(12, 170);
            this.gpbWebsitePath.Name = "gpbWebsitePath";
            this.gpbWebsitePath.Size = new System.Drawing.Size(268, 196);
            this.gpbWebsitePath.TabIndex = 3;
            this.gpbWebsitePath.TabStop = false;
            this.gpbWebsitePath.Text = "FTP Settings";
            // 
            // txtThumbImgPath
            // 
            this.txtThumbImgPath.Location = new System.Drawing.Point(9, 81);
            this.txtThumbImgPath.Name = "txtThumbImgPath";
            this.txtThumbImgPath.Size = new System.Drawing.Size(252, 20);
            this.txtThumbImgPath.TabIndex = 5;
            // 
            // lblThumbImgPath
            // 
            this.lblThumbImgPath.AutoSize = true;
            this.lblThumbImgPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThumbImgPath.Location = new System.Drawing.Point(6, 65);
            this.lblThumbImgPath.Name = "lblThumbImgPath";
            this.lblThumbImgPath.Size = new System.Drawing.Size(115, 13);
            this.lblThumbImgPath.TabIndex = 4;
            this.lblThumbImgPath.Text = "Thumb Image Base";
            // 
            // txtFullImageBase
            // 
            this.txtFullImageBase.Location = new System.Drawing.Point(10, 42);
            this.txtFullImageBase.Name = "txtFullImageBase";
            this.txtFullImageBase.Size = new System.Drawing.Size(252, 20);
            this.txtFullImageBase.TabIndex = 3;
            // 
            // lblFullImageBase
            // 
            this.lblFullImageBase.AutoSize = true;
            this.lblFullImageBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullImageBase.Location = new System.Drawing.Point(7, 26);
            this.lblFullImageBase.Name = "lblFullImageBase";
            this.lblFullImageBase.Size = new System.Drawing.Size(97, 13);
            this.lblFullImageBase.TabIndex = 2;
            this.lblFullImageBase.Text = "Full Image Base";
            // 
            // txtFtpBase
            // 
            this.txtFtpBase.Location = new System.Drawing.Point(9, 159);
            this.txtFtpBase.Name = "txtFtpBase";
            this.txtFtpBase.Size = new System.Drawing.Size(252, 20);
            this.txtFtpBase.TabIndex = 9;
            // 
            // lblFtpBase
            // 
            this.lblFtpBase.AutoSize = true;
            this.lblFtpBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFtpBase.Location = new System.Drawing.Point(6, 143);
            this.lblFtpBase.Name = "lblFtpBase";
            this.lblFtpBase.Size = new System.Drawing.Size(85, 13);
            this.lblFtpBase.TabIndex = 8;
            this.lblFtpBase.Text = "Website Base";
            // 
            // txtXMLBasePath
            // 
            this.txtXMLBasePath.Location = new System.Drawing.Point(10, 120);
            this.txtXMLBasePath.Name = "txtXMLBasePath";
            this.txtXMLBasePath.Size = new System.Drawing.Size(252, 20);
            this.txtXMLBasePath.TabIndex = 7;
            // 
            // lblXMLBasePath
            // 
            this.lblXMLBasePath.AutoSize = true;
            this.lblXMLBasePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMLBasePath.Location = new System.Drawing.Point(7, 104);
            this.lblXMLBasePath.Name = "lblXMLBasePath";
            this.lblXMLBasePath.Size = new System.Drawing.Size(64, 13);
            this.lblXMLBasePath.TabIndex = 6;
            this.lblXMLBasePath.Text = "XML Base";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 406);
            this.Controls.Add(this.gpbWebsitePath);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gpbFTPSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSettings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.gpbFTPSettings.ResumeLayout(false);
            this.gpbFTPSettings.PerformLayout();
            this.gpbWebsitePath.ResumeLayout(false);
            this.gpbWebsitePath.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFTPSettings;
        private System.Windows.Forms.TextBox txtFTPPassword;
        private System.Windows.Forms.Label lblFTPPassword;
        private System.Windows.Forms.TextBox txtFTPUsername;
        private System.Windows.Forms.Label lblFTPUsername;
        private System.Windows.Forms.TextBox txtFTPHost;
        private System.Windows.Forms.Label lblFTPHost;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gpbWebsitePath;
        private System.Windows.Forms.TextBox txtThumbImgPath;
        private System.Windows.Forms.Label lblThumbImgPath;
        private System.Windows.Forms.TextBox txtFullImageBase;
        private System.Windows.Forms.Label lblFullImageBase;
        private System.Windows.Forms.TextBox txtFtpBase;
        private System.Windows.Forms.Label lblFtpBase;
        private System.Windows.Forms.TextBox txtXMLBasePath;
        private System.Windows.Forms.Label lblXMLBasePath;
    }
}
