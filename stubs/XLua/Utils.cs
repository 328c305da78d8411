// Working replacement for xLua's runtime (XLua.Utils): the registration calls of the generated wrappers.
// BeginObjectRegister leaves the metatable, methods, getters and setters at -4..-1; BeginClassRegister
// leaves the class table, its metatable, static getters and static setters at -4..-1.
using System;
using XLua.LuaDLL;

namespace XLua
{
    public static class Utils
    {
        public const int OBJ_META_IDX = -4;
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;
        public const int CLS_META_IDX = -3;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;

        /// <summary>
        /// This stub ignores translator and type_id and always creates a new metatable, whereas
        /// xLua's BeginObjectRegister fetches the metatable already registered for the type
        /// (looking up the id when type_id is -1).
        /// </summary>
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            s.CreateTable(0, meta_count + 4);
            s.CreateTable(0, method_count);
            s.CreateTable(0, getter_count);
            s.CreateTable(0, setter_count);
        }

        /// <summary>
        /// Only L and type reach the translator here, so the indexer and base_type arguments are
        /// ignored, while xLua's EndObjectRegister uses them to build __index and __newindex.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            translator.EndObjectRegister(L, type);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            int table = s.AbsIndex(idx);
            LuaDLL.Lua.lua_pushstring(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, func);
            s.RawSet(table);
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            s.CreateTable(0, class_field_count);
            s.CreateTable(0, 3);
            if (creator != null)
            {
                LuaDLL.Lua.lua_pushstring(L, "__call");
                ObjectTranslatorPool.Instance.Find(L).PushFunction(L, creator);
                s.RawSet(-3);
            }
            s.CreateTable(0, static_getter_count);
            s.CreateTable(0, static_setter_count);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            translator.EndClassRegister(L, type);
        }
    }
}
