using System;
using System.Diagnostics;

namespace CoreLibrary.Exceptions {
    /// <summary>
    /// Static entry point for recording exceptions; Log writes the exception through Trace.
    /// </summary>
    public static class ExceptionLogger {
        public static void Log(Exception ex) {
            Trace.TraceError(ex.ToString());
        }
    }
}
