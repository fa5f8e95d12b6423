using System;
using System.Diagnostics;
using System.IO;

namespace Wellario.Common.Device.SMS {
    /// <summary>
    /// This library's log: Trace writes to Wellario.Common.Device.SMS.log in the program's folder.
    /// </summary>
    internal static class HappyToLogMsg {
        internal static void Startup() {
            Trace.Listeners.Add(new TextWriterTraceListener(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wellario.Common.Device.SMS.log")));
            Trace.AutoFlush = true;
        }
    }
}
