/*
 * Buffers INI edits in memory per file path and writes each file out in a single pass.
 * WriteIniToDic stores values in a static path, section and key tree, and Clear queues whole
 * sections to be wiped. SaveIni then reads the file's current content through IniFile, drops the
 * queued sections, overlays the buffered values and rewrites the whole file. Both dictionaries are
 * static and shared by every caller. Buffered values are not removed after a save, so each later
 * SaveIni of the same path writes them again.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Common
{
    public class ComSaveIni
    {
        /// <summary>
        /// Pending values keyed by file path, then section, then key. SaveIni never empties it, so
        /// a value stored here is reapplied on every later save of that path.
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicPathAndContent = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
        /// <summary>
        /// Section names queued by Clear for each file path; SaveIni applies the list for the path
        /// it saves and then empties it.
        /// </summary>
        private static Dictionary<string, List<string>> _dicClear = new Dictionary<string, List<string>>();

        /// <summary>
        /// Creates missing path and section levels on demand and overwrites an existing key, so the
        /// last call for the same path, section and key wins. The default comparer is ordinal and
        /// case-sensitive, so "Key" and "key" become separate entries.
        /// </summary>
        public static void WriteIniToDic(string path, string app, string key, string value)
        {
            // The field is public and may have been set to null from outside, so it is rebuilt
            // empty before use.
            if (dicPathAndContent == null)
            {
                dicPathAndContent = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
            }
            if (dicPathAndContent.ContainsKey(path))
            {
                if (dicPathAndContent[path].ContainsKey(app))
                {
                    if (dicPathAndContent[path][app].ContainsKey(key))
                    {
                        dicPathAndContent[path][app][key] = value;
                    }
                    else
                    {
                        dicPathAndContent[path][app].Add(key, value);
                    }
                }
                else
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add(key, value);
                    dicPathAndContent[path].Add(app, dic);
                }
            }
            else
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(key, value);

                Dictionary<string, Dictionary<string, string>> dicpair = new Dictionary<string, Dictionary<string, string>>();
                dicpair.Add(app, dic);

                dicPathAndContent.Add(path, dicpair);
            }
        }

        /// <summary>
        /// Only records the request; the file is untouched until SaveIni runs for the same path.
        /// Queuing one section twice adds a duplicate name, which Remove then finds absent and
        /// ignores.
        /// </summary>
        public static void Clear(string path,string app)
        {
            if (!(_dicClear.ContainsKey(path)))
            {
                _dicClear[path] = new List<string>();
            }

            _dicClear[path].Add(app);
        }
        /// <summary>
        /// Does nothing unless something was buffered for strPath, and in that case queued clears
        /// also stay pending. Clearing runs before the merge, so a cleared section that also has
        /// buffered values comes back holding only those values. Sections whose names contain a
        /// listNoSection entry are never read from disk, so they vanish from the rewritten file
        /// unless they were buffered.
        /// </summary>
        public static void SaveIni(string strPath, List<string> listNoSection = null)
        {
            if (dicPathAndContent.ContainsKey(strPath))
            {
                Dictionary<string, Dictionary<string, string>> pair = dicPathAndContent[strPath];
                Dictionary<string, Dictionary<string, string>> dicContains = GetIniInfo(strPath, listNoSection);
                if(_dicClear.ContainsKey(strPath))
                {
                    // Queued sections are dropped by whole name, so clearing "Ch1" keeps "Ch10".
                    foreach (string app in _dicClear[strPath])
                    {
                        dicContains.Remove(app);
                    }
                }
                UpdateMergeIni(pair, dicContains);

                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, Dictionary<string, string>> pair1 in dicContains)
                {
                    sb.AppendFormat("[{0}]\r\n", pair1.Key);
                    foreach (KeyValuePair<string, string> pair2 in pair1.Value)
                    {
                        // Keys whose value is null, empty or whitespace are left out, so buffering
                        // a blank value for a key drops that key from the file.
                        if (!string.IsNullOrWhiteSpace(pair2.Value))
                        {
                            sb.AppendFormat("{0}={1}\r\n", pair2.Key, pair2.Value);
                        }
                    }
                }
                // FileMode.Create replaces the whole file, which is written as UTF-16
                // (Encoding.Unicode); only what dicContains holds is written back.
                using (FileStream fs = new FileStream(strPath, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.Unicode))
                    {
                        sw.Write(sb.ToString());
                        sw.Flush();
                    }
                }

                // Queued clears apply once; emptying the list here keeps them from wiping sections
                // that later calls write again.
                if(_dicClear.ContainsKey(strPath))
                {
                    _dicClear[strPath].Clear();
                }
            }
        }

        /// <summary>
        /// Overlays dicIni onto HistoryIni in place. Buffered keys replace or add to keys from the
        /// file, and a section missing from the file is inserted as the same dictionary object, not
        /// a copy. Example: file [A] x=1,y=2 and buffer [A] y=5 give [A] x=1,y=5.
        /// </summary>
        private static void UpdateMergeIni(Dictionary<string, Dictionary<string, string>> dicIni, Dictionary<string, Dictionary<string, string>> HistoryIni)
        {
            foreach (KeyValuePair<string, Dictionary<string, string>> pair in dicIni)
            {
                //如果包含[section]
                if (HistoryIni.ContainsKey(pair.Key))
                {
                    Dictionary<string, string> dicValue = HistoryIni[pair.Key];
                    foreach (KeyValuePair<string, string> pair1 in pair.Value)
                    {
                        if (dicValue.ContainsKey(pair1.Key))
                        {
                            dicValue[pair1.Key] = pair1.Value;
                        }
                        else
                        {
                            dicValue.Add(pair1.Key, pair1.Value);
                        }
                    }
                }
                else
                {
                    HistoryIni.Add(pair.Key, pair.Value);
                }
            }
        }

        /// <summary>
        /// Returns an empty tree when the file does not exist, so a first save writes only buffered
        /// content. Each value is read through IniFile.Read with an empty default and 4096 as its
        /// size argument.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> GetIniInfo(string strPath,List<string> listNoSection = null)
        {
            Dictionary<string, Dictionary<string, string>> dicIni = new Dictionary<string, Dictionary<string, string>>();

            if (!File.Exists(strPath))
            {
                return dicIni;
            }

            foreach (string section in IniFile.GetAllSectionNames(strPath))
            {
                if(IsPresenceNoSection(section,listNoSection) == false)
                {
                    List<string> listKey = IniFile.ReadAllKeys(strPath, section);
                    Dictionary<string, string> dicKeyValue = new Dictionary<string, string>();
                    foreach (string keyname in listKey)
                    {
                        string strValue = IniFile.Read(strPath, section, keyname, "", 4096);
                        dicKeyValue.Add(keyname, strValue);
                    }
                    dicIni.Add(section, dicKeyValue);
                }
            }

            return dicIni;
        }

        /// <summary>
        /// Matches by substring, not by whole name: an entry "Ch" excludes both "Ch1" and "Batch".
        /// A null list excludes nothing.
        /// </summary>
        private static bool IsPresenceNoSection(string section, List<string> listNoSection)
        {
            if (listNoSection != null)
            {
                foreach (string str in listNoSection)
                {
                    if (section.IndexOf(str) != -1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
