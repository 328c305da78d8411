// Working replacement for xLua's runtime (XLua.LuaDLL): the Lua C API calls that the generated wrappers
// use, forwarded to the KeraLua package. luaL_error does not jump over C# frames: it leaves the message
// on the stack, and the bridge that calls every C# function raises it in Lua when the function returns.
using System;
using System.Text;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        /// <summary>What luaL_error returns, for the wrappers to return.</summary>
        public const int ErrorResult = -1;

        internal static KeraLua.Lua S(IntPtr L) { return KeraLua.Lua.FromIntPtr(L); }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }

        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)(int)S(L).Type(idx); }

        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TNIL; }

        /// <summary>A string, or a number as text (without changing the stack); null otherwise.</summary>
        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] bytes = lua_tobytes(L, idx);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            KeraLua.Lua s = S(L);
            switch (s.Type(idx))
            {
                case KeraLua.LuaType.String:
                    return s.ToBuffer(idx, false);
                case KeraLua.LuaType.Number:
                    s.PushCopy(idx);
                    byte[] text = s.ToBuffer(-1, false);
                    s.Pop(1);
                    return text;
                default:
                    return null;
            }
        }

        public static double lua_tonumber(IntPtr L, int idx) { return S(L).ToNumber(idx); }

        public static bool lua_toboolean(IntPtr L, int idx) { return S(L).ToBoolean(idx); }

        public static int xlua_tointeger(IntPtr L, int idx) { return (int)S(L).ToInteger(idx); }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null) S(L).PushNil();
            else S(L).PushBuffer(Encoding.UTF8.GetBytes(str));
        }

        public static void lua_pushstring(IntPtr L, byte[] str)
        {
            if (str == null) S(L).PushNil();
            else S(L).PushBuffer(str);
        }

        public static void lua_pushboolean(IntPtr L, bool value) { S(L).PushBoolean(value); }

        public static void lua_pushnumber(IntPtr L, double number) { S(L).PushNumber(number); }

        public static void xlua_pushinteger(IntPtr L, int value) { S(L).PushInteger(value); }

        public static void lua_pushint64(IntPtr L, long value) { S(L).PushInteger(value); }

        public static bool xlua_is_eq_str(IntPtr L, int idx, string str)
        {
            return lua_type(L, idx) == LuaTypes.LUA_TSTRING && lua_tostring(L, idx) == str;
        }

        /// <summary>Set by luaL_error until the bridge has raised the error, whatever the function returned.</summary>
        [ThreadStatic]
        internal static bool s_ErrorPending;

        /// <summary>Leaves the message on the stack; when the C# function returns, Lua raises it.</summary>
        public static int luaL_error(IntPtr L, string message)
        {
            lua_pushstring(L, message);
            s_ErrorPending = true;
            return ErrorResult;
        }
    }
}

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8
    }

    public enum GenFlag
    {
        No = 0,
        GCOptimize = 1
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    /// <summary>Marks the types that Lua calls; the replacement reaches every type, so it is a marker only.</summary>
    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No) { }
    }

    /// <summary>Marks the delegate types that Lua functions fill; any delegate type can be filled.</summary>
    public class CSharpCallLuaAttribute : Attribute
    {
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }
}
