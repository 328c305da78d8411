// Shared record of the calls that reach the stand-ins for the service SDKs and devices: each call is
// printed as one line, such as "[UPTrace] traceKey T01", and kept for the tests to read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Stubs
{
    public static class StubCalls
    {
        public static readonly List<string> Lines = new List<string>();

        public static void Record(string sdk, string call, params object[] args)
        {
            string line = "[" + sdk + "] " + call + (args.Length == 0 ? "" : " " + string.Join(" ", args.Select(Format)));
            lock (Lines) Lines.Add(line);
            Console.WriteLine(line);
        }

        public static string Format(object value)
        {
            if (value == null) return "null";
            if (value is string s) return s;
            if (value is IDictionary d)
                return "{" + string.Join(", ", d.Keys.Cast<object>().Select(k => Format(k) + "=" + Format(d[k]))) + "}";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
