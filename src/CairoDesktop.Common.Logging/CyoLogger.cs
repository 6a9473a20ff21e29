using System.Runtime.InteropServices;

namespace CairoDesktop.Common.Logging
{
    /// <summary>
    /// This class is used to log messages to the debug console
    /// </summary>
    public static class CyoLogger
    {
        [DllImport("kernel32.dll", EntryPoint = "OutputDebugString", CharSet = CharSet.Unicode)]
        public static extern void OutputDebugString(string lpOutputString);

        public static void Log(string str)
        {
            // The newline ends each message's line; a null message logs only the prefix.
            OutputDebugString("CyoDesktop: " + str + "\n");
        }
    }
}
