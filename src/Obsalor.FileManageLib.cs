using System;
using System.Collections.Generic;
using System.IO;

namespace Obsalor.FileManageLib {
    /// <summary>
    /// The word files (*.txt) in the folder WuLong of the working directory, by name.
    /// </summary>
    public class WuLongFilesColletion {
        public WuLongFilesColletion() {
            string[] paths = Directory.GetFiles("WuLong", "*.txt");
            Array.Sort(paths, StringComparer.OrdinalIgnoreCase);
            Files = new List<string>(paths).ConvertAll(path => new WulongTxtInfor(path));
        }

        public List<WulongTxtInfor> Files { get; private set; }
    }

    /// <summary>
    /// One word file; a list box shows it by its file name.
    /// </summary>
    public class WulongTxtInfor {
        private readonly string path;

        public WulongTxtInfor(string path) {
            this.path = path;
        }

        public WuLongFile OpenFile() {
            return new WuLongFile(path);
        }

        public override string ToString() {
            return Path.GetFileName(path);
        }
    }

    /// <summary>
    /// The entries of a word file, read from lines "word&lt;TAB&gt;type&lt;TAB&gt;mean"; blank lines
    /// are skipped.
    /// </summary>
    public class WuLongFile {
        public WuLongFile(string path) {
            Items = new List<WuLongWord>();
            foreach (string line in File.ReadAllLines(path)) {
                if (line.Trim().Length == 0)
                    continue;
                string[] fields = line.Split('\t');
                Items.Add(new WuLongWord(fields[0], fields[1], fields[2]));
            }
        }

        public List<WuLongWord> Items { get; private set; }

        /// <summary>
        /// Writes the entries to the phone's word file in the same form. With append the lines
        /// already in the file stay before them; with distinctWords no word is written that the
        /// file (when appending) or the list already holds.
        /// </summary>
        public void SaveAsELearningFile(string path, bool append, bool distinctWords) {
            List<string> lines = new List<string>();
            HashSet<string> words = new HashSet<string>();
            if (append) {
                foreach (string line in File.ReadAllLines(path)) {
                    lines.Add(line);
                    words.Add(line.Split('\t')[0]);
                }
            }

            foreach (WuLongWord item in Items) {
                if (words.Add(item.Word) || !distinctWords)
                    lines.Add(item.Word + "\t" + item.Type + "\t" + item.Mean);
            }
            File.WriteAllLines(path, lines.ToArray());
        }
    }

    /// <summary>
    /// One entry of a word file.
    /// </summary>
    public class WuLongWord {
        public WuLongWord(string word, string type, string mean) {
            Word = word;
            Type = type;
            Mean = mean;
        }

        public string Word { get; private set; }
        public string Type { get; private set; }
        public string Mean { get; private set; }
    }
}
