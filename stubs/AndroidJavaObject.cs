// Stand-in for Unity's JNI bridge and, behind it, the Android ad container's activity. Like Unity's,
// the bridge works on an Android player only. The activity records each call with the game time,
// answers UChannel with the channel that the host set, as an APK is built for one channel, and answers
// an is…Hide query true until a UShow… call of that ad with the same arguments has been recorded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public static string Channel = "";
        public static readonly List<(float time, string call)> Calls = new List<(float, string)>();

        private readonly string className;

        public AndroidJavaObject(string className)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                throw new PlatformNotSupportedException("The JNI bridge works on an Android player only.");
            }
            this.className = className;
        }

        public T GetStatic<T>(string fieldName)
        {
            if (className != "com.unity3d.player.UnityPlayer" || fieldName != "currentActivity")
            {
                throw new MissingFieldException(className, fieldName);
            }
            return (T)(object)new AndroidJavaObject("activity");
        }

        public void Call(string methodName, params object[] args)
        {
            Record(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Record(methodName, args);
            if (methodName == "UChannel")
            {
                return (T)(object)Channel;
            }
            if (methodName.StartsWith("is") && methodName.EndsWith("Hide"))
            {
                string shown = Format("UShow" + methodName[2..^4], args);
                return (T)(object)!Calls.Exists(c => c.call == shown);
            }
            throw new MissingMethodException(className, methodName);
        }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            return className;
        }

        private static string Format(string methodName, object[] args)
        {
            return methodName + "(" + string.Join(", ", args) + ")";
        }

        private static void Record(string methodName, object[] args)
        {
            string call = Format(methodName, args);
            Calls.Add((Time.time, call));
            Console.WriteLine($"[{Time.time:F2}] {call}");
        }
    }
}
