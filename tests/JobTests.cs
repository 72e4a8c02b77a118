/*
 * Runs the form's start-up and error paths, the dictionary lookup, and the copy and database jobs
 * against fresh files. The constructor creates a temporary directory with a WuLong folder, makes
 * it the process's working directory and writes A.txt. Dispose restores the old directory and
 * deletes the new one, so relative paths such as NewWord.txt land inside it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Obsalor.BLL;
using Obsalor.DictCN;
using Obsalor.FileManageLib;
using Xunit;

// The tests change the working directory, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ToE_Learning.Tests {
    /// <summary>
    /// The form's jobs, each in a new working directory whose WuLong folder holds A.txt. The
    /// dictionary stand-in (stubs/DictService.cs) must be running with WuLong/Sample.txt.
    /// </summary>
    public class JobTests : IDisposable {
        private readonly string home = Environment.CurrentDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public JobTests() {
            Directory.CreateDirectory(Path.Combine(dir, "WuLong"));
            Environment.CurrentDirectory = dir;
            // A blank line and a repeated apple make WuLongFile yield three entries: apple, book,
            // apple.
            File.WriteAllText(Path.Combine("WuLong", "A.txt"), "apple\tn.\t苹果\n\nbook\tn.\t书\napple\tn.\t苹果\n");
        }

        public void Dispose() {
            Environment.CurrentDirectory = home;
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartListsTheWordFilesAndSelectsTheFirst() {
            File.WriteAllText(Path.Combine("WuLong", "B.txt"), "read\tv.\t读\n");
            using (frmMain form = new frmMain()) {
                form.Show();
                ListBox list = (ListBox)form.Controls["lbMain"];
                // Items are compared in order by their ToString text, so the list must show bare
                // file names sorted with A before B.
                Assert.Equal(new[] { "A.txt", "B.txt" }, list.Items.Cast<object>().Select(item => item.ToString()));
                Assert.Equal(0, list.SelectedIndex);
            }
        }

        [Fact]
        public void WithNoWordFilesTheFormStartsAndCopyAndAddToDBShowAnError() {
            File.Delete(Path.Combine("WuLong", "A.txt"));
            using (frmMain form = new frmMain()) {
                form.Show();
                ((ComboBox)form.Controls.Find("cbbDisk", true)[0]).Items.Add(dir + "/");
                // MessageAfterClick gives null when no box appears, so each button must show a
                // modal box captioned Error.
                Assert.Equal("Error", MessageAfterClick((Button)form.Controls.Find("btnCopy", true)[0]));
                Assert.Equal("Error", MessageAfterClick((Button)form.Controls.Find("btnAddToDB", true)[0]));
            }
        }

        /// <summary>
        /// Clicks the button, waits up to ten seconds for a message box, closes it and gives its caption.
        /// </summary>
        private static string MessageAfterClick(Button button) {
            string caption = null;
            // WinForms timers tick from the message loop, including the modal box's own loop that
            // runs while PerformClick is still inside the click handler.
            Timer timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += delegate {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (box != null) {
                    caption = box.Text;
                    box.Close();
                }
            };
            button.PerformClick();
            // If the click returns before a box opens, pumping messages here lets the timer keep
            // ticking; 1000 rounds of 10 ms give the ten seconds.
            for (int i = 0; caption == null && i < 1000; i++) {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            timer.Dispose();
            return caption;
        }

        [Fact]
        public void GetChineseGivesTheMeaningOrAnEmptyString() {
            Assert.Equal("n. 苹果", Dictionary.GetChinese("apple"));
            Assert.Equal("", Dictionary.GetChinese("no such word"));
        }

        [Fact]
        public void CopyAppendsOrReplacesAndLeavesOutRepeatedWords() {
            File.WriteAllText("NewWord.txt", "book\tn.\told\n");
            WuLongFile file = new WuLongFilesColletion().Files[0].OpenFile();

            // NewWord.txt already holds book, so only the first apple is appended after the old
            // line; the second apple is already in the set.
            file.SaveAsELearningFile("NewWord.txt", true, true);
            Assert.Equal(new[] { "book\tn.\told", "apple\tn.\t苹果" }, File.ReadAllLines("NewWord.txt"));

            // Rewriting with an empty set keeps apple and book once each.
            file.SaveAsELearningFile("NewWord.txt", false, true);
            Assert.Equal(new[] { "apple\tn.\t苹果", "book\tn.\t书" }, File.ReadAllLines("NewWord.txt"));

            // Without distinctWords all three entries are written.
            file.SaveAsELearningFile("NewWord.txt", false, false);
            Assert.Equal(3, File.ReadAllLines("NewWord.txt").Length);
        }

        [Fact]
        public void AddToDBStoresEachEntry() {
            WuLongFile file = new WuLongFilesColletion().Files[0].OpenFile();
            TWORDS bll = new TWORDS();
            foreach (WuLongWord item in file.Items)
                bll.Add(item.Word, item.Type, item.Mean);

            using (SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["ToE_Learning"].ConnectionString)) {
                connection.Open();
                // The expected text lists the rows in insertion order, with the repeated apple
                // twice, as TWORDS has no unique rule.
                SqliteCommand command = new SqliteCommand("SELECT group_concat(WORD || ' ' || TYPE || ' ' || MEAN, '|') FROM TWORDS", connection);
                Assert.Equal("apple n. 苹果|book n. 书|apple n. 苹果", command.ExecuteScalar());
            }
        }
    }
}
