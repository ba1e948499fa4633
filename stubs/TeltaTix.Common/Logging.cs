// Stand-in for the maker's shared library TeltaTix.Common, which is not part of this project:
// the tracers that the client library calls, writing to System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace TeltaTix.Common.Logging
{
    public class EmotiveLog
    {
        private readonly string name;

        internal EmotiveLog(Type type)
        {
            name = type.FullName;
        }

        public void StartMethod(string method)
        {
            Trace.WriteLine($"{name}.{method} start");
        }

        public void EndMethod()
        {
            Trace.WriteLine($"{name} end");
        }

        public void Info(string message)
        {
            Trace.TraceInformation($"{name}: {message}");
        }

        public void Error(string message)
        {
            Trace.TraceError($"{name}: {message}");
        }

        public void Error(string message, Exception exception)
        {
            Trace.TraceError($"{name}: {message}{Environment.NewLine}{exception}");
        }
    }

    public static class EmotiveLogManager
    {
        public static EmotiveLog GetTracer(Type type)
        {
            return new EmotiveLog(type);
        }
    }

    public class TelmezoLog : EmotiveLog
    {
        internal TelmezoLog(Type type) : base(type)
        {
        }
    }

    public static class TelmezoLogManager
    {
        public static TelmezoLog GetTracer(Type type)
        {
            return new TelmezoLog(type);
        }
    }
}
