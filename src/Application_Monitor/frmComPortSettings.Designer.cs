namespace Application_Monitor
{
    partial class frmComPortSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        private void InitializeComponent()
        {
            this.grpComPort = new System.Windows.Forms.GroupBox();
            this.lblSBValue = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblDBValue = new System.Windows.Forms.Label();
            this.lblDatabits = new System.Windows.Forms.Label();
            this.lblParityValue = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblBaudRatevalue = new System.Windows.Forms.Label();
            this.lblbaudRate = new System.Windows.Forms.Label();
            this.lblCompPorts = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.lblComText = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpComPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpComPort
            // 
            this.grpComPort.Controls.Add(this.lblSBValue);
            this.grpComPort.Controls.Add(this.lblStopBits);
            this.grpComPort.Controls.Add(this.lblDBValue);
            this.grpComPort.Controls.Add(this.lblDatabits);
            this.grpComPort.Controls.Add(this.lblParityValue);
            this.grpComPort.Controls.Add(this.lblParity);
            this.grpComPort.Controls.Add(this.lblBaudRatevalue);
            this.grpComPort.Controls.Add(this.lblbaudRate);
            this.grpComPort.Controls.Add(this.lblCompPorts);
            this.grpComPort.Controls.Add(this.cmbComPort);
            this.grpComPort.Controls.Add(this.lblComText);
            this.grpComPort.Location = new System.Drawing.Point(42, 32);
            this.grpComPort.Name = "grpComPort";
            this.grpComPort.Size = new System.Drawing.Size(230, 210);
            this.grpComPort.TabIndex = 0;
            this.grpComPort.TabStop = false;
            this.grpComPort.Text = "Com Port Settings";
            // 
            // lblSBValue
            // 
            this.lblSBValue.AutoSize = true;
            this.lblSBValue.Location = new System.Drawing.Point(106, 176);
            this.lblSBValue.Name = "lblSBValue";
            this.lblSBValue.Size = new System.Drawing.Size(13, 13);
            this.lblSBValue.TabIndex = 10;
            this.lblSBValue.Text = "1";
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(28, 176);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(52, 13);
            this.lblStopBits.TabIndex = 9;
            this.lblStopBits.Text = "Stop Bits:";
            // 
            // lblDBValue
            // 
            this.lblDBValue.AutoSize = true;
            this.lblDBValue.Location = new System.Drawing.Point(106, 149);
            this.lblDBValue.Name = "lblDBValue";
            this.lblDBValue.Size = new System.Drawing.Size(13, 13);
            this.lblDBValue.TabIndex = 8;
            this.lblDBValue.Text = "8";
            // 
            // lblDatabits
            // 
            this.lblDatabits.AutoSize = true;
            this.lblDatabits.Location = new System.Drawing.Point(28, 149);
            this.lblDatabits.Name = "lblDatabits";
            this.lblDatabits.Size = new System.Drawing.Size(53, 13);
            this.lblDatabits.TabIndex = 7;
            this.lblDatabits.Text = "Data Bits:";
            // 
            // lblParityValue
            // 
            this.lblParityValue.AutoSize = true;
            this.lblParityValue.Location = new System.Drawing.Point(106, 120);
            this.lblParityValue.Name = "lblParityValue";
            this.lblParityValue.Size = new System.Drawing.Size(32, 13);
            this.lblParityValue.TabIndex = 6;
            this.lblParityValue.Text = "Even";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(28, 120);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(36, 13);
            this.lblParity.TabIndex = 5;
            this.lblParity.Text = "Parity:";
            // 
            // lblBaudRatevalue
            // 
            this.lblBaudRatevalue.AutoSize = true;
            this.lblBaudRatevalue.Location = new System.Drawing.Point(106, 91);
            this.lblBaudRatevalue.Name = "lblBaudRatevalue";
            this.lblBaudRatevalue.Size = new System.Drawing.Size(37, 13);
            this.lblBaudRatevalue.TabIndex = 4;
            this.lblBaudRatevalue.Text = "19200";
            // 
            // lblbaudRate
            // 
            this.lblbaudRate.AutoSize = true;
            this.lblbaudRate.Location = new System.Drawing.Point(28, 91);
            this.lblbaudRate.Name = "lblbaudRate";
            this.lblbaudRate.Size = new System.Drawing.Size(61, 13);
            this.lblbaudRate.TabIndex = 3;
            this.lblbaudRate.Text = "Baud Rate:";
            // 
            // lblCompPorts
            // 
            this.lblCompPorts.AutoSize = true;
            this.lblCompPorts.Location = new System.Drawing.Point(28, 59);
            this.lblCompPorts.Name = "lblCompPorts";
            this.lblCompPorts.Size = new System.Drawing.Size(56, 13);
            this.lblCompPorts.TabIndex = 2;
            this.lblCompPorts.Text = "Com Port: ";
            // 
            // cmbComPort
            // 
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(109, 56);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(88, 21);
            this.cmbComPort.TabIndex = 0;
            // 
            // lblComText
            // 
            this.lblComText.AutoSize = true;
            this.lblComText.Location = new System.Drawing.Point(28, 28);
            this.lblComText.Name = "lblComText";
            this.lblComText.Size = new System.Drawing.Size(169, 13);
            this.lblComText.TabIndex = 0;
            this.lblComText.Text = "Please enter settings for Com Port.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(132, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(47, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(203, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmComPortSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 293);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpComPort);
            this.MaximizeBox = false;
            this.Name = "frmComPortSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmComPortSettings";
            this.Load += new System.EventHandler(this.frmComPortSettings_Load);
            this.grpComPort.ResumeLayout(false);
            this.grpComPort.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpComPort;
        private System.Windows.Forms.Label lblComText;
        private System.Windows.Forms.Label lblSBValue;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblDBValue;
        private System.Windows.Forms.Label lblDatabits;
        private System.Windows.Forms.Label lblParityValue;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblBaudRatevalue;
        private System.Windows.Forms.Label lblbaudRate;
        private System.Windows.Forms.Label lblCompPorts;
        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
