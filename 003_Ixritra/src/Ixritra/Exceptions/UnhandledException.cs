using System;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace Ixritra.Exceptions
{
    /// <summary>
    /// Unhandled Exception Logger
    /// Logging is just writing to a string, that you have
    /// to manually look at.
    /// </summary>
    public static class UnhandledException
    {
        /// <summary>Exception string that we build if any unhandled exception occurs.</summary>
        public static volatile string UnhandledExceptionInfo;

        public static void ThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            LogException(ex);
            MessageBox.Show("A Windows.Form GUI exception occurred. Please contact Ixritra support with" +
                                        " the following information:\n\n" + ex.Message + "\n\nStack Trace:\n" + ex.StackTrace, "Critical Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Thread abort, interruption and domain-unload exceptions are ignored. Everything else is
        /// logged and then rethrown, and the rethrow resets the stack trace.
        /// </summary>
        public static void AppDomainHandler(object sender, UnhandledExceptionEventArgs e)
        {

            // ExceptionObject need not be an Exception; a non-Exception object arrives here as
            // null.
            Exception ex = e.ExceptionObject as Exception;

            if (ex is System.Threading.ThreadAbortException ||
                    ex is AppDomainUnloadedException)            
                    return;

            if ( e.ExceptionObject is ThreadInterruptedException )
                return;

            LogException(ex);

            throw ex;
        }

        /// <summary>
        /// Log Exception
        /// </summary>
        /// <param name="ex">The exception you want to log.</param>
        public static void LogException(Exception ex)
        {
            // Appending to null would also work; this makes the starting value explicitly empty.
            if (string.IsNullOrEmpty(UnhandledExceptionInfo))
                UnhandledExceptionInfo = string.Empty;

            Ixritra.Exceptions.ExceptionXElement tagEx = new Ixritra.Exceptions.ExceptionXElement(ex);

            // Lines are converted to CRLF and entries are separated by a blank line. The string
            // only grows and is never trimmed.
            UnhandledExceptionInfo += tagEx.ToString().Replace("\n", "\r\n") + "\r\n" + "\r\n";
        }
    }
}
