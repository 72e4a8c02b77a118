/*
 * Main window that lists the word files supplied by WuLongFilesColletion and scans the logical
 * drives for the ones holding the target text file. The user picks a file and a drive, then either
 * copies the file's words into that drive's file right away, or loads them into a database. The
 * database load runs on a BackgroundWorker: the click handler prepares the progress bar, the
 * worker fetches the selected file through the UI thread and adds each item while reporting
 * progress, and the completion handler restores the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using Obsalor.FileManageLib;
using Obsalor.DictCN;
using Obsalor.BLL;

namespace ToE_Learning {
    public partial class frmMain : Form {
        /// <summary>
        /// Relative path that is appended to each drive root from GetLogicalDrives, which already
        /// ends in a backslash, for example "C:\" + this path.
        /// </summary>
        private readonly string fileName = @"Private\20003b40\NewWord.txt";
        private WuLongFilesColletion wlFiles = new WuLongFilesColletion();

        public frmMain() {
            InitializeComponent();

            Dictionary.GetChinese("Word");
        }

        private void frmMain_Load(object sender, EventArgs e) {
            lbMain.Items.AddRange(wlFiles.Files.ToArray());
            if (lbMain.Items.Count > 0)
                lbMain.SelectedIndex = 0;

            cbbDisk.Items.AddRange(GetDisks().ToArray());
            if (cbbDisk.Items.Count > 0)
                cbbDisk.SelectedIndex = 0;

            if (lbMain.SelectedItem != null)
                ((WulongTxtInfor)lbMain.SelectedItem).OpenFile();
        }

        #region 文件操作
        /// <summary>
        /// Keeps only the drive roots where the target file already exists, so the drive list can
        /// be empty and callers check Count.
        /// </summary>
        private List<string> GetDisks() {
            List<string> dirs = new List<string>();
            string[] disks = Environment.GetLogicalDrives();
            foreach (string disk in disks) {
                if (File.Exists(disk + fileName)) {
                    dirs.Add(disk);
                }
            }
            return dirs;
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            cbbDisk.Items.Clear();
            cbbDisk.Items.AddRange(GetDisks().ToArray());
            if (cbbDisk.Items.Count > 0)
                cbbDisk.SelectedIndex = 0;
        }

        private void btnCopy_Click(object sender, EventArgs e) {
            // An empty drive list means no drive holds the target file. A null list selection
            // throws inside the try and is shown as an error message.
            if (cbbDisk.Items.Count > 0) {
                try {
                    WuLongFile file = ((WulongTxtInfor)lbMain.SelectedItem).OpenFile();
                    file.SaveAsELearningFile(cbbDisk.SelectedItem.ToString() + fileName, chbAppend.Checked, chbDistanctWords.Checked);
                    MessageBox.Show("Done!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else {
                MessageBox.Show("Disk Not Found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region BW操作
        private void btnAddToDB_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            // The button stays disabled until RunWorkerCompleted, because RunWorkerAsync throws if
            // the worker is already busy.
            btnAddToDB.Enabled = false;
            // Progress runs on a 0 to 1000 scale rather than 0 to 100, and ReportProgress values
            // use the same scale.
            pbMain.Maximum = 1000;
            pbMain.Value = 0;
            ssMain.Visible = true;

            bwMain.RunWorkerAsync();
        }

        private void bwMain_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            AddToDB(worker, e);
        }

        /// <summary>
        /// 存储
        /// </summary>
        private void AddToDB(BackgroundWorker worker, DoWorkEventArgs e) {
            WuLongFile file;
            // On the worker thread InvokeRequired is true, so the selected item is read and opened
            // through Invoke on the UI thread. Exceptions thrown here reach RunWorkerCompleted as
            // e.Error.
            if (!lbMain.InvokeRequired) {
                file = ((WulongTxtInfor)lbMain.SelectedItem).OpenFile();
            } else {
                GetWuLongFile getWuLongFile = delegate() {
                    return ((WulongTxtInfor)lbMain.SelectedItem).OpenFile();
                };

                file = (WuLongFile)lbMain.Invoke(getWuLongFile);
            }

            TWORDS bll = new TWORDS();

            for (int i = 0; i < file.Items.Count; i++) {
                bll.Add(file.Items[i].Word, file.Items[i].Type, file.Items[i].Mean);
                // Progress is i*1000/Count. With 4 items it reports 0, 250, 500 and 750, and the
                // completion handler then fills the bar. With zero items the loop body never runs,
                // so there is no division by zero.
                worker.ReportProgress(i * 1000 / file.Items.Count);
            }
        }

        private void bwMain_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            pbMain.Value = e.ProgressPercentage;
        }

        private void bwMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            pbMain.Value = pbMain.Maximum;

            this.Cursor = Cursors.Default;
            btnAddToDB.Enabled = true;
            ssMain.Visible = false;

            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Done!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
    }

    /// <summary>
    /// Gives Control.Invoke a delegate that returns a value, so AddToDB can get the opened file
    /// back from the UI thread.
    /// </summary>
    delegate WuLongFile GetWuLongFile();
}
