namespace MeterView_LL
{
    partial class About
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
            this.lblAppName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.lblCoName = new System.Windows.Forms.Label();
            this.lblCoAddress = new System.Windows.Forms.Label();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.butOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAppName
            // 
            this.lblAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppName.Location = new System.Drawing.Point(18, 12);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(380, 26);
            this.lblAppName.TabIndex = 0;
            this.lblAppName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(18, 42);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(380, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.Location = new System.Drawing.Point(18, 64);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(380, 20);
            this.lblCopyRight.TabIndex = 2;
            this.lblCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCoName
            // 
            this.lblCoName.Location = new System.Drawing.Point(18, 94);
            this.lblCoName.Name = "lblCoName";
            this.lblCoName.Size = new System.Drawing.Size(380, 20);
            this.lblCoName.TabIndex = 3;
            this.lblCoName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCoAddress
            // 
            this.lblCoAddress.Location = new System.Drawing.Point(18, 116);
            this.lblCoAddress.Name = "lblCoAddress";
            this.lblCoAddress.Size = new System.Drawing.Size(380, 20);
            this.lblCoAddress.TabIndex = 4;
            this.lblCoAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWebSite
            // 
            this.lblWebSite.Location = new System.Drawing.Point(18, 138);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(380, 20);
            this.lblWebSite.TabIndex = 5;
            this.lblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(158, 172);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(100, 28);
            this.butOK.TabIndex = 6;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // About
            // 
            this.ClientSize = new System.Drawing.Size(416, 240);
            this.ControlBox = false;
            this.Controls.Add(this.lblAppName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.lblCoName);
            this.Controls.Add(this.lblCoAddress);
            this.Controls.Add(this.lblWebSite);
            this.Controls.Add(this.butOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.About_FormClosing);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.Label lblCoName;
        private System.Windows.Forms.Label lblCoAddress;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.Button butOK;
    }
}
