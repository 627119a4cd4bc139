namespace Application_Monitor
{
    partial class frmOffline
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gpRecordedFile = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtBrowse = new System.Windows.Forms.TextBox();
            this.lblBrowse = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.openFlDialog = new System.Windows.Forms.OpenFileDialog();
            this.gpRecordedFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpRecordedFile
            // 
            this.gpRecordedFile.Controls.Add(this.btnBrowse);
            this.gpRecordedFile.Controls.Add(this.txtBrowse);
            this.gpRecordedFile.Controls.Add(this.lblBrowse);
            this.gpRecordedFile.Location = new System.Drawing.Point(43, 26);
            this.gpRecordedFile.Name = "gpRecordedFile";
            this.gpRecordedFile.Size = new System.Drawing.Size(371, 100);
            this.gpRecordedFile.TabIndex = 0;
            this.gpRecordedFile.TabStop = false;
            this.gpRecordedFile.Text = "Recorded File";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(279, 51);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtBrowse
            // 
            this.txtBrowse.Location = new System.Drawing.Point(22, 55);
            this.txtBrowse.Name = "txtBrowse";
            this.txtBrowse.Size = new System.Drawing.Size(246, 20);
            this.txtBrowse.TabIndex = 0;
            // 
            // lblBrowse
            // 
            this.lblBrowse.AutoSize = true;
            this.lblBrowse.Location = new System.Drawing.Point(19, 20);
            this.lblBrowse.Name = "lblBrowse";
            this.lblBrowse.Size = new System.Drawing.Size(249, 13);
            this.lblBrowse.TabIndex = 0;
            this.lblBrowse.Text = "Click on the browse button to select a recorded file.";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(282, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(49, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // openFlDialog
            // 
            this.openFlDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFlDialog_FileOk);
            // 
            // frmOffline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 187);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpRecordedFile);
            this.Name = "frmOffline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Offline";
            this.Load += new System.EventHandler(this.Offline_Load);
            this.gpRecordedFile.ResumeLayout(false);
            this.gpRecordedFile.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpRecordedFile;
        private System.Windows.Forms.TextBox txtBrowse;
        private System.Windows.Forms.Label lblBrowse;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.OpenFileDialog openFlDialog;
    }
}
