namespace Application_Monitor
{
    partial class frmOfflineMonitor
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
            this.lblLeadI = new System.Windows.Forms.Label();
            this.lblLeadII = new System.Windows.Forms.Label();
            this.lblLeadIII = new System.Windows.Forms.Label();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblLeadICursor = new System.Windows.Forms.Label();
            this.lblLeadIICursor = new System.Windows.Forms.Label();
            this.lblLeadIIICursor = new System.Windows.Forms.Label();
            this.lblLead1Cursordata = new System.Windows.Forms.Label();
            this.lblLeadIICursordata = new System.Windows.Forms.Label();
            this.lblLeadIIICursorData = new System.Windows.Forms.Label();
            this.lblScaleYText = new System.Windows.Forms.Label();
            this.lblScaleXtext = new System.Windows.Forms.Label();
            this.lblHRText = new System.Windows.Forms.Label();
            this.lblHR = new System.Windows.Forms.Label();
            this.lblScaleY = new System.Windows.Forms.Label();
            this.lblScaleX = new System.Windows.Forms.Label();
            this.lblScale = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblV6Status = new System.Windows.Forms.Label();
            this.lblV5Status = new System.Windows.Forms.Label();
            this.lblV4Status = new System.Windows.Forms.Label();
            this.lblV2Status = new System.Windows.Forms.Label();
            this.lblV3Status = new System.Windows.Forms.Label();
            this.lblV1Status = new System.Windows.Forms.Label();
            this.gpLeadStatus = new System.Windows.Forms.GroupBox();
            this.lblLeadRLstatus = new System.Windows.Forms.Label();
            this.lblLeadLLStatus = new System.Windows.Forms.Label();
            this.lblLeadLAstatus = new System.Windows.Forms.Label();
            this.lblLeadRAstatus = new System.Windows.Forms.Label();
            this.btnScale = new System.Windows.Forms.Button();
            this.mnStripFile = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pbxL3Cursor2 = new System.Windows.Forms.PictureBox();
            this.pbxL3Cursor1 = new System.Windows.Forms.PictureBox();
            this.pbxL2Cursor2 = new System.Windows.Forms.PictureBox();
            this.pbxL2Cursor1 = new System.Windows.Forms.PictureBox();
            this.pbxL1Cursor2 = new System.Windows.Forms.PictureBox();
            this.pbxL1Cursor1 = new System.Windows.Forms.PictureBox();
            this.pbxLeadIII = new System.Windows.Forms.PictureBox();
            this.pbxLeadII = new System.Windows.Forms.PictureBox();
            this.pbxLeadI = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gpLeadStatus.SuspendLayout();
            this.mnStripFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL3Cursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL3Cursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL2Cursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL2Cursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL1Cursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL1Cursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadI)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLeadI
            // 
            this.lblLeadI.AutoSize = true;
            this.lblLeadI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadI.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadI.Location = new System.Drawing.Point(17, 116);
            this.lblLeadI.Name = "lblLeadI";
            this.lblLeadI.Size = new System.Drawing.Size(43, 13);
            this.lblLeadI.TabIndex = 3;
            this.lblLeadI.Text = "Lead I";
            // 
            // lblLeadII
            // 
            this.lblLeadII.AutoSize = true;
            this.lblLeadII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadII.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadII.Location = new System.Drawing.Point(17, 269);
            this.lblLeadII.Name = "lblLeadII";
            this.lblLeadII.Size = new System.Drawing.Size(47, 13);
            this.lblLeadII.TabIndex = 4;
            this.lblLeadII.Text = "Lead II";
            // 
            // lblLeadIII
            // 
            this.lblLeadIII.AutoSize = true;
            this.lblLeadIII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadIII.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadIII.Location = new System.Drawing.Point(17, 428);
            this.lblLeadIII.Name = "lblLeadIII";
            this.lblLeadIII.Size = new System.Drawing.Size(51, 13);
            this.lblLeadIII.TabIndex = 5;
            this.lblLeadIII.Text = "Lead III";
            // 
            // hScrollBar
            // 
            this.hScrollBar.Location = new System.Drawing.Point(90, 563);
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(434, 17);
            this.hScrollBar.TabIndex = 7;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(447, 599);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblLeadICursor
            // 
            this.lblLeadICursor.AutoSize = true;
            this.lblLeadICursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadICursor.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadICursor.Location = new System.Drawing.Point(603, 170);
            this.lblLeadICursor.Name = "lblLeadICursor";
            this.lblLeadICursor.Size = new System.Drawing.Size(26, 13);
            this.lblLeadICursor.TabIndex = 15;
            this.lblLeadICursor.Text = "t-> ";
            // 
            // lblLeadIICursor
            // 
            this.lblLeadIICursor.AutoSize = true;
            this.lblLeadIICursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadIICursor.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadIICursor.Location = new System.Drawing.Point(603, 298);
            this.lblLeadIICursor.Name = "lblLeadIICursor";
            this.lblLeadIICursor.Size = new System.Drawing.Size(26, 13);
            this.lblLeadIICursor.TabIndex = 16;
            this.lblLeadIICursor.Text = "t-> ";
            // 
            // lblLeadIIICursor
            // 
            this.lblLeadIIICursor.AutoSize = true;
            this.lblLeadIIICursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadIIICursor.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadIIICursor.Location = new System.Drawing.Point(603, 482);
            this.lblLeadIIICursor.Name = "lblLeadIIICursor";
            this.lblLeadIIICursor.Size = new System.Drawing.Size(26, 13);
            this.lblLeadIIICursor.TabIndex = 17;
            this.lblLeadIIICursor.Text = "t-> ";
            // 
            // lblLead1Cursordata
            // 
            this.lblLead1Cursordata.AutoSize = true;
            this.lblLead1Cursordata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLead1Cursordata.ForeColor = System.Drawing.Color.Navy;
            this.lblLead1Cursordata.Location = new System.Drawing.Point(635, 170);
            this.lblLead1Cursordata.Name = "lblLead1Cursordata";
            this.lblLead1Cursordata.Size = new System.Drawing.Size(38, 13);
            this.lblLead1Cursordata.TabIndex = 18;
            this.lblLead1Cursordata.Text = "4 sec";
            // 
            // lblLeadIICursordata
            // 
            this.lblLeadIICursordata.AutoSize = true;
            this.lblLeadIICursordata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadIICursordata.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadIICursordata.Location = new System.Drawing.Point(635, 298);
            this.lblLeadIICursordata.Name = "lblLeadIICursordata";
            this.lblLeadIICursordata.Size = new System.Drawing.Size(38, 13);
            this.lblLeadIICursordata.TabIndex = 19;
            this.lblLeadIICursordata.Text = "4 sec";
            // 
            // lblLeadIIICursorData
            // 
            this.lblLeadIIICursorData.AutoSize = true;
            this.lblLeadIIICursorData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadIIICursorData.ForeColor = System.Drawing.Color.Navy;
            this.lblLeadIIICursorData.Location = new System.Drawing.Point(635, 482);
            this.lblLeadIIICursorData.Name = "lblLeadIIICursorData";
            this.lblLeadIIICursorData.Size = new System.Drawing.Size(38, 13);
            this.lblLeadIIICursorData.TabIndex = 20;
            this.lblLeadIIICursorData.Text = "4 sec";
            // 
            // lblScaleYText
            // 
            this.lblScaleYText.AutoSize = true;
            this.lblScaleYText.Location = new System.Drawing.Point(526, 65);
            this.lblScaleYText.Name = "lblScaleYText";
            this.lblScaleYText.Size = new System.Drawing.Size(58, 13);
            this.lblScaleYText.TabIndex = 38;
            this.lblScaleYText.Text = "10 mm/mV";
            // 
            // lblScaleXtext
            // 
            this.lblScaleXtext.AutoSize = true;
            this.lblScaleXtext.Location = new System.Drawing.Point(526, 38);
            this.lblScaleXtext.Name = "lblScaleXtext";
            this.lblScaleXtext.Size = new System.Drawing.Size(60, 13);
            this.lblScaleXtext.TabIndex = 37;
            this.lblScaleXtext.Text = "25 mm/sec";
            // 
            // lblHRText
            // 
            this.lblHRText.AutoSize = true;
            this.lblHRText.Location = new System.Drawing.Point(536, 87);
            this.lblHRText.Name = "lblHRText";
            this.lblHRText.Size = new System.Drawing.Size(28, 13);
            this.lblHRText.TabIndex = 36;
            this.lblHRText.Text = "XXX";
            // 
            // lblHR
            // 
            this.lblHR.AutoSize = true;
            this.lblHR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHR.Location = new System.Drawing.Point(452, 88);
            this.lblHR.Name = "lblHR";
            this.lblHR.Size = new System.Drawing.Size(77, 13);
            this.lblHR.TabIndex = 35;
            this.lblHR.Text = "Heart Rate: ";
            // 
            // lblScaleY
            // 
            this.lblScaleY.AutoSize = true;
            this.lblScaleY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaleY.Location = new System.Drawing.Point(496, 65);
            this.lblScaleY.Name = "lblScaleY";
            this.lblScaleY.Size = new System.Drawing.Size(19, 13);
            this.lblScaleY.TabIndex = 34;
            this.lblScaleY.Text = "Y:";
            // 
            // lblScaleX
            // 
            this.lblScaleX.AutoSize = true;
            this.lblScaleX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaleX.Location = new System.Drawing.Point(496, 39);
            this.lblScaleX.Name = "lblScaleX";
            this.lblScaleX.Size = new System.Drawing.Size(19, 13);
            this.lblScaleX.TabIndex = 33;
            this.lblScaleX.Text = "X:";
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScale.Location = new System.Drawing.Point(451, 39);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(39, 13);
            this.lblScale.TabIndex = 30;
            this.lblScale.Text = "Scale";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(480, 36);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(0, 20);
            this.textBox2.TabIndex = 32;
            // 
            // lblV6Status
            // 
            this.lblV6Status.AutoSize = true;
            this.lblV6Status.Enabled = false;
            this.lblV6Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV6Status.Location = new System.Drawing.Point(222, 47);
            this.lblV6Status.Name = "lblV6Status";
            this.lblV6Status.Size = new System.Drawing.Size(22, 13);
            this.lblV6Status.TabIndex = 11;
            this.lblV6Status.Text = "V6";
            // 
            // lblV5Status
            // 
            this.lblV5Status.AutoSize = true;
            this.lblV5Status.Enabled = false;
            this.lblV5Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV5Status.Location = new System.Drawing.Point(169, 47);
            this.lblV5Status.Name = "lblV5Status";
            this.lblV5Status.Size = new System.Drawing.Size(22, 13);
            this.lblV5Status.TabIndex = 10;
            this.lblV5Status.Text = "V5";
            // 
            // lblV4Status
            // 
            this.lblV4Status.AutoSize = true;
            this.lblV4Status.Enabled = false;
            this.lblV4Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV4Status.Location = new System.Drawing.Point(112, 47);
            this.lblV4Status.Name = "lblV4Status";
            this.lblV4Status.Size = new System.Drawing.Size(22, 13);
            this.lblV4Status.TabIndex = 9;
            this.lblV4Status.Text = "V4";
            // 
            // lblV2Status
            // 
            this.lblV2Status.AutoSize = true;
            this.lblV2Status.Enabled = false;
            this.lblV2Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV2Status.Location = new System.Drawing.Point(14, 47);
            this.lblV2Status.Name = "lblV2Status";
            this.lblV2Status.Size = new System.Drawing.Size(22, 13);
            this.lblV2Status.TabIndex = 8;
            this.lblV2Status.Text = "V2";
            // 
            // lblV3Status
            // 
            this.lblV3Status.AutoSize = true;
            this.lblV3Status.Enabled = false;
            this.lblV3Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV3Status.Location = new System.Drawing.Point(66, 47);
            this.lblV3Status.Name = "lblV3Status";
            this.lblV3Status.Size = new System.Drawing.Size(22, 13);
            this.lblV3Status.TabIndex = 7;
            this.lblV3Status.Text = "V3";
            // 
            // lblV1Status
            // 
            this.lblV1Status.AutoSize = true;
            this.lblV1Status.Enabled = false;
            this.lblV1Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV1Status.Location = new System.Drawing.Point(222, 21);
            this.lblV1Status.Name = "lblV1Status";
            this.lblV1Status.Size = new System.Drawing.Size(22, 13);
            this.lblV1Status.TabIndex = 6;
            this.lblV1Status.Text = "V1";
            // 
            // gpLeadStatus
            // 
            this.gpLeadStatus.Controls.Add(this.lblV6Status);
            this.gpLeadStatus.Controls.Add(this.lblV5Status);
            this.gpLeadStatus.Controls.Add(this.lblV4Status);
            this.gpLeadStatus.Controls.Add(this.lblV2Status);
            this.gpLeadStatus.Controls.Add(this.lblV3Status);
            this.gpLeadStatus.Controls.Add(this.lblV1Status);
            this.gpLeadStatus.Controls.Add(this.lblLeadRLstatus);
            this.gpLeadStatus.Controls.Add(this.lblLeadLLStatus);
            this.gpLeadStatus.Controls.Add(this.lblLeadLAstatus);
            this.gpLeadStatus.Controls.Add(this.lblLeadRAstatus);
            this.gpLeadStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpLeadStatus.Location = new System.Drawing.Point(92, 36);
            this.gpLeadStatus.Name = "gpLeadStatus";
            this.gpLeadStatus.Size = new System.Drawing.Size(261, 71);
            this.gpLeadStatus.TabIndex = 45;
            this.gpLeadStatus.TabStop = false;
            this.gpLeadStatus.Text = "Status Of Leads";
            this.gpLeadStatus.UseCompatibleTextRendering = true;
            // 
            // lblLeadRLstatus
            // 
            this.lblLeadRLstatus.AutoSize = true;
            this.lblLeadRLstatus.Enabled = false;
            this.lblLeadRLstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadRLstatus.Location = new System.Drawing.Point(169, 21);
            this.lblLeadRLstatus.Name = "lblLeadRLstatus";
            this.lblLeadRLstatus.Size = new System.Drawing.Size(23, 13);
            this.lblLeadRLstatus.TabIndex = 3;
            this.lblLeadRLstatus.Text = "RL";
            // 
            // lblLeadLLStatus
            // 
            this.lblLeadLLStatus.AutoSize = true;
            this.lblLeadLLStatus.Enabled = false;
            this.lblLeadLLStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadLLStatus.Location = new System.Drawing.Point(113, 21);
            this.lblLeadLLStatus.Name = "lblLeadLLStatus";
            this.lblLeadLLStatus.Size = new System.Drawing.Size(21, 13);
            this.lblLeadLLStatus.TabIndex = 2;
            this.lblLeadLLStatus.Text = "LL";
            // 
            // lblLeadLAstatus
            // 
            this.lblLeadLAstatus.AutoSize = true;
            this.lblLeadLAstatus.Enabled = false;
            this.lblLeadLAstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadLAstatus.Location = new System.Drawing.Point(66, 21);
            this.lblLeadLAstatus.Name = "lblLeadLAstatus";
            this.lblLeadLAstatus.Size = new System.Drawing.Size(22, 13);
            this.lblLeadLAstatus.TabIndex = 1;
            this.lblLeadLAstatus.Text = "LA";
            // 
            // lblLeadRAstatus
            // 
            this.lblLeadRAstatus.AutoSize = true;
            this.lblLeadRAstatus.Enabled = false;
            this.lblLeadRAstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeadRAstatus.Location = new System.Drawing.Point(12, 21);
            this.lblLeadRAstatus.Name = "lblLeadRAstatus";
            this.lblLeadRAstatus.Size = new System.Drawing.Size(24, 13);
            this.lblLeadRAstatus.TabIndex = 0;
            this.lblLeadRAstatus.Text = "RA";
            // 
            // btnScale
            // 
            this.btnScale.Location = new System.Drawing.Point(304, 599);
            this.btnScale.Name = "btnScale";
            this.btnScale.Size = new System.Drawing.Size(121, 23);
            this.btnScale.TabIndex = 2;
            this.btnScale.Text = "Scaling on Amplitude";
            this.btnScale.UseVisualStyleBackColor = true;
            this.btnScale.Click += new System.EventHandler(this.btnScale_Click);
            // 
            // mnStripFile
            // 
            this.mnStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile});
            this.mnStripFile.Location = new System.Drawing.Point(0, 0);
            this.mnStripFile.Name = "mnStripFile";
            this.mnStripFile.Size = new System.Drawing.Size(695, 24);
            this.mnStripFile.TabIndex = 47;
            this.mnStripFile.Text = "FilemnStrip";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(111, 22);
            this.mnuOpen.Text = "Open";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Image = global::Application_Monitor.Properties.Resources.pg_prev;
            this.btnPrev.Location = new System.Drawing.Point(165, 599);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(45, 23);
            this.btnPrev.TabIndex = 0;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::Application_Monitor.Properties.Resources.pg_next;
            this.btnNext.Location = new System.Drawing.Point(232, 599);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(47, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pbxL3Cursor2
            // 
            this.pbxL3Cursor2.BackColor = System.Drawing.Color.Fuchsia;
            this.pbxL3Cursor2.Location = new System.Drawing.Point(439, 431);
            this.pbxL3Cursor2.Name = "pbxL3Cursor2";
            this.pbxL3Cursor2.Size = new System.Drawing.Size(1, 120);
            this.pbxL3Cursor2.TabIndex = 42;
            this.pbxL3Cursor2.TabStop = false;
            this.pbxL3Cursor2.MouseLeave += new System.EventHandler(this.pbxL3Cursor2_MouseLeave);
            this.pbxL3Cursor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxL3Cursor2_MouseDown);
            this.pbxL3Cursor2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxL3Cursor2_MouseMove);
            this.pbxL3Cursor2.MouseHover += new System.EventHandler(this.pbxL3Cursor2_MouseHover);
            this.pbxL3Cursor2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxL3Cursor2_MouseUp);
            // 
            // pbxL3Cursor1
            // 
            this.pbxL3Cursor1.BackColor = System.Drawing.Color.Red;
            this.pbxL3Cursor1.Location = new System.Drawing.Point(327, 446);
            this.pbxL3Cursor1.Name = "pbxL3Cursor1";
            this.pbxL3Cursor1.Size = new System.Drawing.Size(1, 120);
            this.pbxL3Cursor1.TabIndex = 41;
            this.pbxL3Cursor1.TabStop = false;
            this.pbxL3Cursor1.MouseLeave += new System.EventHandler(this.pbxL3Cursor1_MouseLeave);
            this.pbxL3Cursor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxL3Cursor1_MouseDown);
            this.pbxL3Cursor1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxL3Cursor1_MouseMove);
            this.pbxL3Cursor1.MouseHover += new System.EventHandler(this.pbxL3Cursor1_MouseHover);
            this.pbxL3Cursor1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxL3Cursor1_MouseUp);
            // 
            // pbxL2Cursor2
            // 
            this.pbxL2Cursor2.BackColor = System.Drawing.Color.Fuchsia;
            this.pbxL2Cursor2.Location = new System.Drawing.Point(427, 269);
            this.pbxL2Cursor2.Name = "pbxL2Cursor2";
            this.pbxL2Cursor2.Size = new System.Drawing.Size(1, 120);
            this.pbxL2Cursor2.TabIndex = 40;
            this.pbxL2Cursor2.TabStop = false;
            this.pbxL2Cursor2.MouseLeave += new System.EventHandler(this.pbxL2Cursor2_MouseLeave);
            this.pbxL2Cursor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxL2Cursor2_MouseDown);
            this.pbxL2Cursor2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxL2Cursor2_MouseMove);
            this.pbxL2Cursor2.MouseHover += new System.EventHandler(this.pbxL2Cursor2_MouseHover);
            this.pbxL2Cursor2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxL2Cursor2_MouseUp);
            // 
            // pbxL2Cursor1
            // 
            this.pbxL2Cursor1.BackColor = System.Drawing.Color.Red;
            this.pbxL2Cursor1.Location = new System.Drawing.Point(347, 248);
            this.pbxL2Cursor1.Name = "pbxL2Cursor1";
            this.pbxL2Cursor1.Size = new System.Drawing.Size(1, 120);
            this.pbxL2Cursor1.TabIndex = 39;
            this.pbxL2Cursor1.TabStop = false;
            this.pbxL2Cursor1.MouseLeave += new System.EventHandler(this.pbxL2Cursor1_MouseLeave);
            this.pbxL2Cursor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxL2Cursor1_MouseDown);
            this.pbxL2Cursor1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxL2Cursor1_MouseMove);
            this.pbxL2Cursor1.MouseHover += new System.EventHandler(this.pbxL2Cursor1_MouseHover);
            this.pbxL2Cursor1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxL2Cursor1_MouseUp);
            // 
            // pbxL1Cursor2
            // 
            this.pbxL1Cursor2.BackColor = System.Drawing.Color.Fuchsia;
            this.pbxL1Cursor2.Location = new System.Drawing.Point(427, 130);
            this.pbxL1Cursor2.Name = "pbxL1Cursor2";
            this.pbxL1Cursor2.Size = new System.Drawing.Size(1, 120);
            this.pbxL1Cursor2.TabIndex = 14;
            this.pbxL1Cursor2.TabStop = false;
            this.pbxL1Cursor2.MouseLeave += new System.EventHandler(this.pbxL1Cursor2_MouseLeave);
            this.pbxL1Cursor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxL1Cursor2_MouseDown);
            this.pbxL1Cursor2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxL1Cursor2_MouseMove);
            this.pbxL1Cursor2.MouseHover += new System.EventHandler(this.pbxL1Cursor2_MouseHover);
            this.pbxL1Cursor2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxL1Cursor2_MouseUp);
            // 
            // pbxL1Cursor1
            // 
            this.pbxL1Cursor1.BackColor = System.Drawing.Color.Red;
            this.pbxL1Cursor1.Location = new System.Drawing.Point(390, 133);
            this.pbxL1Cursor1.Name = "pbxL1Cursor1";
            this.pbxL1Cursor1.Size = new System.Drawing.Size(1, 120);
            this.pbxL1Cursor1.TabIndex = 13;
            this.pbxL1Cursor1.TabStop = false;
            this.pbxL1Cursor1.MouseLeave += new System.EventHandler(this.pbxL1Cursor1_MouseLeave);
            this.pbxL1Cursor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxL1Cursor1_MouseDown);
            this.pbxL1Cursor1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxL1Cursor1_MouseMove);
            this.pbxL1Cursor1.MouseHover += new System.EventHandler(this.pbxL1Cursor1_MouseHover);
            this.pbxL1Cursor1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxL1Cursor1_MouseUp);
            // 
            // pbxLeadIII
            // 
            this.pbxLeadIII.BackColor = System.Drawing.SystemColors.ControlText;
            this.pbxLeadIII.Location = new System.Drawing.Point(92, 428);
            this.pbxLeadIII.Name = "pbxLeadIII";
            this.pbxLeadIII.Size = new System.Drawing.Size(432, 122);
            this.pbxLeadIII.TabIndex = 2;
            this.pbxLeadIII.TabStop = false;
            // 
            // pbxLeadII
            // 
            this.pbxLeadII.BackColor = System.Drawing.SystemColors.ControlText;
            this.pbxLeadII.Location = new System.Drawing.Point(92, 250);
            this.pbxLeadII.Name = "pbxLeadII";
            this.pbxLeadII.Size = new System.Drawing.Size(432, 122);
            this.pbxLeadII.TabIndex = 1;
            this.pbxLeadII.TabStop = false;
            // 
            // pbxLeadI
            // 
            this.pbxLeadI.BackColor = System.Drawing.Color.Black;
            this.pbxLeadI.Location = new System.Drawing.Point(92, 122);
            this.pbxLeadI.Name = "pbxLeadI";
            this.pbxLeadI.Size = new System.Drawing.Size(432, 122);
            this.pbxLeadI.TabIndex = 0;
            this.pbxLeadI.TabStop = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // frmOfflineMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 620);
            this.Controls.Add(this.btnScale);
            this.Controls.Add(this.gpLeadStatus);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.pbxL3Cursor2);
            this.Controls.Add(this.pbxL3Cursor1);
            this.Controls.Add(this.pbxL2Cursor2);
            this.Controls.Add(this.pbxL2Cursor1);
            this.Controls.Add(this.lblScaleYText);
            this.Controls.Add(this.lblScaleXtext);
            this.Controls.Add(this.lblHRText);
            this.Controls.Add(this.lblHR);
            this.Controls.Add(this.lblScaleY);
            this.Controls.Add(this.lblScaleX);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.lblLeadIIICursorData);
            this.Controls.Add(this.lblLeadIICursordata);
            this.Controls.Add(this.lblLead1Cursordata);
            this.Controls.Add(this.lblLeadIIICursor);
            this.Controls.Add(this.lblLeadIICursor);
            this.Controls.Add(this.lblLeadICursor);
            this.Controls.Add(this.pbxL1Cursor2);
            this.Controls.Add(this.pbxL1Cursor1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.lblLeadIII);
            this.Controls.Add(this.lblLeadII);
            this.Controls.Add(this.lblLeadI);
            this.Controls.Add(this.pbxLeadIII);
            this.Controls.Add(this.pbxLeadII);
            this.Controls.Add(this.pbxLeadI);
            this.Controls.Add(this.mnStripFile);
            this.MainMenuStrip = this.mnStripFile;
            this.MaximizeBox = false;
            this.Name = "frmOfflineMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ECG Offline Monitor";
            this.Load += new System.EventHandler(this.frmOfflineMonitor_Load);
            this.gpLeadStatus.ResumeLayout(false);
            this.gpLeadStatus.PerformLayout();
            this.mnStripFile.ResumeLayout(false);
            this.mnStripFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL3Cursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL3Cursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL2Cursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL2Cursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL1Cursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxL1Cursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLeadI)).EndInit();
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
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pbxL1Cursor1;
        private System.Windows.Forms.PictureBox pbxL1Cursor2;
        private System.Windows.Forms.Label lblLeadICursor;
        private System.Windows.Forms.Label lblLeadIICursor;
        private System.Windows.Forms.Label lblLeadIIICursor;
        private System.Windows.Forms.Label lblLead1Cursordata;
        private System.Windows.Forms.Label lblLeadIICursordata;
        private System.Windows.Forms.Label lblLeadIIICursorData;
        private System.Windows.Forms.Label lblScaleYText;
        private System.Windows.Forms.Label lblScaleXtext;
        private System.Windows.Forms.Label lblHRText;
        private System.Windows.Forms.Label lblHR;
        private System.Windows.Forms.Label lblScaleY;
        private System.Windows.Forms.Label lblScaleX;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.PictureBox pbxL2Cursor1;
        private System.Windows.Forms.PictureBox pbxL2Cursor2;
        private System.Windows.Forms.PictureBox pbxL3Cursor1;
        private System.Windows.Forms.PictureBox pbxL3Cursor2;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblV6Status;
        private System.Windows.Forms.Label lblV5Status;
        private System.Windows.Forms.Label lblV4Status;
        private System.Windows.Forms.Label lblV2Status;
        private System.Windows.Forms.Label lblV3Status;
        private System.Windows.Forms.Label lblV1Status;
        private System.Windows.Forms.GroupBox gpLeadStatus;
        private System.Windows.Forms.Label lblLeadRLstatus;
        private System.Windows.Forms.Label lblLeadLLStatus;
        private System.Windows.Forms.Label lblLeadLAstatus;
        private System.Windows.Forms.Label lblLeadRAstatus;
        private System.Windows.Forms.Button btnScale;
        private System.Windows.Forms.MenuStrip mnStripFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
