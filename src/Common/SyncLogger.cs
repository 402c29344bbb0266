using System;
using System.Diagnostics;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Writes errors that the business objects catch and do not rethrow to the trace listeners.
    /// </summary>
    public static class SyncLogger
    {
        public static void Error(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
