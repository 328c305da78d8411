/*
 * Lists types for XLua code generation: the first list exposes SDK classes to Lua scripts, and the
 * second lets C# call Lua functions through LoginHandler's callback delegates.
 */
using System;
using System.Collections.Generic;
using XLua;
using UnityEngine;

using SDK;

namespace GameSDK.XLuaGen
{
    public static class GameSDKGenList
    {
        /// <summary>
        /// Types listed here get generated wrappers, so Lua scripts can create them and call their
        /// members.
        /// </summary>
        [LuaCallCSharp(GenFlag.No)]
        public static List<Type> LuaCallCSharp = new List<Type>()
        {
            typeof(NormetiaAnalysis),
            typeof(DataAnalysisHandler),
            typeof(DataAnalysisHandler.CustomEvent),
            typeof(TalkingDataHandler),
            typeof(TalkingDataHandler.CustomEvent),
            typeof(TalkingDataSDK),
            typeof(TalkingDataHandler.CustomEvent),
            typeof(AppsFlyerSDK),
            typeof(FabricCrashLytics),
            typeof(Xchance),
        };

        /// <summary>
        /// Delegate types listed here can be backed by Lua functions, so Lua code can subscribe to
        /// the login events.
        /// </summary>
        [CSharpCallLua]
        public static List<Type> CSharpCallLua = new List<Type>()
       {
            typeof(LoginHandler.onInitCallBack),
            typeof(LoginHandler.onLoginFailedCallBack),
            typeof(LoginHandler.onLoginSucceedCallBack)
       };
    }
}
