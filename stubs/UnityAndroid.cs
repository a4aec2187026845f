// Stands in for UnityEngine.AndroidJavaClass/AndroidJavaObject: an Android device with a vibrator, for the calls the haptics make.
using System;

namespace UnityEngine
{
    public sealed class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The device knows UnityPlayer.currentActivity, activity.getSystemService("vibrator"),
    /// vibrator.hasVibrator() and vibrator.vibrate(long ms), which prints "Vibrator: vibrate ms ms".
    /// Anything else throws AndroidJavaException, as a missing Java class or method would.
    /// </summary>
    public class AndroidJavaObject
    {
        /// <summary>
        /// Unlike Unity's AndroidJavaObject, this one is not IDisposable and holds no Java
        /// reference.
        /// </summary>
        protected const string UnityPlayer = "com.unity3d.player.UnityPlayer";
        private const string Activity = "com.unity3d.player.UnityPlayerActivity";
        private const string Vibrator = "android.os.Vibrator";

        private static readonly AndroidJavaObject _currentActivity = new AndroidJavaObject(Activity);
        private static readonly AndroidJavaObject _vibrator = new AndroidJavaObject(Vibrator);

        private readonly string _javaClass;

        internal AndroidJavaObject(string javaClass)
        {
            _javaClass = javaClass;
        }

        public T GetStatic<T>(string fieldName)
        {
            if (_javaClass == UnityPlayer && fieldName == "currentActivity")
            {
                return (T)(object)_currentActivity;
            }

            throw new AndroidJavaException($"java.lang.NoSuchFieldError: no static field {fieldName} in {_javaClass}");
        }

        public void Call(string methodName, params object[] args) => Invoke(methodName, args);

        public T Call<T>(string methodName, params object[] args) => (T)Invoke(methodName, args);

        private object Invoke(string methodName, object[] args)
        {
            if (_javaClass == Activity && methodName == "getSystemService" && args.Length == 1 && args[0] as string == "vibrator")
            {
                return _vibrator;
            }

            // A real device reports whether it has vibration hardware; here the answer is always
            // true.
            if (_javaClass == Vibrator && methodName == "hasVibrator" && args.Length == 0)
            {
                return true;
            }

            if (_javaClass == Vibrator && methodName == "vibrate" && args.Length == 1 && args[0] is long milliseconds)
            {
                Console.Out.WriteLine($"Vibrator: vibrate {milliseconds} ms");
                return null;
            }

            throw new AndroidJavaException($"java.lang.NoSuchMethodError: no method {methodName} with {args.Length} argument(s) in {_javaClass}");
        }
    }

    public sealed class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
            if (className != UnityPlayer)
            {
                throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
            }
        }
    }
}
