// Stand-in for the Android device behind Unity's Java bridge: it records every call made on it
// (in Calls) and returns default values.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>Every call made on the device, in order: the Java class, the member and its arguments.</summary>
        public static readonly List<(string className, string member, object[] args)> Calls = new List<(string, string, object[])>();

        private readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Record("<init>", args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Record(methodName, args);
            return default;
        }

        public T GetStatic<T>(string fieldName)
        {
            Record(fieldName, Array.Empty<object>());
            return default;
        }

        private void Record(string member, object[] args) { lock (Calls) Calls.Add((className, member, args)); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
