namespace Application_Monitor
{
    partial class frmECG_Online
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
            this.components = new System.ComponentModel.Container();
            this.lblLeadI = new System.Windows.Forms.Label();
            this.lblLeadII = new System.Windows.Forms.Label();
            this.lblLeadIII = new System.Windows.Forms.Label();
            this.pbxLeadI = new System.Windows.Forms.PictureBox();
            this.pbxLeadII = new System.Windows.Forms.PictureBox();
            this.pbxLeadIII = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this._timerECG = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadIII)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLeadI
            // 
            this.lblLeadI.AutoSize = true;
            this.lblLeadI.Location = new System.Drawing.Point(12, 97);
            this.lblLeadI.Name = "lblLeadI";
            this.lblLeadI.TabIndex = 0;
            // 
            // lblLeadII
            // 
            this.lblLeadII.AutoSize = true;
            this.lblLeadII.Location = new System.Drawing.Point(12, 277);
            this.lblLeadII.Name = "lblLeadII";
            this.lblLeadII.TabIndex = 1;
            // 
            // lblLeadIII
            // 
            this.lblLeadIII.AutoSize = true;
            this.lblLeadIII.Location = new System.Drawing.Point(12, 457);
            this.lblLeadIII.Name = "lblLeadIII";
            this.lblLeadIII.TabIndex = 2;
            // 
            // pbxLeadI
            // 
            this.pbxLeadI.BackColor = System.Drawing.Color.Black;
            this.pbxLeadI.Location = new System.Drawing.Point(70, 12);
            this.pbxLeadI.Name = "pbxLeadI";
            this.pbxLeadI.Size = new System.Drawing.Size(567, 170);
            this.pbxLeadI.TabStop = false;
            // 
            // pbxLeadII
            // 
            this.pbxLeadII.BackColor = System.Drawing.Color.Black;
            this.pbxLeadII.Location = new System.Drawing.Point(70, 192);
            this.pbxLeadII.Name = "pbxLeadII";
            this.pbxLeadII.Size = new System.Drawing.Size(567, 170);
            this.pbxLeadII.TabStop = false;
            // 
            // pbxLeadIII
            // 
            this.pbxLeadIII.BackColor = System.Drawing.Color.Black;
            this.pbxLeadIII.Location = new System.Drawing.Point(70, 372);
            this.pbxLeadIII.Name = "pbxLeadIII";
            this.pbxLeadIII.Size = new System.Drawing.Size(567, 170);
            this.pbxLeadIII.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(562, 555);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // _timerECG
            // 
            this._timerECG.Interval = 100;
            this._timerECG.Tick += new System.EventHandler(this._timerECG_Tick);
            // 
            // frmECG_Online
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 590);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblLeadIII);
            this.Controls.Add(this.lblLeadII);
            this.Controls.Add(this.lblLeadI);
            this.Controls.Add(this.pbxLeadIII);
            this.Controls.Add(this.pbxLeadII);
            this.Controls.Add(this.pbxLeadI);
            this.MaximizeBox = false;
            this.Name = "frmECG_Online";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ECG Online";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmECG_Online_FormClosing);
            this.Load += new System.EventHandler(this.frmECG_Online_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadIII)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxLeadI;
        private System.Windows.Forms.PictureBox pbxLeadII;
        private System.Windows.Forms.PictureBox pbxLeadIII;
        private System.Windows.Forms.Label lblLeadI;
        private System.Windows.Forms.Label lblLeadII;
        private System.Windows.Forms.Label lblLeadIII;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer _timerECG;
    }
}
