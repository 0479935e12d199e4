// Stand-in for the SGP.XUtility console helper library, which no registry serves: only the members that src/ calls.
using System;

namespace SGP.XUtility {
    public static class XConsoleUtility {

        public static void Write(string text) {
            Console.Write(text);
        }

        public static void WaitForKey() {
            // ReadKey needs a terminal, so piped input gives up one character instead.
            if(Console.IsInputRedirected) Console.Read();
            else Console.ReadKey(true);
        }
    }

    public class XThreadAbortException : Exception {
    }
}
