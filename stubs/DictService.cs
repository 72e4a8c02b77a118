// Stand-in for the online dictionary service that Obsalor.DictCN.Dictionary asks, which can't be
// reached from here. It listens at the address of the setting DictCN in src/App.config and
// answers GET /?q=word with <dict><key>word</key><def>type mean</def></dict>, taken from the word
// files (word<TAB>type<TAB>mean) named on its command line; a word they lack gets no def.
// Build: mcs -out:stubs/DictService.exe stubs/DictService.cs
// Run:   mono stubs/DictService.exe WuLong/Sample.txt
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

static class DictService {
    static void Main(string[] files) {
        Dictionary<string, string> defs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (string file in files) {
            foreach (string line in File.ReadAllLines(file)) {
                string[] fields = line.Split('\t');
                if (fields.Length >= 3)
                    defs[fields[0]] = fields[1] + " " + fields[2];
            }
        }

        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8765/");
        listener.Start();
        while (true) {
            HttpListenerContext context = listener.GetContext();
            string word = context.Request.QueryString["q"] ?? "";
            string def;
            string xml = "<dict><key>" + SecurityElement.Escape(word) + "</key>"
                + (defs.TryGetValue(word, out def) ? "<def>" + SecurityElement.Escape(def) + "</def>" : "") + "</dict>";
            byte[] body = Encoding.UTF8.GetBytes(xml);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
