namespace Application_Monitor
{
    partial class frmPulseOximetryOnline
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
            this.components = new System.ComponentModel.Container();
            this.lblSPO2Text = new System.Windows.Forms.Label();
            this.lblSPO2 = new System.Windows.Forms.Label();
            this.lblHRText = new System.Windows.Forms.Label();
            this.lblHR = new System.Windows.Forms.Label();
            this.btnRecord = new System.Windows.Forms.Button();
            this.btnScale = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbxPulseOximetry = new System.Windows.Forms.PictureBox();
            this._timerPulseOximetry = new System.Windows.Forms.Timer(this.components);
            this.lblScaleYText = new System.Windows.Forms.Label();
            this.lblScaleXtext = new System.Windows.Forms.Label();
            this.lblScaleY = new System.Windows.Forms.Label();
            this.lblScaleX = new System.Windows.Forms.Label();
            this.lblScale = new System.Windows.Forms.Label();
            this.btnXScaling = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPulseOximetry)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSPO2Text
            // 
            this.lblSPO2Text.AutoSize = true;
            this.lblSPO2Text.Location = new System.Drawing.Point(214, 47);
            this.lblSPO2Text.Name = "lblSPO2Text";
            this.lblSPO2Text.Size = new System.Drawing.Size(30, 13);
            this.lblSPO2Text.TabIndex = 39;
            this.lblSPO2Text.Text = "96 %";
            // 
            // lblSPO2
            // 
            this.lblSPO2.AutoSize = true;
            this.lblSPO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSPO2.Location = new System.Drawing.Point(163, 47);
            this.lblSPO2.Name = "lblSPO2";
            this.lblSPO2.Size = new System.Drawing.Size(44, 13);
            this.lblSPO2.TabIndex = 38;
            this.lblSPO2.Text = "Sp02: ";
            // 
            // lblHRText
            // 
            this.lblHRText.AutoSize = true;
            this.lblHRText.Location = new System.Drawing.Point(121, 47);
            this.lblHRText.Name = "lblHRText";
            this.lblHRText.Size = new System.Drawing.Size(19, 13);
            this.lblHRText.TabIndex = 37;
            this.lblHRText.Text = "72";
            // 
            // lblHR
            // 
            this.lblHR.AutoSize = true;
            this.lblHR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHR.Location = new System.Drawing.Point(41, 47);
            this.lblHR.Name = "lblHR";
            this.lblHR.Size = new System.Drawing.Size(77, 13);
            this.lblHR.TabIndex = 36;
            this.lblHR.Text = "Heart Rate: ";
            // 
            // btnRecord
            // 
            this.btnRecord.Location = new System.Drawing.Point(409, 252);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(100, 23);
            this.btnRecord.TabIndex = 34;
            this.btnRecord.Text = "Start Recording";
            this.btnRecord.UseVisualStyleBackColor = true;
            // 
            // btnScale
            // 
            this.btnScale.Location = new System.Drawing.Point(305, 252);
            this.btnScale.Name = "btnScale";
            this.btnScale.Size = new System.Drawing.Size(82, 23);
            this.btnScale.TabIndex = 33;
            this.btnScale.Text = "Y Scaling";
            this.btnScale.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(530, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pbxPulseOximetry
            // 
            this.pbxPulseOximetry.BackColor = System.Drawing.Color.Black;
            this.pbxPulseOximetry.Location = new System.Drawing.Point(39, 77);
            this.pbxPulseOximetry.Name = "pbxPulseOximetry";
            this.pbxPulseOximetry.Size = new System.Drawing.Size(566, 150);
            this.pbxPulseOximetry.TabIndex = 32;
            this.pbxPulseOximetry.TabStop = false;
            // 
            // _timerPulseOximetry
            // 
            this._timerPulseOximetry.Interval = 1000;
            this._timerPulseOximetry.Tick += new System.EventHandler(this._timerPulseOximetry_Tick);
            // 
            // lblScaleYText
            // 
            this.lblScaleYText.AutoSize = true;
            this.lblScaleYText.Location = new System.Drawing.Point(545, 47);
            this.lblScaleYText.Name = "lblScaleYText";
            this.lblScaleYText.Size = new System.Drawing.Size(58, 13);
            this.lblScaleYText.TabIndex = 44;
            this.lblScaleYText.Text = "10 mm/mV";
            // 
            // lblScaleXtext
            // 
            this.lblScaleXtext.AutoSize = true;
            this.lblScaleXtext.Location = new System.Drawing.Point(545, 20);
            this.lblScaleXtext.Name = "lblScaleXtext";
            this.lblScaleXtext.Size = new System.Drawing.Size(60, 13);
            this.lblScaleXtext.TabIndex = 43;
            this.lblScaleXtext.Text = "25 mm/sec";
            // 
            // lblScaleY
            // 
            this.lblScaleY.AutoSize = true;
            this.lblScaleY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaleY.Location = new System.Drawing.Point(515, 47);
            this.lblScaleY.Name = "lblScaleY";
            this.lblScaleY.Size = new System.Drawing.Size(19, 13);
            this.lblScaleY.TabIndex = 42;
            this.lblScaleY.Text = "Y:";
            // 
            // lblScaleX
            // 
            this.lblScaleX.AutoSize = true;
            this.lblScaleX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaleX.Location = new System.Drawing.Point(515, 21);
            this.lblScaleX.Name = "lblScaleX";
            this.lblScaleX.Size = new System.Drawing.Size(19, 13);
            this.lblScaleX.TabIndex = 41;
            this.lblScaleX.Text = "X:";
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScale.Location = new System.Drawing.Point(470, 21);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(39, 13);
            this.lblScale.TabIndex = 40;
            this.lblScale.Text = "Scale";
            // 
            // btnXScaling
            // 
            this.btnXScaling.Location = new System.Drawing.Point(200, 252);
            this.btnXScaling.Name = "btnXScaling";
            this.btnXScaling.Size = new System.Drawing.Size(78, 23);
            this.btnXScaling.TabIndex = 45;
            this.btnXScaling.Text = "X Scaling";
            this.btnXScaling.UseVisualStyleBackColor = true;
            // 
            // frmPulseOximetryOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 294);
            this.Controls.Add(this.btnXScaling);
            this.Controls.Add(this.lblScaleYText);
            this.Controls.Add(this.lblScaleXtext);
            this.Controls.Add(this.lblScaleY);
            this.Controls.Add(this.lblScaleX);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.lblSPO2Text);
            this.Controls.Add(this.lblSPO2);
            this.Controls.Add(this.lblHRText);
            this.Controls.Add(this.lblHR);
            this.Controls.Add(this.btnRecord);
            this.Controls.Add(this.btnScale);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbxPulseOximetry);
            this.MaximizeBox = false;
            this.Name = "frmPulseOximetryOnline";
            this.Text = "Pulse Oximetry Online";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPulseOximetryOnline_FormClosing);
            this.Load += new System.EventHandler(this.frmPulseOximetryOnline_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPulseOximetry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSPO2Text;
        private System.Windows.Forms.Label lblSPO2;
        private System.Windows.Forms.Label lblHRText;
        private System.Windows.Forms.Label lblHR;
        private System.Windows.Forms.Button btnRecord;
        private System.Windows.Forms.Button btnScale;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pbxPulseOximetry;
        private System.Windows.Forms.Timer _timerPulseOximetry;
        private int posCounter = 0;
        private int py = 0;
        private System.Drawing.Graphics _graphicsHandler;
        private System.Windows.Forms.Label lblScaleYText;
        private System.Windows.Forms.Label lblScaleXtext;
        private System.Windows.Forms.Label lblScaleY;
        private System.Windows.Forms.Label lblScaleX;
        private System.Windows.Forms.Label lblScale;
        private int p;
        private int q;
        private int r;
        private int y;
        private int px;
        private int pp;
        private int pq;
        private int pr;

        private System.Drawing.Pen yelgpen = new System.Drawing.Pen(System.Drawing.Color.YellowGreen);
        private System.Drawing.Pen redpen = new System.Drawing.Pen(System.Drawing.Color.Red);
        private System.Drawing.Pen graypen = new System.Drawing.Pen(System.Drawing.Color.Gray);
        private System.Drawing.Pen blackpen = new System.Drawing.Pen(System.Drawing.Color.Black);
        private System.Drawing.Pen greenpen = new System.Drawing.Pen(System.Drawing.Color.Green);

        private int[] SPO2Array = new int[] {10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 
10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12,
16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 
47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 
15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18,
17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 16 };
        private System.Drawing.Bitmap myImage = null;
        private System.Windows.Forms.Button btnXScaling;
    }
}
