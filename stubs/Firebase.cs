// Stand-in for the Firebase SDK: Messaging hands each subscriber a fresh token; Analytics prints the events it is sent.
using System;

namespace Firebase.Messaging {

    public class FirebaseMessage {
    }

    public class TokenReceivedEventArgs : EventArgs {

        public TokenReceivedEventArgs(string token) {
            Token = token;
        }

        public string Token { get; private set; }
    }

    public static class FirebaseMessaging {

        /// <summary>
        /// There is no messaging server: each new subscriber is issued its own fresh registration token at once.
        /// </summary>
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived {
            add {
                if (value != null) {
                    value(null, new TokenReceivedEventArgs(Guid.NewGuid().ToString("N")));
                }
            }
            remove {
            }
        }
    }
}

namespace Firebase.Analytics {

    public static class FirebaseAnalytics {

        public static void LogEvent(string name, string parameterName, int parameterValue) {
            Console.WriteLine("[Firebase Analytics] " + name + " (" + parameterName + " = " + parameterValue + ")");
        }
    }
}
