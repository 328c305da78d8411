/*
 * Makes a WelneNex.EZDatabase usable from Lua through xLua. __Register fills an instance method
 * table, a getter table and a setter table for database objects, then a class table holding two
 * static string helpers and a constructor hook. Every callback has the same shape: find the
 * ObjectTranslator for the state, read fixed stack positions, call the C# member, push the result,
 * and return how many values were pushed. Only the constructor and SaveData look at the argument
 * count; the other callbacks read their positions unchecked, so a missing string argument arrives
 * as null. The typed readers GetInt through GetBool are static extension functions, but they are
 * registered beside the instance methods, so Lua calls them on a database object like any other
 * method.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for WelneNex.EZDatabase. Each entry point reads its arguments from the Lua
    /// stack. Instance calls find the database at index 1. Any C# exception is turned into a Lua
    /// error.
    /// </summary>
    public class WelneNexEZDatabaseWrap 
    {
		/// <summary>
		/// The Begin/End pairs bracket the registrations. Each RegisterFunc writes into a table
		/// that the preceding Begin call left at a fixed negative stack offset, so nothing else may
		/// be pushed between them or the offsets would point at the wrong tables.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(WelneNex.EZDatabase);
            // The counts are sizes for the tables: no extra metamethods, 19 methods, 4 getters and
            // 1 setter. They match the registrations below, so keep them in step when adding or
            // removing a member.
            Utils.BeginObjectRegister(type, L, translator, 0, 19, 4, 1, -1);
            // Index -3 is the method table; -2 (getters) and -1 (setters) are used further down,
            // which is why cacheSize is registered twice with different offsets.
            Utils.RegisterFunc(L, -3, "Add", _m_Add);
            Utils.RegisterFunc(L, -3, "Set", _m_Set);
            Utils.RegisterFunc(L, -3, "Del", _m_Del);
            Utils.RegisterFunc(L, -3, "Get", _m_Get);
            Utils.RegisterFunc(L, -3, "IsExist", _m_IsExist);
            Utils.RegisterFunc(L, -3, "IsEmpty", _m_IsEmpty);
            Utils.RegisterFunc(L, -3, "SaveData", _m_SaveData);
            Utils.RegisterFunc(L, -3, "LoadData", _m_LoadData);
            Utils.RegisterFunc(L, -3, "LoadDataFromFile", _m_LoadDataFromFile);
            Utils.RegisterFunc(L, -3, "LoadDataFromString", _m_LoadDataFromString);
            Utils.RegisterFunc(L, -3, "LoadDataFromBase64String", _m_LoadDataFromBase64String);
            Utils.RegisterFunc(L, -3, "GetDataString", _m_GetDataString);
            Utils.RegisterFunc(L, -3, "GetDataBase64String", _m_GetDataBase64String);
            Utils.RegisterFunc(L, -3, "GetInt", _m_GetInt);
            Utils.RegisterFunc(L, -3, "GetLong", _m_GetLong);
            Utils.RegisterFunc(L, -3, "GetSingle", _m_GetSingle);
            Utils.RegisterFunc(L, -3, "GetDouble", _m_GetDouble);
            Utils.RegisterFunc(L, -3, "GetString", _m_GetString);
            Utils.RegisterFunc(L, -3, "GetBool", _m_GetBool);
            // Getters run on field reads such as db.MainDirPath. These three paths get no setter
            // entry, only cacheSize does.
            Utils.RegisterFunc(L, -2, "MainDirPath", get_MainDirPath);
            Utils.RegisterFunc(L, -2, "IndexFilePath", get_IndexFilePath);
            Utils.RegisterFunc(L, -2, "CacheFilePath", get_CacheFilePath);
            Utils.RegisterFunc(L, -2, "cacheSize", get_cacheSize);
            // Writing db.cacheSize = n from Lua lands in set_cacheSize; reading it goes through
            // the getter registered just above.
            Utils.RegisterFunc(L, -1, "cacheSize", set_cacheSize);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
            // The 3 sizes the class table, one more than the two static functions added here;
            // __CreateInstance becomes what runs when Lua calls the type itself.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            // Static functions go into the class table at -4, so Lua calls them with a dot, as
            // WelneNex.EZDatabase.ToBase64String(s), not on an instance.
            Utils.RegisterFunc(L, -4, "ToBase64String", _m_ToBase64String_xlua_st_);
            Utils.RegisterFunc(L, -4, "FromBase64String", _m_FromBase64String_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
        /// <summary>
        /// Runs when Lua calls the type as a function, and the class table itself is then the first
        /// stack value. A count of exactly 1 therefore means no arguments: WelneNex.EZDatabase()
        /// builds a new database, while WelneNex.EZDatabase("x") sees a count of 2 and falls
        /// through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int count = LuaAPI.lua_gettop(L);
                if(count == 1)
                {
                    WelneNex.EZDatabase gen_ret = new WelneNex.EZDatabase();
                    // Push hands Lua a reference to the new object, and returning 1 tells Lua that
                    // one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } 
            catch(System.Exception gen_e) 
            {
                // The concatenation calls the exception's ToString, so the Lua message carries the
                // exception type, its message and the stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZDatabase constructor!");
        }
                
        /// <summary>
        /// Lua form is db:Add(key, defaultValue, dataPath). The colon puts db at index 1; calling
        /// with a dot instead shifts every argument down by one position.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Add(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If index 1 holds a C# object of another type, the cast throws
                // InvalidCastException, which the catch turns into a Lua error rather than letting
                // it cross into Lua.
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                // lua_tostring also accepts a number and converts it, so db:Add(5, v) uses the key
                // "5"; nil or an absent argument gives null.
                string _key = LuaAPI.lua_tostring(L, 2);
                // Typed as object, so the translator chooses the C# form from the Lua value
                // itself; for example a Lua string arrives as a string.
                object _defaultValue = translator.GetObject(L, 3, typeof(object));
                // dataPath is read as object rather than string, so any Lua value passes here,
                // unlike SaveData, which only accepts nil or a string for its path.
                object _dataPath = translator.GetObject(L, 4, typeof(object));
                
                bool gen_ret = obj.Add( _key, _defaultValue, _dataPath );
                LuaAPI.lua_pushboolean(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only after the push inside try has succeeded; a caught exception has already
            // returned through luaL_error.
            return 1;
        }
        
        
        /// <summary>
        /// Same stack layout as Add, db:Set(key, value, dataPath), and Set's boolean result is
        /// pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Set(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _key = LuaAPI.lua_tostring(L, 2);
                object _value = translator.GetObject(L, 3, typeof(object));
                object _dataPath = translator.GetObject(L, 4, typeof(object));
                
                bool gen_ret = obj.Set( _key, _value, _dataPath );
                LuaAPI.lua_pushboolean(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// db:Del(key, dataPath) takes one argument fewer than Add and Set, so dataPath sits at
        /// index 3 here, not 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Del(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _key = LuaAPI.lua_tostring(L, 2);
                object _dataPath = translator.GetObject(L, 3, typeof(object));
                
                bool gen_ret = obj.Del( _key, _dataPath );
                LuaAPI.lua_pushboolean(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// db:Get(key, defaultValue, dataPath) takes the default second; the typed readers further
        /// down take it last, after the path.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Get(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _key = LuaAPI.lua_tostring(L, 2);
                object _defaultValue = translator.GetObject(L, 3, typeof(object));
                object _dataPath = translator.GetObject(L, 4, typeof(object));
                
                object gen_ret = obj.Get( _key, _defaultValue, _dataPath );
                // Get's result is typed only as object, so PushAny picks the Lua representation
                // from the runtime type of whatever came back.
                translator.PushAny(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// db:IsExist(key) takes just the key, with no data path.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsExist(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _key = LuaAPI.lua_tostring(L, 2);
                
                bool gen_ret = obj.IsExist( _key );
                LuaAPI.lua_pushboolean(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// db:IsEmpty(path) reads a path, not a key, at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsEmpty(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _path = LuaAPI.lua_tostring(L, 2);
                
                bool gen_ret = obj.IsEmpty( _path );
                LuaAPI.lua_pushboolean(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// SaveData has two C# overloads, and this callback counts the arguments to choose between
        /// them.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SaveData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // db:SaveData() leaves only db on the stack and calls the parameterless overload,
                // which returns nothing, hence 0 Lua results.
                if(gen_param_count == 1)
                {
                    
                    obj.SaveData(  );
                    
                    return 0;
                }
                // A second argument must be nil or a string: db:SaveData("p") and db:SaveData(nil)
                // reach the overload that returns bool, while db:SaveData(5) is a number, fails
                // both checks and ends at the invalid-arguments error below.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
                {
                    string _dataPath = LuaAPI.lua_tostring(L, 2);
                    
                    bool gen_ret = obj.SaveData( _dataPath );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any other shape, such as three arguments or a non-string second
            // argument.
            return LuaAPI.luaL_error(L, "invalid arguments to WelneNex.EZDatabase.SaveData!");
        }
        
        
        /// <summary>
        /// db:LoadData(dataPath) takes one path string and pushes the returned WelneNex.DBData
        /// through the translator as an object reference.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _dataPath = LuaAPI.lua_tostring(L, 2);
                
                    WelneNex.DBData gen_ret = obj.LoadData( _dataPath );
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Same layout as LoadData, but calls LoadDataFromFile; both take a single path string at
        /// index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadDataFromFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _dataPath = LuaAPI.lua_tostring(L, 2);
                
                    WelneNex.DBData gen_ret = obj.LoadDataFromFile( _dataPath );
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Static helper: no database object is involved, so the input string sits at index 1,
        /// because a dot call passes no self.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToBase64String_xlua_st_(System.IntPtr L)
        {
            try {
                
                {
                    string _s = LuaAPI.lua_tostring(L, 1);
                    
                        string gen_ret = WelneNex.EZDatabase.ToBase64String( _s );
                        // The string result goes back to Lua as a Lua string, one return value.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors ToBase64String for FromBase64String: a string in at index 1 and a string out.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FromBase64String_xlua_st_(System.IntPtr L)
        {
            try {
                
                {
                    string _s = LuaAPI.lua_tostring(L, 1);
                    
                        string gen_ret = WelneNex.EZDatabase.FromBase64String( _s );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
                
        /// <summary>
        /// db:LoadDataFromString(str, path) takes the data text at index 2 and a path at index 3;
        /// an omitted path reaches the method as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadDataFromString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _str = LuaAPI.lua_tostring(L, 2);
                string _path = LuaAPI.lua_tostring(L, 3);
                
                    WelneNex.DBData gen_ret = obj.LoadDataFromString( _str, _path );
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Same layout as LoadDataFromString, handing both strings to LoadDataFromBase64String.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadDataFromBase64String(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _str = LuaAPI.lua_tostring(L, 2);
                string _path = LuaAPI.lua_tostring(L, 3);
                
                    WelneNex.DBData gen_ret = obj.LoadDataFromBase64String( _str, _path );
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// db:GetDataString(path) pushes the returned string; GetDataBase64String below has the
        /// same layout.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetDataString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _path = LuaAPI.lua_tostring(L, 2);
                
                    string gen_ret = obj.GetDataString( _path );
                    LuaAPI.lua_pushstring(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetDataBase64String(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase obj = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                string _path = LuaAPI.lua_tostring(L, 2);
                
                    string gen_ret = obj.GetDataBase64String( _path );
                    LuaAPI.lua_pushstring(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Lua calls this as db:GetInt(key, path, defaultValue), but the work is done by the static
        /// ExtensionFunctions.GetInt, which receives the database as its first argument. The
        /// default comes last here, unlike Get, where it comes second.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetInt(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    // The local is named _dictionary, but it is the same database object at index
                    // 1 that the instance methods read as obj.
                    WelneNex.EZDatabase _dictionary = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                    string _key = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    object _defaultValue = translator.GetObject(L, 4, typeof(object));
                    
                        int gen_ret = WelneNex.XLuaExtension.ExtensionFunctions.GetInt( _dictionary, _key, _path, _defaultValue );
                        // xlua_pushinteger pushes the int result as a Lua integer.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same argument order as GetInt; the long result is pushed with lua_pushint64 rather than
        /// the int push GetInt uses.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetLong(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    WelneNex.EZDatabase _dictionary = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                    string _key = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    object _defaultValue = translator.GetObject(L, 4, typeof(object));
                    
                        long gen_ret = WelneNex.XLuaExtension.ExtensionFunctions.GetLong( _dictionary, _key, _path, _defaultValue );
                        LuaAPI.lua_pushint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// GetSingle returns a float that lua_pushnumber widens to a double, so a stored 0.1f
        /// reaches Lua as 0.100000001490116..., not 0.1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSingle(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    WelneNex.EZDatabase _dictionary = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                    string _key = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    object _defaultValue = translator.GetObject(L, 4, typeof(object));
                    
                        float gen_ret = WelneNex.XLuaExtension.ExtensionFunctions.GetSingle( _dictionary, _key, _path, _defaultValue );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// GetDouble's result is already a double and is pushed without any conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetDouble(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    WelneNex.EZDatabase _dictionary = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                    string _key = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    object _defaultValue = translator.GetObject(L, 4, typeof(object));
                    
                        double gen_ret = WelneNex.XLuaExtension.ExtensionFunctions.GetDouble( _dictionary, _key, _path, _defaultValue );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same layout as the other typed readers, with the string result pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    WelneNex.EZDatabase _dictionary = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                    string _key = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    object _defaultValue = translator.GetObject(L, 4, typeof(object));
                    
                        string gen_ret = WelneNex.XLuaExtension.ExtensionFunctions.GetString( _dictionary, _key, _path, _defaultValue );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same layout again; the bool result becomes a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetBool(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    WelneNex.EZDatabase _dictionary = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                    string _key = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    object _defaultValue = translator.GetObject(L, 4, typeof(object));
                    
                        bool gen_ret = WelneNex.XLuaExtension.ExtensionFunctions.GetBool( _dictionary, _key, _path, _defaultValue );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Field getter: reading db.MainDirPath puts db at index 1, and the property value is
        /// pushed as a string. IndexFilePath and CacheFilePath below work the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_MainDirPath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase gen_to_be_invoked = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.MainDirPath);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_IndexFilePath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase gen_to_be_invoked = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.IndexFilePath);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_CacheFilePath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase gen_to_be_invoked = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.CacheFilePath);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// cacheSize is read out as a Lua integer through xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_cacheSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase gen_to_be_invoked = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.cacheSize);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// For db.cacheSize = n the setter receives db at index 1 and n at index 2. The value is
        /// cast to int before it is assigned, and 0 is returned because an assignment yields no Lua
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_cacheSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                WelneNex.EZDatabase gen_to_be_invoked = (WelneNex.EZDatabase)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cacheSize = (int)LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
