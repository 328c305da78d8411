using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace WelneNex
{
    /// <summary>
    /// One set of key/value pairs of the database, kept under a data path.
    /// </summary>
    public class DBData
    {
        internal bool m_Changed;

        internal DBData(string path, Dictionary<string, object> data)
        {
            this.path = path;
            this.data = data;
        }

        public string path { get; private set; }

        public Dictionary<string, object> data { get; private set; }
    }

    /// <summary>
    /// A small key/value database in a folder under Application.persistentDataPath. Each data path has
    /// its own set, in a file of its own; a null path means the main set. At most cacheSize sets stay in
    /// memory: a set pushed out is saved first when it changed.
    /// </summary>
    public class EZDatabase
    {
        #region Field
        private const string MainSet = "";

        private readonly Dictionary<string, DBData> m_Sets = new Dictionary<string, DBData>();
        // Least recently used first.
        private readonly List<string> m_Used = new List<string>();
        private Dictionary<string, string> m_Index;

        public int cacheSize = 8;

        public EZDatabase()
        {
            Directory.CreateDirectory(MainDirPath);
            m_Index = File.Exists(IndexFilePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(IndexFilePath))
                : new Dictionary<string, string>();
        }

        public string MainDirPath { get { return Path.Combine(Application.persistentDataPath, "EZDatabase"); } }

        /// <summary>
        /// The index: which file in MainDirPath holds the set of each data path.
        /// </summary>
        public string IndexFilePath { get { return Path.Combine(MainDirPath, "index.json"); } }

        /// <summary>
        /// The file of the main set, the values kept without a data path.
        /// </summary>
        public string CacheFilePath { get { return Path.Combine(MainDirPath, "cache.json"); } }
        #endregion

        #region Method
        public bool Add(string key, object defaultValue, object dataPath)
        {
            DBData set = Find(PathOf(dataPath), true);
            if (set.data.ContainsKey(key)) return false;
            set.data[key] = defaultValue;
            set.m_Changed = true;
            return true;
        }

        public bool Set(string key, object value, object dataPath)
        {
            DBData set = Find(PathOf(dataPath), true);
            set.data[key] = value;
            set.m_Changed = true;
            return true;
        }

        public bool Del(string key, object dataPath)
        {
            DBData set = Find(PathOf(dataPath), false);
            if (set == null || !set.data.Remove(key)) return false;
            set.m_Changed = true;
            return true;
        }

        public object Get(string key, object defaultValue, object dataPath)
        {
            DBData set = Find(PathOf(dataPath), false);
            return set != null && set.data.TryGetValue(key, out object value) ? value : defaultValue;
        }

        public bool IsExist(string key)
        {
            DBData set = Find(MainSet, false);
            return set != null && set.data.ContainsKey(key);
        }

        public bool IsEmpty(string path)
        {
            DBData set = Find(PathOf(path), false);
            return set == null || set.data.Count == 0;
        }

        /// <summary>
        /// Writes every set in memory that changed.
        /// </summary>
        public void SaveData()
        {
            foreach (DBData set in m_Sets.Values.ToList()) Write(set);
        }

        /// <summary>
        /// Writes the set of one path; false when there is no such set in memory.
        /// </summary>
        public bool SaveData(string dataPath)
        {
            if (!m_Sets.TryGetValue(PathOf(dataPath), out DBData set)) return false;
            Write(set);
            return true;
        }

        /// <summary>
        /// The set of a path, from memory or from its file; null when there is neither.
        /// </summary>
        public DBData LoadData(string dataPath)
        {
            return Find(PathOf(dataPath), false);
        }

        /// <summary>
        /// Reads the set of a path from its file again, dropping what changed in memory; null without a file.
        /// </summary>
        public DBData LoadDataFromFile(string dataPath)
        {
            return ReadFile(PathOf(dataPath));
        }

        /// <summary>
        /// Makes the set of a path from a JSON object, as GetDataString gives it.
        /// </summary>
        public DBData LoadDataFromString(string str, string path)
        {
            var set = new DBData(PathOf(path), Parse(str));
            set.m_Changed = true;
            return Keep(set);
        }

        public DBData LoadDataFromBase64String(string str, string path)
        {
            return LoadDataFromString(FromBase64String(str), path);
        }

        /// <summary>
        /// The set of a path as a JSON object; null when there is no such set.
        /// </summary>
        public string GetDataString(string path)
        {
            DBData set = Find(PathOf(path), false);
            return set == null ? null : JsonConvert.SerializeObject(set.data);
        }

        public string GetDataBase64String(string path)
        {
            string str = GetDataString(path);
            return str == null ? null : ToBase64String(str);
        }

        public static string ToBase64String(string s)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
        }

        public static string FromBase64String(string s)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }
        #endregion

        #region 内部
        private static string PathOf(object dataPath)
        {
            return dataPath == null ? MainSet : Convert.ToString(dataPath, System.Globalization.CultureInfo.InvariantCulture);
        }

        private DBData Find(string path, bool create)
        {
            if (m_Sets.TryGetValue(path, out DBData set)) return Keep(set);
            DBData read = ReadFile(path);
            if (read != null || !create) return read;
            return Keep(new DBData(path, new Dictionary<string, object>()));
        }

        /// <summary>
        /// The set of a path as its file holds it, kept in memory; null without a file.
        /// </summary>
        private DBData ReadFile(string path)
        {
            string file = FileOf(path, false);
            if (file == null || !File.Exists(file)) return null;
            return Keep(new DBData(path, Parse(File.ReadAllText(file))));
        }

        /// <summary>
        /// Keeps a set in memory; the least recently used sets beyond cacheSize are saved and let go.
        /// </summary>
        private DBData Keep(DBData set)
        {
            m_Sets[set.path] = set;
            m_Used.Remove(set.path);
            m_Used.Add(set.path);
            while (m_Used.Count > Math.Max(1, cacheSize))
            {
                DBData old = m_Sets[m_Used[0]];
                Write(old);
                m_Sets.Remove(old.path);
                m_Used.RemoveAt(0);
            }
            return set;
        }

        private string FileOf(string path, bool create)
        {
            if (path == MainSet) return CacheFilePath;
            if (!m_Index.TryGetValue(path, out string name))
            {
                if (!create) return null;
                name = "data" + m_Index.Count + ".json";
                m_Index[path] = name;
                File.WriteAllText(IndexFilePath, JsonConvert.SerializeObject(m_Index));
            }
            return Path.Combine(MainDirPath, name);
        }

        private void Write(DBData set)
        {
            if (!set.m_Changed) return;
            File.WriteAllText(FileOf(set.path, true), JsonConvert.SerializeObject(set.data));
            set.m_Changed = false;
        }

        /// <summary>
        /// A JSON object of numbers, strings and booleans, as Lua hands them: integers as long.
        /// </summary>
        private static Dictionary<string, object> Parse(string json)
        {
            var data = new Dictionary<string, object>();
            foreach (KeyValuePair<string, JToken> pair in JObject.Parse(json))
                data[pair.Key] = pair.Value.Type == JTokenType.Integer ? (object)pair.Value.Value<long>() : ((JValue)pair.Value).Value;
            return data;
        }
        #endregion
    }
}
