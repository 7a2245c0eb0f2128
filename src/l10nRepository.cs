/*
 * Loads translated UI strings from a text file made of [language] sections holding key|text lines.
 * Lookups fall back to registered defaults and then to the key itself. cfgFileIter supplies the
 * file's trimmed lines one at a time; loadLanguage fills the current table from the matching
 * section, and getLanguages lists every section name. cfgFileName must be set before either read,
 * and defaults are added through addMyDefaults.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ets2Plc
{
    public class l10nRepository
    {
        /// <summary>
        /// Strings of the loaded language, checked first by tx and has.
        /// </summary>
        private Dictionary<string, string> lex;
        /// <summary>
        /// Fallback strings from addMyDefaults; Wipe and loadLanguage leave them in place.
        /// </summary>
        private Dictionary<string, string> lexDefault;
        private string _cfgfname;

        public string languageCode { get; set; }
        public char separator { get; set; }
        public string cfgFileName
        {
            get
            {
                return _cfgfname;
            }
            // Creates the file's folder if needed, and any failure stores an empty name instead.
            // The constructor's "" ends up in the catch, since Path.GetFullPath rejects an empty
            // path.
            set
            {
                try
                {
                    string dir = Path.GetDirectoryName(Path.GetFullPath(value));
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                    _cfgfname = value;
                }
                catch (Exception)
                {
                    _cfgfname = "";
                }
            }
        }

        public l10nRepository()
        {
            separator = '|';
            lex = new Dictionary<string,string>();
            lexDefault = new Dictionary<string, string>();
            cfgFileName = "";
            languageCode = "";
        }
        public int Count()
        {
            return lex.Count;
        }
        public void Wipe()
        {
            lex.Clear();
        }
        public void WipeDefaults()
        {
            lexDefault.Clear();
        }
        /// <summary>
        /// A null argument reloads the stored languageCode, and any other value becomes the new
        /// languageCode. A missing or unreadable file leaves lex as it was, since the iterator then
        /// yields no lines and exceptions are swallowed.
        /// </summary>
        public void loadLanguage(string langCode= null)
        {
            string[] satz;
            bool f = false, fd = false;

            if (langCode == null) 
                langCode = languageCode;
            else
                languageCode = langCode;

            try
            {
                using (cfgFileIter iter = new cfgFileIter(cfgFileName))
                {
                    foreach (string s in iter)
                    {
                        string line = s;
                        string c = s.Length > 0 ? s.Substring(0, 1) : "";
                        switch (c)
                        {
                            case "#":
                            case "":
                                break;
                            case "[":
                                // fd becomes true only at the first header after the wanted
                                // section, and that ends the read once the switch is done.
                                fd = f;
                                line = line.Replace("[", "").Replace("]", "").ToUpper().Trim();
                                f = line == langCode.ToUpper();
                                // Every header but the one ending the wanted section clears lex, so
                                // if the file has no matching section the table ends up empty and
                                // tx falls back to defaults.
                                if (!fd)
                                    lex.Clear();
                                break;
                            default:
                                if (f)
                                {
                                    // A line without a separator gets one appended, so a bare KEY
                                    // maps to an empty string. Split with a count of 2 keeps any
                                    // further separators inside the text.
                                    if (line.IndexOf(separator) < 0)
                                        line += separator;
                                    satz = line.Split(new char[] { separator }, 2);
                                    // Escape pairs become real characters; for example,
                                    // OK|Done\nNow gives key OK and a text with a newline between
                                    // Done and Now.
                                    satz[1] = satz[1].Replace("\\n", "\n");
                                    satz[1] = satz[1].Replace("\\t", "\t");
                                    lex[satz[0].Trim()] = satz[1].Trim();
                                }
                                break;
                        }
                        if (fd)
                            break; // already imported the desired language
                    }
                }
            }
            catch (Exception)
                {}
        }
        /// <summary>
        /// Returns every section header in file order, upper-cased and without brackets. Duplicates
        /// are kept, and the list is empty when the file is missing.
        /// </summary>
        public List<string> getLanguages()
        {
            List<string> langs = new List<string>();
            try
            {
                using (cfgFileIter iter = new cfgFileIter(cfgFileName))
                {
                    foreach (string s in iter)
                    {
                        string c = s.Length > 0 ? s.Substring(0, 1) : "";
                        switch (c)
                        {
                            case "#":
                            case "":
                                break;
                            case "[":
                                langs.Add(s.Replace("[", "").Replace("]", "").ToUpper().Trim());
                                break;
                        }
                    }
                }
            }
            catch (Exception)
                { }
            return langs;
        }
        // look up in language definition
        // if not available, look up in the default language
        // of unsuccessful, return the key
        public string tx(string key)
        {
            if (lex.ContainsKey(key))
                return lex[key];
            else
                if (lexDefault.ContainsKey(key))
                    return lexDefault[key];
                else
                    return key;
        }
        /// <summary>
        /// Returns 0 if the key is in the loaded language, 1 if only a default has it, and -1 if
        /// neither does.
        /// </summary>
        public int has(string key)
        {
            if (lex.ContainsKey(key))
                return 0;
            else
                if (lexDefault.ContainsKey(key))
                    return 1;
                else
                    return -1;
        }
        /// <summary>
        /// Any existing default with the same key is overwritten.
        /// </summary>
        public void addMyDefaults(Dictionary<string, string> myDefs)
        {
            foreach (KeyValuePair<string, string> item in myDefs)
            {
                lexDefault[item.Key] = item.Value;
            }
        }
    }
    /*
     * iteration interface to read the language configuration file
     * format:
     * [LanguageCode]
     * KEYWORD|text with format %s
     * ...
     * [LanguageCode]
     * KEYWORD|text with format %s
     * ...
     * 
     */
    public class cfgFileIter: System.Collections.IEnumerable, System.IDisposable
    {
        private string cfgFileName;
        private TextReader cfgFile;
        private string ls;

        /// <summary>
        /// Opens the file only if it exists; otherwise enumeration yields nothing.
        /// </summary>
        public cfgFileIter(string fn)
        {
            cfgFileName = fn;
            if (File.Exists(cfgFileName))
                cfgFile = new StreamReader(cfgFileName);
            else
                cfgFile = null;
        }
        public void Dispose()
        {
            Close();
        }
        /// <summary>
        /// Yields each line trimmed, then closes and drops the reader, so a second enumeration
        /// yields nothing unless rewind is called first.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            if (cfgFile != null)
            {
                while (cfgFile != null && cfgFile.Peek() >= 0)
                {
                    ls = cfgFile.ReadLine().Trim();
                    yield return ls;
                }
                cfgFile.Close();
                cfgFile = null;
            }
        }
        /// <summary>
        /// Reopens the file from the start; unlike the constructor, it does not check that the file
        /// exists.
        /// </summary>
        public void rewind()
        {
            if (cfgFile != null)
                cfgFile.Close();
            cfgFile = new StreamReader(cfgFileName);
        }
        public void Close()
        {
            if (cfgFile != null)
                cfgFile.Close();
        }
    }

}
