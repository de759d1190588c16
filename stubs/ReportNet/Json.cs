// Stand-in for the Report.NET report renderer (jp.co.systembase.json), which no package registry
// serves. Json.Read loads a layout file of this stand-in's own plain form:
//   {"title": "...", "globals": ["Key", ...], "fields": ["Col", ...]}
// Written from the callers only; it is not the real library.
using System.Collections;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace jp.co.systembase.json
{
    public static class Json
    {
        /// <summary>
        /// レイアウトファイルを読み込む（ファイルが無いときは例外）
        /// </summary>
        public static Hashtable Read(string path)
        {
            JObject o = JObject.Parse(File.ReadAllText(path, Encoding.UTF8));
            Hashtable design = new Hashtable();
            design["title"] = (string)o["title"] ?? "";
            design["globals"] = o["globals"] == null ? new string[0] : o["globals"].ToObject<string[]>();
            design["fields"] = o["fields"] == null ? new string[0] : o["fields"].ToObject<string[]>();
            return design;
        }
    }
}
