// Working replacement for xLua's runtime (XLua.ObjectTranslator): moves values between Lua and C#.
// A C# object is a userdata holding its id, with one metatable per type. A type's members come from its
// generated wrapper (class XLua.CSObjectWrap.<full name without dots and plus signs>Wrap) or, without one,
// from reflection, as xLua does; member lookup goes on along the base types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        private readonly Dictionary<IntPtr, ObjectTranslator> m_Translators = new Dictionary<IntPtr, ObjectTranslator>();

        internal void Add(IntPtr L, ObjectTranslator translator) { lock (m_Translators) m_Translators[L] = translator; }

        internal void Remove(IntPtr L) { lock (m_Translators) m_Translators.Remove(L); }

        /// <summary>The translator of the state that L, or the coroutine L, belongs to.</summary>
        public ObjectTranslator Find(IntPtr L)
        {
            lock (m_Translators)
            {
                if (m_Translators.TryGetValue(L, out ObjectTranslator translator)) return translator;
                return m_Translators[LuaAPI.S(L).MainThread.Handle];
            }
        }
    }

    public class ObjectTranslator
    {
        private const int Magic = 0x58435355;
        private const BindingFlags InstanceMembers = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        private const BindingFlags StaticMembers = BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly;

        // The Lua side of the bridge: every C# function runs behind check, which raises the error that
        // the function reported; the metatables look members up in the type's tables, then the base's.
        private const string Bootstrap = @"
local check = function(ok, ...) if ok then return ... end error((...), 0) end
local M = {}
function M.wrap(cf) return function(...) return check(cf(...)) end end
function M.setup_obj(meta, methods, getters, setters, base, gc, tostr, eq, name)
  local base_index = base and base.__index
  local base_newindex = base and base.__newindex
  meta.__index = function(o, k)
    local v = methods[k]; if v ~= nil then return v end
    v = getters[k]; if v ~= nil then return v(o) end
    if base_index then return base_index(o, k) end
    return nil
  end
  meta.__newindex = function(o, k, v)
    local s = setters[k]; if s ~= nil then s(o, v) return end
    if base_newindex then return base_newindex(o, k, v) end
    error('cannot set ' .. tostring(k) .. ', no such field in ' .. name, 2)
  end
  meta.__gc, meta.__tostring, meta.__eq = gc, tostr, eq
end
function M.setup_cls(cls, meta, getters, setters, base, nested, name)
  meta.__index = function(t, k)
    local g = getters[k]; if g ~= nil then return g() end
    local v = nested(t, k); if v ~= nil then rawset(t, k, v) return v end
    if base then return base[k] end
    return nil
  end
  meta.__newindex = function(t, k, v)
    local s = setters[k]; if s ~= nil then s(v) return end
    if base then base[k] = v return end
    error('cannot set ' .. tostring(k) .. ', no such static field in ' .. name, 2)
  end
  setmetatable(cls, meta)
end
function M.ns(path, find)
  return setmetatable({}, {__index = function(t, k)
    local full = path == '' and k or (path .. '.' .. k)
    local v = find(full)
    if v == nil then v = M.ns(full, find) end
    rawset(t, k, v)
    return v
  end})
end
return M
";

        private readonly Dictionary<lua_CSFunction, LuaFunction> m_Bridges = new Dictionary<lua_CSFunction, LuaFunction>();
        private static Dictionary<string, Type> s_TypesByName;

        private readonly IntPtr m_L;
        internal bool disposed;
        private int m_Helpers;
        private int m_Cache;
        private int m_NextId;
        private readonly Dictionary<int, object> m_Objects = new Dictionary<int, object>();
        private readonly Dictionary<object, int> m_Ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<Type, int> m_Metas = new Dictionary<Type, int>();
        private readonly Dictionary<Type, int> m_Classes = new Dictionary<Type, int>();
        private readonly Dictionary<(IntPtr, Type), Delegate> m_Delegates = new Dictionary<(IntPtr, Type), Delegate>();
        private readonly lua_CSFunction m_Gc, m_ToString, m_Eq, m_Nested, m_Find, m_Print;

        internal ObjectTranslator(IntPtr L)
        {
            m_L = L;
            m_Gc = Gc;
            m_ToString = ToLuaString;
            m_Eq = Eq;
            m_Nested = Nested;
            m_Find = FindClass;
            m_Print = Print;
        }

        /// <summary>Runs the Lua side of the bridge and sets the globals CS, typeof and print.</summary>
        internal void Init()
        {
            KeraLua.Lua s = LuaAPI.S(m_L);
            s.LoadString(Bootstrap, "xlua");
            s.Call(0, 1);
            m_Helpers = s.Ref(LuaRegistry.Index);
            s.NewTable();
            s.NewTable();
            s.PushString("__mode");
            s.PushString("v");
            s.RawSet(-3);
            s.SetMetaTable(-2);
            m_Cache = s.Ref(LuaRegistry.Index);
            PushHelper(s, "ns");
            s.PushString("");
            PushFunction(m_L, m_Find);
            s.Call(2, 1);
            s.SetGlobal("CS");
            PushFunction(m_L, m_Print);
            s.SetGlobal("print");
            s.DoString("typeof = function(t) return rawget(t, 'UnderlyingSystemType') end");
        }

        #region Bridge
        /// <summary>Pushes a C# function as a Lua function; what it reports with luaL_error, or throws, is raised in Lua.</summary>
        internal void PushFunction(IntPtr L, lua_CSFunction func)
        {
            LuaFunction bridge;
            lock (m_Bridges)
            {
                if (!m_Bridges.TryGetValue(func, out bridge))
                {
                    bridge = state => Call(func, state);
                    m_Bridges[func] = bridge;
                }
            }
            KeraLua.Lua s = LuaAPI.S(L);
            PushHelper(s, "wrap");
            s.PushCFunction(bridge);
            s.Call(1, 1);
        }

        private static int Call(lua_CSFunction func, IntPtr L)
        {
            int results;
            LuaAPI.s_ErrorPending = false;
            try
            {
                results = func(L);
            }
            catch (Exception e)
            {
                results = LuaAPI.luaL_error(L, "c# exception:" + (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e));
            }
            KeraLua.Lua s = LuaAPI.S(L);
            // luaL_error sets the flag, whatever the function then returns.
            bool ok = !LuaAPI.s_ErrorPending;
            LuaAPI.s_ErrorPending = false;
            if (!ok) results = 1;
            s.PushBoolean(ok);
            s.Insert(-(results + 1));
            return results + 1;
        }

        private void PushHelper(KeraLua.Lua s, string name)
        {
            s.RawGetInteger(LuaRegistry.Index, m_Helpers);
            s.PushString(name);
            s.RawGet(-2);
            s.Remove(-2);
        }
        #endregion

        #region Push
        public void PushAny(IntPtr L, object o) { Push(L, o); }

        public void PushUnityEngineVector3(IntPtr L, UnityEngine.Vector3 v) { Push(L, v); }

        public void Push(IntPtr L, object o)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            switch (o)
            {
                case null: s.PushNil(); return;
                case bool b: s.PushBoolean(b); return;
                case string str: LuaAPI.lua_pushstring(L, str); return;
                case byte[] bytes: LuaAPI.lua_pushstring(L, bytes); return;
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case long _: case char _:
                    s.PushInteger(Convert.ToInt64(o)); return;
                case ulong u: s.PushInteger((long)u); return;
                case float _: case double _: case decimal _:
                    s.PushNumber(Convert.ToDouble(o)); return;
            }
            Type type = o.GetType();
            bool cached = !type.IsValueType;
            if (cached && m_Ids.TryGetValue(o, out int old))
            {
                s.RawGetInteger(LuaRegistry.Index, m_Cache);
                if (s.RawGetInteger(-1, old) == LuaType.UserData)
                {
                    s.Remove(-2);
                    return;
                }
                s.Pop(2);
            }
            int id = ++m_NextId;
            m_Objects[id] = o;
            if (cached) m_Ids[o] = id;
            IntPtr block = s.NewUserData(8);
            Marshal.WriteInt32(block, id);
            Marshal.WriteInt32(block, 4, Magic);
            s.RawGetInteger(LuaRegistry.Index, MetaOf(type));
            s.SetMetaTable(-2);
            if (cached)
            {
                s.RawGetInteger(LuaRegistry.Index, m_Cache);
                s.PushCopy(-2);
                s.RawSetInteger(-2, id);
                s.Pop(1);
            }
        }
        #endregion

        #region Get
        private int IdAt(IntPtr L, int idx)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            if (s.Type(idx) != LuaType.UserData || s.RawLen(idx) != 8) return 0;
            IntPtr block = s.ToUserData(idx);
            return Marshal.ReadInt32(block, 4) == Magic ? Marshal.ReadInt32(block) : 0;
        }

        /// <summary>The C# object of the userdata at idx, or null.</summary>
        public object FastGetCSObj(IntPtr L, int idx)
        {
            return m_Objects.TryGetValue(IdAt(L, idx), out object o) ? o : null;
        }

        public void Get<T>(IntPtr L, int idx, out T v)
        {
            object o = GetObject(L, idx, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public bool Assignable<T>(IntPtr L, int idx) { return Assignable(L, idx, typeof(T)); }

        public T GetDelegate<T>(IntPtr L, int idx) where T : class
        {
            return LuaAPI.lua_type(L, idx) == LuaTypes.LUA_TFUNCTION ? (T)GetObject(L, idx, typeof(T)) : null;
        }

        /// <summary>Whether the Lua value at idx converts to the type.</summary>
        public bool Assignable(IntPtr L, int idx, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            switch (LuaAPI.lua_type(L, idx))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return !type.IsValueType || underlying != null;
                case LuaTypes.LUA_TBOOLEAN:
                    return type == typeof(object) || (underlying ?? type) == typeof(bool);
                case LuaTypes.LUA_TNUMBER:
                    return type == typeof(object) || IsNumber(underlying ?? type) || (underlying ?? type).IsEnum;
                case LuaTypes.LUA_TSTRING:
                    return type == typeof(object) || type == typeof(string) || type == typeof(byte[]);
                // In this stub a Lua function or table never fits a parameter of type object, so
                // Invoke skips such overloads for them; in xLua every Lua value fits object.
                case LuaTypes.LUA_TFUNCTION:
                    return typeof(Delegate).IsAssignableFrom(type);
                case LuaTypes.LUA_TTABLE:
                    return type != typeof(string) && !typeof(Delegate).IsAssignableFrom(type) && !type.IsPrimitive && !type.IsEnum
                        && !type.IsInterface && !type.IsAbstract && type != typeof(object);
                case LuaTypes.LUA_TUSERDATA:
                    object o = FastGetCSObj(L, idx);
                    return o != null && type.IsInstanceOfType(o);
                default:
                    return false;
            }
        }

        private static bool IsNumber(Type t)
        {
            return t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr) || t == typeof(decimal);
        }

        /// <summary>Converts the Lua value at idx to the type: nil, booleans, numbers, strings, userdata, functions to delegates, tables to lists, arrays and classes.</summary>
        public object GetObject(IntPtr L, int idx, Type type)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            idx = s.AbsIndex(idx);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (LuaAPI.lua_type(L, idx))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return type.IsValueType && type == target ? Activator.CreateInstance(type) : null;
                case LuaTypes.LUA_TUSERDATA:
                    return FastGetCSObj(L, idx);
                case LuaTypes.LUA_TBOOLEAN:
                    return s.ToBoolean(idx);
                case LuaTypes.LUA_TNUMBER:
                    if (target.IsEnum) return Enum.ToObject(target, s.ToInteger(idx));
                    if (target == typeof(object)) return s.IsInteger(idx) ? (object)s.ToInteger(idx) : s.ToNumber(idx);
                    if (target == typeof(string)) return LuaAPI.lua_tostring(L, idx);
                    if (target == typeof(long) && s.IsInteger(idx)) return s.ToInteger(idx);
                    return Convert.ChangeType(s.ToNumber(idx), target);
                case LuaTypes.LUA_TSTRING:
                    if (target == typeof(byte[])) return LuaAPI.lua_tobytes(L, idx);
                    if (target.IsEnum) return Enum.Parse(target, LuaAPI.lua_tostring(L, idx));
                    if (IsNumber(target)) return Convert.ChangeType(LuaAPI.lua_tostring(L, idx), target, System.Globalization.CultureInfo.InvariantCulture);
                    return LuaAPI.lua_tostring(L, idx);
                case LuaTypes.LUA_TFUNCTION:
                    // A Lua function asked for as any type other than a delegate, object included,
                    // gives null in this stub; xLua gives a LuaFunction when the target is object.
                    return typeof(Delegate).IsAssignableFrom(target) ? DelegateOf(L, idx, target) : null;
                case LuaTypes.LUA_TTABLE:
                    return TableTo(L, idx, target);
                default:
                    return null;
            }
        }

        private object TableTo(IntPtr L, int idx, Type type)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            Type element = type.IsArray ? type.GetElementType()
                : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
            if (element != null)
            {
                int n = (int)s.RawLen(idx);
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                for (int i = 1; i <= n; i++)
                {
                    s.RawGetInteger(idx, i);
                    list.Add(GetObject(L, -1, element));
                    s.Pop(1);
                }
                if (!type.IsArray) return list;
                Array array = Array.CreateInstance(element, n);
                list.CopyTo(array, 0);
                return array;
            }
            // A table asked for as object, an interface or an abstract class gives null in this
            // stub; xLua gives a LuaTable when the target is object.
            if (type == typeof(object) || type.IsAbstract || type.IsInterface) return null;
            object o = Activator.CreateInstance(type);
            s.PushNil();
            while (s.Next(idx))
            {
                if (s.Type(-2) == LuaType.String)
                {
                    string name = LuaAPI.lua_tostring(L, -2);
                    FieldInfo field = type.GetField(name);
                    PropertyInfo property = field == null ? type.GetProperty(name) : null;
                    if (field != null) field.SetValue(o, GetObject(L, -1, field.FieldType));
                    else if (property != null && property.CanWrite) property.SetValue(o, GetObject(L, -1, property.PropertyType));
                }
                s.Pop(1);
            }
            return o;
        }
        #endregion

        #region Delegates
        /// <summary>The delegate of that type that calls the Lua function at idx; the same function gives the same delegate, so "-" removes what "+" added.</summary>
        private Delegate DelegateOf(IntPtr L, int idx, Type type)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            var key = (s.ToPointer(idx), type);
            if (m_Delegates.TryGetValue(key, out Delegate d)) return d;
            s.PushCopy(idx);
            var function = new LuaFunctionRef(this, s.Ref(LuaRegistry.Index));
            MethodInfo invoke = type.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(function), typeof(LuaFunctionRef).GetMethod("Call"),
                Expression.Constant(invoke.ReturnType),
                Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
            Expression body = invoke.ReturnType == typeof(void) ? call : Expression.Convert(call, invoke.ReturnType);
            d = Expression.Lambda(type, body, parameters).Compile();
            m_Delegates[key] = d;
            return d;
        }

        internal sealed class LuaFunctionRef
        {
            private readonly ObjectTranslator m_Translator;
            private readonly int m_Ref;

            internal LuaFunctionRef(ObjectTranslator translator, int reference)
            {
                m_Translator = translator;
                m_Ref = reference;
            }

            public object Call(Type returnType, object[] args)
            {
                if (m_Translator.disposed) throw new InvalidOperationException("the LuaEnv of this function is disposed");
                IntPtr L = m_Translator.m_L;
                KeraLua.Lua s = LuaAPI.S(L);
                int top = s.GetTop();
                s.RawGetInteger(LuaRegistry.Index, m_Ref);
                foreach (object arg in args) m_Translator.Push(L, arg);
                bool returns = returnType != typeof(void);
                if (s.PCall(args.Length, returns ? 1 : 0, 0) != LuaStatus.OK)
                {
                    string message = LuaAPI.lua_tostring(L, -1) ?? "error in Lua function";
                    s.SetTop(top);
                    throw new LuaException(message);
                }
                object result = returns ? m_Translator.GetObject(L, -1, returnType) : null;
                s.SetTop(top);
                return result;
            }
        }
        #endregion

        #region Types
        private int MetaOf(Type type)
        {
            Register(type);
            return m_Metas[type];
        }

        /// <summary>Registers a type through its wrapper, or by reflection, after its base type.</summary>
        internal void Register(Type type)
        {
            if (m_Metas.ContainsKey(type)) return;
            if (type.BaseType != null) Register(type.BaseType);
            // The base's registration may have pushed an object of this type (typeof(Type) is a RuntimeType).
            if (m_Metas.ContainsKey(type)) return;
            string wrapName = "XLua.CSObjectWrap." + type.FullName?.Replace(".", "").Replace("+", "") + "Wrap";
            Type wrap = type.IsGenericType || type.FullName == null ? null : typeof(ObjectTranslator).Assembly.GetType(wrapName);
            if (wrap != null) wrap.GetMethod("__Register").Invoke(null, new object[] { m_L });
            else RegisterByReflection(type);
        }

        internal void EndObjectRegister(IntPtr L, Type type)
        {
            EndRegister(L, type, "setup_obj", m_Metas, m_Gc, m_ToString, m_Eq);
        }

        internal void EndClassRegister(IntPtr L, Type type)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            s.PushString("UnderlyingSystemType");
            Push(L, type);
            s.RawSet(-6);
            EndRegister(L, type, "setup_cls", m_Classes, m_Nested);
        }

        /// <summary>Sets up the four tables that Begin*Register left, linked to the base type's, and keeps the first.</summary>
        private void EndRegister(IntPtr L, Type type, string setup, Dictionary<Type, int> registered, params lua_CSFunction[] functions)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            int first = s.AbsIndex(-4);
            PushHelper(s, setup);
            for (int i = 0; i < 4; i++) s.PushCopy(first + i);
            if (type.BaseType != null && registered.TryGetValue(type.BaseType, out int baseRef)) s.RawGetInteger(LuaRegistry.Index, baseRef);
            else s.PushNil();
            foreach (lua_CSFunction function in functions) PushFunction(L, function);
            LuaAPI.lua_pushstring(L, type.FullName ?? type.Name);
            s.Call(6 + functions.Length, 0);
            s.PushCopy(first);
            registered[type] = s.Ref(LuaRegistry.Index);
            s.Pop(4);
        }

        private void PushClass(IntPtr L, Type type)
        {
            Register(type);
            LuaAPI.S(L).RawGetInteger(LuaRegistry.Index, m_Classes[type]);
        }

        private int FindClass(IntPtr L)
        {
            string name = LuaAPI.lua_tostring(L, 1);
            lock (typeof(ObjectTranslator))
            {
                if (s_TypesByName == null)
                {
                    s_TypesByName = new Dictionary<string, Type>();
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        Type[] types;
                        try { types = assembly.GetExportedTypes(); } catch (Exception) { continue; }
                        foreach (Type t in types)
                            if (!t.IsNested && !t.IsGenericTypeDefinition) s_TypesByName[t.FullName] = t;
                    }
                }
            }
            if (s_TypesByName.TryGetValue(name, out Type type)) PushClass(L, type);
            else LuaAPI.S(L).PushNil();
            return 1;
        }

        private int Nested(IntPtr L)
        {
            KeraLua.Lua s = LuaAPI.S(L);
            s.PushString("UnderlyingSystemType");
            s.RawGet(1);
            var owner = (Type)FastGetCSObj(L, -1);
            string name = LuaAPI.lua_tostring(L, 2);
            Type nested = name == null ? null : owner.GetNestedType(name, BindingFlags.Public);
            if (nested == null || nested.IsGenericTypeDefinition) s.PushNil();
            else PushClass(L, nested);
            return 1;
        }

        private int Gc(IntPtr L)
        {
            int id = IdAt(L, 1);
            if (m_Objects.TryGetValue(id, out object o))
            {
                m_Objects.Remove(id);
                if (m_Ids.TryGetValue(o, out int current) && current == id) m_Ids.Remove(o);
            }
            return 0;
        }

        private int ToLuaString(IntPtr L)
        {
            LuaAPI.lua_pushstring(L, FastGetCSObj(L, 1)?.ToString());
            return 1;
        }

        private int Eq(IntPtr L)
        {
            LuaAPI.lua_pushboolean(L, Equals(FastGetCSObj(L, 1), FastGetCSObj(L, 2)));
            return 1;
        }

        private int Print(IntPtr L)
        {
            var parts = new List<string>();
            KeraLua.Lua s = LuaAPI.S(L);
            for (int i = 1; i <= s.GetTop(); i++) parts.Add(Encoding.UTF8.GetString(s.ToBuffer(i, true)));
            UnityEngine.Debug.Log("LUA: " + string.Join("\t", parts));
            return 0;
        }
        #endregion

        #region Reflection
        /// <summary>What xLua reaches without a wrapper: public methods, events, fields and properties declared by the type, constructors and statics.</summary>
        private void RegisterByReflection(Type type)
        {
            IntPtr L = m_L;
            Utils.BeginObjectRegister(type, L, this, 0, 0, 0, 0);
            RegisterMembers(type, InstanceMembers, Utils.METHOD_IDX, Utils.GETTER_IDX, Utils.SETTER_IDX);
            foreach (EventInfo e in type.GetEvents(InstanceMembers))
                Utils.RegisterFunc(L, Utils.METHOD_IDX, e.Name, l => EventOp(l, e));
            Utils.EndObjectRegister(type, L, this, null, null, type.BaseType, null, null);

            MethodBase[] constructors = type.IsAbstract ? new MethodBase[0] : type.GetConstructors();
            Utils.BeginClassRegister(type, L, l => Construct(l, type, constructors), 0, 0, 0);
            RegisterMembers(type, StaticMembers, Utils.CLS_IDX, Utils.CLS_GETTER_IDX, Utils.CLS_SETTER_IDX);
            Utils.EndClassRegister(type, L, this);
        }

        /// <summary>The methods, fields and properties that the type declares; an instance member reads self at 1 and a new value at 2, a static one its value at 1.</summary>
        private void RegisterMembers(Type type, BindingFlags flags, int methodIdx, int getterIdx, int setterIdx)
        {
            IntPtr L = m_L;
            bool instance = (flags & BindingFlags.Instance) != 0;
            int value = instance ? 2 : 1;
            Func<IntPtr, object> self = l => instance ? FastGetCSObj(l, 1) : null;
            BindingFlags overloads = instance ? BindingFlags.Public | BindingFlags.Instance : flags;
            foreach (string name in type.GetMethods(flags).Where(m => !m.IsSpecialName || m.Name == "get_Item" || m.Name == "set_Item").Select(m => m.Name).Distinct())
            {
                MethodBase[] group = type.GetMethods(overloads).Where(m => m.Name == name && !m.IsGenericMethodDefinition).ToArray<MethodBase>();
                Utils.RegisterFunc(L, methodIdx, name, l => Invoke(l, group, type.FullName + "." + name, instance));
            }
            foreach (FieldInfo f in type.GetFields(flags))
            {
                Utils.RegisterFunc(L, getterIdx, f.Name, l => { Push(l, f.GetValue(self(l))); return 1; });
                if (!f.IsInitOnly && !f.IsLiteral) Utils.RegisterFunc(L, setterIdx, f.Name, l => { f.SetValue(self(l), GetObject(l, value, f.FieldType)); return 0; });
            }
            foreach (PropertyInfo p in type.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0))
            {
                if (p.GetGetMethod() != null) Utils.RegisterFunc(L, getterIdx, p.Name, l => { Push(l, p.GetValue(self(l))); return 1; });
                if (p.GetSetMethod() != null) Utils.RegisterFunc(L, setterIdx, p.Name, l => { p.SetValue(self(l), GetObject(l, value, p.PropertyType)); return 0; });
            }
        }

        private int Construct(IntPtr L, Type type, MethodBase[] constructors)
        {
            if (type.IsValueType && LuaAPI.lua_gettop(L) == 1)
            {
                Push(L, Activator.CreateInstance(type));
                return 1;
            }
            if (constructors.Length == 0) return LuaAPI.luaL_error(L, type.FullName + " does not have a constructor!");
            return Invoke(L, constructors, type.FullName + " constructor", false, 2);
        }

        /// <summary>Calls the first overload that the Lua arguments fit, by count and by Lua type; optional parameters are filled.</summary>
        private int Invoke(IntPtr L, MethodBase[] overloads, string name, bool instance, int first = 1)
        {
            object target = null;
            if (instance)
            {
                target = FastGetCSObj(L, 1);
                if (target == null) return LuaAPI.luaL_error(L, "invalid self for " + name + ", call it with ':'");
                first = 2;
            }
            int count = LuaAPI.lua_gettop(L) - first + 1;
            foreach (MethodBase method in overloads.OrderBy(m => m.GetParameters().Length == count ? 0 : 1))
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (count > parameters.Length || parameters.Skip(count).Any(p => !p.IsOptional)) continue;
                bool fits = true;
                for (int i = 0; i < count && fits; i++) fits = Assignable(L, first + i, parameters[i].ParameterType);
                if (!fits) continue;
                object[] args = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                    args[i] = i < count ? GetObject(L, first + i, parameters[i].ParameterType) : parameters[i].DefaultValue;
                if (method is ConstructorInfo constructor)
                {
                    Push(L, constructor.Invoke(args));
                    return 1;
                }
                object result = method.Invoke(target, args);
                if (((MethodInfo)method).ReturnType == typeof(void)) return 0;
                Push(L, result);
                return 1;
            }
            return LuaAPI.luaL_error(L, "invalid arguments to " + name + "!");
        }

        private int EventOp(IntPtr L, EventInfo e)
        {
            object target = FastGetCSObj(L, 1);
            Delegate handler = GetObject(L, 3, e.EventHandlerType) as Delegate;
            if (target == null || handler == null) return LuaAPI.luaL_error(L, "invalid arguments to " + e.Name + "!");
            if (LuaAPI.xlua_is_eq_str(L, 2, "+")) e.AddEventHandler(target, handler);
            else if (LuaAPI.xlua_is_eq_str(L, 2, "-")) e.RemoveEventHandler(target, handler);
            else return LuaAPI.luaL_error(L, "invalid arguments to " + e.Name + "!");
            return 0;
        }
        #endregion
    }
}
