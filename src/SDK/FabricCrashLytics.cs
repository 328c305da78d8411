/*
 * Exposes crash-reporting calls as a singleton component, but every method body is empty, so the
 * calls have no effect.
 */
using System.Diagnostics;

using UnityEngine;

namespace SDK
{
    public class FabricCrashLytics : SDKSingleton<FabricCrashLytics>
    {
        public void Crash()
        {

        }

        public void Log(string message)
        {

        }

        public void SetKeyValue(string key,string value)
        {

        }

        public void SetUserIdentifier(string identifier)
        {

        }

        public void SetUserEmail(string email)
        {

        }

        /// <summary>
        /// The two overloads accept the stack trace either as a System.Diagnostics.StackTrace or as
        /// text.
        /// </summary>
        public void RecordCustomException(string name,string reason, StackTrace stacktrace)
        {

        }

        public void RecordCustomException(string name, string reason, string stacktrace)
        {

        }
    }
}
