namespace ToE_Learning {
    partial class frmMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent() {
            this.lbMain = new System.Windows.Forms.ListBox();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.btnAddToDB = new System.Windows.Forms.Button();
            this.chbDistanctWords = new System.Windows.Forms.CheckBox();
            this.chbAppend = new System.Windows.Forms.CheckBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cbbDisk = new System.Windows.Forms.ComboBox();
            this.bwMain = new System.ComponentModel.BackgroundWorker();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.pbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.gbxMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMain
            // 
            this.lbMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbMain.FormattingEnabled = true;
            this.lbMain.ItemHeight = 12;
            this.lbMain.Location = new System.Drawing.Point(0, 0);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(133, 436);
            this.lbMain.TabIndex = 0;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.btnAddToDB);
            this.gbxMain.Controls.Add(this.chbDistanctWords);
            this.gbxMain.Controls.Add(this.chbAppend);
            this.gbxMain.Controls.Add(this.btnCopy);
            this.gbxMain.Controls.Add(this.btnRefresh);
            this.gbxMain.Controls.Add(this.cbbDisk);
            this.gbxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxMain.Location = new System.Drawing.Point(133, 0);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(456, 441);
            this.gbxMain.TabIndex = 1;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "Operate";
            // 
            // btnAddToDB
            // 
            this.btnAddToDB.Location = new System.Drawing.Point(212, 101);
            this.btnAddToDB.Name = "btnAddToDB";
            this.btnAddToDB.Size = new System.Drawing.Size(75, 23);
            this.btnAddToDB.TabIndex = 5;
            this.btnAddToDB.Text = "AddToDB";
            this.btnAddToDB.UseVisualStyleBackColor = true;
            this.btnAddToDB.Click += new System.EventHandler(this.btnAddToDB_Click);
            // 
            // chbDistanctWords
            // 
            this.chbDistanctWords.AutoSize = true;
            this.chbDistanctWords.Checked = true;
            this.chbDistanctWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDistanctWords.Location = new System.Drawing.Point(104, 62);
            this.chbDistanctWords.Name = "chbDistanctWords";
            this.chbDistanctWords.Size = new System.Drawing.Size(102, 16);
            this.chbDistanctWords.TabIndex = 4;
            this.chbDistanctWords.Text = "DistanctWords";
            this.chbDistanctWords.UseVisualStyleBackColor = true;
            // 
            // chbAppend
            // 
            this.chbAppend.AutoSize = true;
            this.chbAppend.Checked = true;
            this.chbAppend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAppend.Location = new System.Drawing.Point(26, 62);
            this.chbAppend.Name = "chbAppend";
            this.chbAppend.Size = new System.Drawing.Size(60, 16);
            this.chbAppend.TabIndex = 3;
            this.chbAppend.Text = "Append";
            this.chbAppend.UseVisualStyleBackColor = true;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(212, 58);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(212, 20);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbbDisk
            // 
            this.cbbDisk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDisk.FormattingEnabled = true;
            this.cbbDisk.Location = new System.Drawing.Point(26, 20);
            this.cbbDisk.Name = "cbbDisk";
            this.cbbDisk.Size = new System.Drawing.Size(121, 20);
            this.cbbDisk.TabIndex = 0;
            // 
            // bwMain
            // 
            this.bwMain.WorkerReportsProgress = true;
            this.bwMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwMain_DoWork);
            this.bwMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwMain_RunWorkerCompleted);
            this.bwMain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwMain_ProgressChanged);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbMain});
            this.ssMain.Location = new System.Drawing.Point(133, 342);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(369, 22);
            this.ssMain.TabIndex = 2;
            this.ssMain.Text = "statusStrip1";
            this.ssMain.Visible = false;
            // 
            // pbMain
            // 
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(300, 16);
            this.pbMain.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 441);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.gbxMain);
            this.Controls.Add(this.lbMain);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "To E-Learning";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ListBox lbMain;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.ComboBox cbbDisk;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chbAppend;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.CheckBox chbDistanctWords;
        private System.Windows.Forms.Button btnAddToDB;
        private System.ComponentModel.BackgroundWorker bwMain;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripProgressBar pbMain;
    }
}
