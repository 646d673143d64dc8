namespace MeterView_LL
{
    partial class frmStatus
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
            this.components = new System.ComponentModel.Container();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.but1 = new System.Windows.Forms.Button();
            this.but2 = new System.Windows.Forms.Button();
            this.but3 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTryPW = new System.Windows.Forms.TextBox();
            this.lblNewPW = new System.Windows.Forms.Label();
            this.lblCurrentPW = new System.Windows.Forms.Label();
            this.txtNewPW = new System.Windows.Forms.TextBox();
            this.txtTryTotalPW = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(18, 9);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(441, 26);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrStatus
            // 
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // but1
            // 
            this.but1.Location = new System.Drawing.Point(41, 108);
            this.but1.Margin = new System.Windows.Forms.Padding(4);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(100, 28);
            this.but1.TabIndex = 2;
            this.but1.Text = "1";
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Location = new System.Drawing.Point(189, 108);
            this.but2.Margin = new System.Windows.Forms.Padding(4);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(100, 28);
            this.but2.TabIndex = 3;
            this.but2.Text = "2";
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // but3
            // 
            this.but3.Location = new System.Drawing.Point(337, 108);
            this.but3.Margin = new System.Windows.Forms.Padding(4);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(100, 28);
            this.but3.TabIndex = 4;
            this.but3.Text = "3";
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.txtTryTotalPW);
            this.panel1.Controls.Add(this.txtTryPW);
            this.panel1.Controls.Add(this.lblNewPW);
            this.panel1.Controls.Add(this.lblCurrentPW);
            this.panel1.Controls.Add(this.txtNewPW);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 95);
            this.panel1.TabIndex = 6;
            // 
            // txtTryPW
            // 
            this.txtTryPW.Location = new System.Drawing.Point(100, 63);
            this.txtTryPW.Margin = new System.Windows.Forms.Padding(4);
            this.txtTryPW.Name = "txtTryPW";
            this.txtTryPW.Size = new System.Drawing.Size(130, 22);
            this.txtTryPW.TabIndex = 9;
            this.txtTryPW.Visible = false;
            // 
            // lblNewPW
            // 
            this.lblNewPW.AutoSize = true;
            this.lblNewPW.Location = new System.Drawing.Point(250, 46);
            this.lblNewPW.Name = "lblNewPW";
            this.lblNewPW.Size = new System.Drawing.Size(97, 17);
            this.lblNewPW.TabIndex = 8;
            this.lblNewPW.Text = "new password";
            this.lblNewPW.Visible = false;
            // 
            // lblCurrentPW
            // 
            this.lblCurrentPW.AutoSize = true;
            this.lblCurrentPW.Location = new System.Drawing.Point(98, 46);
            this.lblCurrentPW.Name = "lblCurrentPW";
            this.lblCurrentPW.Size = new System.Drawing.Size(117, 17);
            this.lblCurrentPW.TabIndex = 7;
            this.lblCurrentPW.Text = "current password";
            this.lblCurrentPW.Visible = false;
            // 
            // txtNewPW
            // 
            this.txtNewPW.Location = new System.Drawing.Point(251, 63);
            this.txtNewPW.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewPW.Name = "txtNewPW";
            this.txtNewPW.Size = new System.Drawing.Size(130, 22);
            this.txtNewPW.TabIndex = 6;
            this.txtNewPW.Visible = false;
            // 
            // txtTryTotalPW
            // 
            this.txtTryTotalPW.Location = new System.Drawing.Point(4, 69);
            this.txtTryTotalPW.Margin = new System.Windows.Forms.Padding(4);
            this.txtTryTotalPW.Name = "txtTryTotalPW";
            this.txtTryTotalPW.Size = new System.Drawing.Size(130, 22);
            this.txtTryTotalPW.TabIndex = 10;
            this.txtTryTotalPW.Visible = false;
            // 
            // frmStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(477, 257);
            this.ControlBox = false;
            this.Controls.Add(this.but3);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "test";
            this.Load += new System.EventHandler(this.frmStatus_Load);
            this.MouseEnter += new System.EventHandler(this.frmStatus_MouseEnter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer tmrStatus;
        private System.Windows.Forms.Button but1;
        private System.Windows.Forms.Button but2;
        private System.Windows.Forms.Button but3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNewPW;
        private System.Windows.Forms.Label lblCurrentPW;
        private System.Windows.Forms.TextBox txtNewPW;
        private System.Windows.Forms.TextBox txtTryPW;
        private System.Windows.Forms.TextBox txtTryTotalPW;
    }
}
