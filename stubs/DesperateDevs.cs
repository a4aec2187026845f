// Stand-in for the DesperateDevs utilities: named loggers that print, and a dispatcher that runs queued work on the main thread.
using System;
using System.Collections.Generic;

#pragma warning disable CS8981 // the logger factory keeps its lower-case name
namespace DesperateDevs.Logging {

    public static class fabl {

        static readonly Dictionary<string, Logger> _loggers = new Dictionary<string, Logger>();

        public static Logger GetLogger(string name) {
            lock (_loggers) {
                Logger logger;
                if (!_loggers.TryGetValue(name, out logger)) {
                    logger = new Logger(name);
                    _loggers.Add(name, logger);
                }
                return logger;
            }
        }
    }

    public class Logger {

        readonly string _name;

        internal Logger(string name) {
            _name = name;
        }

        public void Debug(string message) {
            Console.WriteLine("[" + _name + "] " + message);
        }
    }
}

namespace DesperateDevs.Threading {

    /// <summary>
    /// Queue may be called from any thread; Run executes, on the calling thread, everything queued
    /// before it started. Work queued while it runs waits for the next Run.
    /// </summary>
    public class Dispatcher {

        readonly object _lock = new object();
        List<Action> _queued = new List<Action>();
        List<Action> _running = new List<Action>();

        public void Queue(Action action) {
            lock (_lock) {
                _queued.Add(action);
            }
        }

        public void Run() {
            lock (_lock) {
                var swap = _running;
                _running = _queued;
                _queued = swap;
            }
            try {
                foreach (var action in _running) {
                    action();
                }
            } finally {
                _running.Clear();
            }
        }
    }
}
