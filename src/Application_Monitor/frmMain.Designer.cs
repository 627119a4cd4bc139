namespace Application_Monitor
{
    partial class frmMain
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
            this.gpApplication = new System.Windows.Forms.GroupBox();
            this.rdECG = new System.Windows.Forms.RadioButton();
            this.rdPulse = new System.Windows.Forms.RadioButton();
            this.rdStethoscope = new System.Windows.Forms.RadioButton();
            this.lblApplicationType = new System.Windows.Forms.Label();
            this.gpCommunicationMode = new System.Windows.Forms.GroupBox();
            this.rdOffline = new System.Windows.Forms.RadioButton();
            this.rdRS232 = new System.Windows.Forms.RadioButton();
            this.rdZigbee = new System.Windows.Forms.RadioButton();
            this.rdBluetooth = new System.Windows.Forms.RadioButton();
            this.lbCommunication = new System.Windows.Forms.Label();
            this.lnkAbout = new System.Windows.Forms.LinkLabel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpApplication.SuspendLayout();
            this.gpCommunicationMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpApplication
            // 
            this.gpApplication.Controls.Add(this.rdECG);
            this.gpApplication.Controls.Add(this.rdPulse);
            this.gpApplication.Controls.Add(this.rdStethoscope);
            this.gpApplication.Controls.Add(this.lblApplicationType);
            this.gpApplication.Location = new System.Drawing.Point(46, 39);
            this.gpApplication.Name = "gpApplication";
            this.gpApplication.Size = new System.Drawing.Size(376, 100);
            this.gpApplication.TabIndex = 0;
            this.gpApplication.TabStop = false;
            this.gpApplication.Text = "Type Of Application";
            // 
            // rdECG
            // 
            this.rdECG.AutoSize = true;
            this.rdECG.Checked = true;
            this.rdECG.Location = new System.Drawing.Point(278, 58);
            this.rdECG.Name = "rdECG";
            this.rdECG.Size = new System.Drawing.Size(47, 17);
            this.rdECG.TabIndex = 4;
            this.rdECG.TabStop = true;
            this.rdECG.Tag = "2";
            this.rdECG.Text = "ECG";
            this.rdECG.UseVisualStyleBackColor = true;
            // 
            // rdPulse
            // 
            this.rdPulse.AutoSize = true;
            this.rdPulse.Location = new System.Drawing.Point(150, 58);
            this.rdPulse.Name = "rdPulse";
            this.rdPulse.Size = new System.Drawing.Size(94, 17);
            this.rdPulse.TabIndex = 3;
            this.rdPulse.Tag = "1";
            this.rdPulse.Text = "Pulse Oximetry";
            this.rdPulse.UseVisualStyleBackColor = true;
            // 
            // rdStethoscope
            // 
            this.rdStethoscope.AutoSize = true;
            this.rdStethoscope.Enabled = false;
            this.rdStethoscope.Location = new System.Drawing.Point(16, 58);
            this.rdStethoscope.Name = "rdStethoscope";
            this.rdStethoscope.Size = new System.Drawing.Size(117, 17);
            this.rdStethoscope.TabIndex = 2;
            this.rdStethoscope.Tag = "0";
            this.rdStethoscope.Text = "Digital Stethoscope";
            this.rdStethoscope.UseVisualStyleBackColor = true;
            // 
            // lblApplicationType
            // 
            this.lblApplicationType.AutoSize = true;
            this.lblApplicationType.Location = new System.Drawing.Point(13, 24);
            this.lblApplicationType.Name = "lblApplicationType";
            this.lblApplicationType.Size = new System.Drawing.Size(185, 13);
            this.lblApplicationType.TabIndex = 0;
            this.lblApplicationType.Text = "Please select any type of application. ";
            // 
            // gpCommunicationMode
            // 
            this.gpCommunicationMode.Controls.Add(this.rdOffline);
            this.gpCommunicationMode.Controls.Add(this.rdRS232);
            this.gpCommunicationMode.Controls.Add(this.rdZigbee);
            this.gpCommunicationMode.Controls.Add(this.rdBluetooth);
            this.gpCommunicationMode.Controls.Add(this.lbCommunication);
            this.gpCommunicationMode.Location = new System.Drawing.Point(46, 159);
            this.gpCommunicationMode.Name = "gpCommunicationMode";
            this.gpCommunicationMode.Size = new System.Drawing.Size(376, 100);
            this.gpCommunicationMode.TabIndex = 1;
            this.gpCommunicationMode.TabStop = false;
            this.gpCommunicationMode.Text = "Mode Of Communication ";
            // 
            // rdOffline
            // 
            this.rdOffline.AutoSize = true;
            this.rdOffline.Location = new System.Drawing.Point(277, 58);
            this.rdOffline.Name = "rdOffline";
            this.rdOffline.Size = new System.Drawing.Size(55, 17);
            this.rdOffline.TabIndex = 8;
            this.rdOffline.TabStop = true;
            this.rdOffline.Tag = "3";
            this.rdOffline.Text = "Offline";
            this.rdOffline.UseVisualStyleBackColor = true;
            // 
            // rdRS232
            // 
            this.rdRS232.AutoSize = true;
            this.rdRS232.Checked = true;
            this.rdRS232.Location = new System.Drawing.Point(190, 58);
            this.rdRS232.Name = "rdRS232";
            this.rdRS232.Size = new System.Drawing.Size(61, 17);
            this.rdRS232.TabIndex = 7;
            this.rdRS232.TabStop = true;
            this.rdRS232.Tag = "2";
            this.rdRS232.Text = "RS 232";
            this.rdRS232.UseVisualStyleBackColor = true;
            // 
            // rdZigbee
            // 
            this.rdZigbee.AutoSize = true;
            this.rdZigbee.Enabled = false;
            this.rdZigbee.Location = new System.Drawing.Point(108, 58);
            this.rdZigbee.Name = "rdZigbee";
            this.rdZigbee.Size = new System.Drawing.Size(58, 17);
            this.rdZigbee.TabIndex = 6;
            this.rdZigbee.TabStop = true;
            this.rdZigbee.Tag = "1";
            this.rdZigbee.Text = "Zigbee";
            this.rdZigbee.UseVisualStyleBackColor = true;
            // 
            // rdBluetooth
            // 
            this.rdBluetooth.AutoSize = true;
            this.rdBluetooth.Enabled = false;
            this.rdBluetooth.Location = new System.Drawing.Point(16, 58);
            this.rdBluetooth.Name = "rdBluetooth";
            this.rdBluetooth.Size = new System.Drawing.Size(70, 17);
            this.rdBluetooth.TabIndex = 5;
            this.rdBluetooth.TabStop = true;
            this.rdBluetooth.Tag = "0";
            this.rdBluetooth.Text = "Bluetooth";
            this.rdBluetooth.UseVisualStyleBackColor = true;
            // 
            // lbCommunication
            // 
            this.lbCommunication.AutoSize = true;
            this.lbCommunication.Location = new System.Drawing.Point(13, 24);
            this.lbCommunication.Name = "lbCommunication";
            this.lbCommunication.Size = new System.Drawing.Size(200, 13);
            this.lbCommunication.TabIndex = 0;
            this.lbCommunication.Text = "Please select a mode of  communication.";
            // 
            // lnkAbout
            // 
            this.lnkAbout.AutoSize = true;
            this.lnkAbout.Location = new System.Drawing.Point(347, 14);
            this.lnkAbout.Name = "lnkAbout";
            this.lnkAbout.Size = new System.Drawing.Size(35, 13);
            this.lnkAbout.TabIndex = 0;
            this.lnkAbout.TabStop = true;
            this.lnkAbout.Text = "About";
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.Location = new System.Drawing.Point(390, 14);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(29, 13);
            this.lnkHelp.TabIndex = 1;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(293, 273);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(49, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(364, 273);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 313);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lnkHelp);
            this.Controls.Add(this.lnkAbout);
            this.Controls.Add(this.gpCommunicationMode);
            this.Controls.Add(this.gpApplication);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Application Monitor";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.gpApplication.ResumeLayout(false);
            this.gpApplication.PerformLayout();
            this.gpCommunicationMode.ResumeLayout(false);
            this.gpCommunicationMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gpApplication;
        private System.Windows.Forms.Label lblApplicationType;
        private System.Windows.Forms.RadioButton rdECG;
        private System.Windows.Forms.RadioButton rdPulse;
        private System.Windows.Forms.RadioButton rdStethoscope;
        private System.Windows.Forms.GroupBox gpCommunicationMode;
        private System.Windows.Forms.RadioButton rdRS232;
        private System.Windows.Forms.RadioButton rdZigbee;
        private System.Windows.Forms.RadioButton rdBluetooth;
        private System.Windows.Forms.Label lbCommunication;
        private System.Windows.Forms.RadioButton rdOffline;
        private System.Windows.Forms.LinkLabel lnkAbout;
        private System.Windows.Forms.LinkLabel lnkHelp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
