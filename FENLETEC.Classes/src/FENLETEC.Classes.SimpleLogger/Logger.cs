/*
 * A static logger in which Log stamps each message with the local time, writes it to Trace and
 * then passes it to every handler registered with LoggerHandlerManager. Debug-level messages are
 * dropped unless DebugOn has been called. LogCnt numbers progress messages with a counter shared
 * under a lock. ErrorFileLoggerHandler is one such handler and appends only Error and Severe
 * messages to a file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using FENLETEC.Classes.SimpleLogger.Logging;

namespace FENLETEC.Classes.SimpleLogger
{
    /// <summary>
    /// Prosty dziennik programu: komunikaty trafiają do zarejestrowanych odbiorców.
    /// </summary>
    public static class Logger
    {
        public enum Level
        {
            None,
            Info,
            Warning,
            Error,
            Severe,
            Fine,
            Debug
        }

        private static readonly object sync = new object();
        private static int licznik;
        private static bool debug;

        public static readonly LoggerHandlerManagerImpl LoggerHandlerManager = new LoggerHandlerManagerImpl();

        public static void DebugOn() { debug = true; }

        public static void DebugOff() { debug = false; }

        public static void Log(Level level, string message)
        {
            // Only Debug messages depend on the flag; every other level, None included, is always
            // written and published.
            if (level == Level.Debug && !debug) return;
            LogMessage msg = new LogMessage(level, message, DateTime.Now);
            Trace.WriteLine(msg.ToString());
            LoggerHandlerManager.Publish(msg);
        }

        public static void Log(string message)
        {
            Log(Level.Info, message);
        }

        public static void Log(Exception ex)
        {
            // A null exception is still logged, as an Error with empty text.
            Log(Level.Error, ex == null ? "" : ex.ToString());
        }

        /// <summary>
        /// Licznik postępu: każde wywołanie z total &gt; 0 zapisuje kolejny krok "n/total",
        /// wywołanie z total = 0 zeruje licznik.
        /// </summary>
        public static void LogCnt(Level level, string message, int total)
        {
            lock (sync)
            {
                // A total of zero or less resets the counter and logs nothing; the counter is not
                // reset on its own, so with total 3 a fourth call logs "msg4/3".
                if (total <= 0) { licznik = 0; return; }
                licznik++;
                // Logging happens inside the lock, so the numbers appear in the order they were
                // taken.
                Log(level, message + licznik + "/" + total);
            }
        }

        public class LoggerHandlerManagerImpl
        {
            private readonly List<ILoggerHandler> handlers = new List<ILoggerHandler>();

            public LoggerHandlerManagerImpl AddHandler(ILoggerHandler handler)
            {
                // Null handlers are ignored, but the same handler added twice receives every
                // message twice.
                lock (handlers) { if (handler != null) handlers.Add(handler); }
                return this;
            }

            public bool RemoveHandler(ILoggerHandler handler)
            {
                lock (handlers) { return handlers.Remove(handler); }
            }

            internal void Publish(LogMessage msg)
            {
                ILoggerHandler[] copy;
                // Handlers are called on a snapshot, outside the lock, so a handler may add or
                // remove handlers while a message is being published.
                lock (handlers) { copy = handlers.ToArray(); }
                foreach (ILoggerHandler h in copy)
                {
                    // An exception from one handler is discarded so the remaining handlers still
                    // receive the message.
                    try { h.Publish(msg); } catch { }
                }
            }
        }
    }
}

namespace FENLETEC.Classes.SimpleLogger.Logging
{
    public class LogMessage
    {
        public Logger.Level Level { get; }
        public string Text { get; }
        public DateTime DateTime { get; }

        public LogMessage(Logger.Level level, string text, DateTime dateTime)
        {
            Level = level;
            Text = text;
            DateTime = dateTime;
        }

        public override string ToString()
        {
            return DateTime.ToString("yyyy-MM-dd HH:mm:ss") + " [" + Level + "] " + Text;
        }
    }

    public interface ILoggerHandler
    {
        void Publish(LogMessage message);
    }
}

namespace FENLETEC.Classes.SimpleLogger.Logging.Handlers
{
    /// <summary>
    /// Zapisuje błędy (Error, Severe) do pliku w katalogu programu.
    /// </summary>
    public class ErrorFileLoggerHandler : ILoggerHandler
    {
        private readonly string fileName;

        /// <summary>
        /// By default the log goes to Error.log in the application's base directory.
        /// </summary>
        public ErrorFileLoggerHandler() : this(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log")) { }

        public ErrorFileLoggerHandler(string fileName)
        {
            this.fileName = fileName;
        }

        public void Publish(LogMessage message)
        {
            // Log(Exception) logs at Error level, so logged exceptions reach this file.
            if (message.Level != Logger.Level.Error && message.Level != Logger.Level.Severe) return;
            // The lock on the instance keeps appends from concurrent threads to this handler's
            // file from interleaving.
            lock (this)
            {
                System.IO.File.AppendAllText(fileName, message + Environment.NewLine);
            }
        }
    }
}
