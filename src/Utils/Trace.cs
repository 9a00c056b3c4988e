/*
 * Writes the program's log lines to System.Diagnostics.Trace, one method for each level. Each
 * takes a format string and its arguments, as String.Format does.
 */
namespace ZenneVio.RenmeVex.Utils
{
    public static class Trace
    {
        public static void Information(string format, params object[] args)
        {
            System.Diagnostics.Trace.TraceInformation(format, args);
        }

        public static void Warning(string format, params object[] args)
        {
            System.Diagnostics.Trace.TraceWarning(format, args);
        }

        public static void Error(string format, params object[] args)
        {
            System.Diagnostics.Trace.TraceError(format, args);
        }
    }
}
