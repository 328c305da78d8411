/*
 * Extension methods on EZDatabase, one per type Lua reads, each forwarding to the generic Read.
 * Read asks the database for the value, passing the default along, and converts it with ChangeType
 * under the invariant culture. If the stored value fails to convert, the default itself is
 * converted instead. A null value gives default(T), such as 0, false or null.
 */
using System;
using System.Globalization;

namespace WelneNex.XLuaExtension
{
    /// <summary>
    /// Typed readers of the database for Lua: the stored value converted to the type, or the default
    /// when the key is absent or the stored value does not convert.
    /// </summary>
    public static class ExtensionFunctions
    {
        public static int GetInt(this EZDatabase db, string key, string path, object defaultValue)
        {
            return Read<int>(db, key, path, defaultValue);
        }

        public static long GetLong(this EZDatabase db, string key, string path, object defaultValue)
        {
            return Read<long>(db, key, path, defaultValue);
        }

        public static float GetSingle(this EZDatabase db, string key, string path, object defaultValue)
        {
            return Read<float>(db, key, path, defaultValue);
        }

        public static double GetDouble(this EZDatabase db, string key, string path, object defaultValue)
        {
            return Read<double>(db, key, path, defaultValue);
        }

        public static string GetString(this EZDatabase db, string key, string path, object defaultValue)
        {
            return Read<string>(db, key, path, defaultValue);
        }

        public static bool GetBool(this EZDatabase db, string key, string path, object defaultValue)
        {
            return Read<bool>(db, key, path, defaultValue);
        }

        private static T Read<T>(EZDatabase db, string key, string path, object defaultValue)
        {
            object value = db.Get(key, defaultValue, path);
            try
            {
                return Convert<T>(value);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                // Only the stored value's conversion is retried: if the default does not convert
                // either, that exception reaches the caller. Example: GetInt with stored "abc" and
                // default 5 throws FormatException first, then returns 5.
                return Convert<T>(defaultValue);
            }
        }

        private static T Convert<T>(object value)
        {
            return value == null ? default(T) : (T)System.Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
