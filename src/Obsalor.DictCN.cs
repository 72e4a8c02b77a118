using System;
using System.Configuration;
using System.Xml;

namespace Obsalor.DictCN {
    /// <summary>
    /// The online English-Chinese dictionary, at the query address of the setting DictCN.
    /// </summary>
    public static class Dictionary {
        /// <summary>
        /// The word's Chinese meaning: the text of def in the answer
        /// &lt;dict&gt;&lt;key&gt;word&lt;/key&gt;&lt;def&gt;meaning&lt;/def&gt;&lt;/dict&gt;, or an empty
        /// string when the dictionary lacks the word.
        /// </summary>
        public static string GetChinese(string word) {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigurationManager.AppSettings["DictCN"] + Uri.EscapeDataString(word));
            XmlNode def = doc.SelectSingleNode("/dict/def");
            return def == null ? "" : def.InnerText;
        }
    }
}
