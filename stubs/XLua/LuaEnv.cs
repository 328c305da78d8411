// Working replacement for xLua's runtime (XLua.LuaEnv): a Lua 5.4 state from the KeraLua package, with
// the globals CS and typeof that reach the C# types, and print written to the log.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        private KeraLua.Lua m_State;

        public LuaEnv()
        {
            m_State = new KeraLua.Lua();
            translator = new ObjectTranslator(m_State.Handle);
            ObjectTranslatorPool.Instance.Add(m_State.Handle, translator);
            translator.Init();
        }

        public ObjectTranslator translator { get; private set; }

        /// <summary>Runs a chunk and returns its results; a Lua error is thrown as a LuaException with the Lua message.</summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            IntPtr L = m_State.Handle;
            int top = m_State.GetTop();
            if (m_State.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != LuaStatus.OK || m_State.PCall(0, -1, 0) != LuaStatus.OK)
            {
                string message = LuaAPI.lua_tostring(L, -1);
                m_State.SetTop(top);
                throw new LuaException(message);
            }
            var results = new List<object>();
            for (int i = top + 1; i <= m_State.GetTop(); i++) results.Add(translator.GetObject(L, i, typeof(object)));
            m_State.SetTop(top);
            return results.ToArray();
        }

        public void Dispose()
        {
            if (m_State == null) return;
            ObjectTranslatorPool.Instance.Remove(m_State.Handle);
            translator.disposed = true;
            m_State.Close();
            m_State = null;
        }
    }
}
