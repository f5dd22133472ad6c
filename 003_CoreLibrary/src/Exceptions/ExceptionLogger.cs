using System;

namespace CoreLibrary.Exceptions {
    /// <summary>
    /// Static entry point for recording exceptions; Log currently does nothing with the exception.
    /// </summary>
    public static class ExceptionLogger {
        public static void Log(Exception ex) {

        }
    }
}
