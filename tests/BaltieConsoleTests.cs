/*
 * Runs the built program as a separate process, pipes it two lines of answers, and checks its
 * captured standard output for an expected message or, for non-numeric input, an exception type
 * name.
 */
using System.Diagnostics;
using System.Text;
using Xunit;

namespace BaltieProject.Tests {
    public class BaltieConsoleTests {

        // Starts the built program as a user would, with the answers piped to it.
        private static string Run(string input) {
            // Passing the assembly path to dotnet starts the program under test in its own
            // process, so its real standard input and output are used.
            var start = new ProcessStartInfo("dotnet", typeof(BaltieConsole).Assembly.Location) {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(input);
            // Closing input sends end-of-stream, so a program still waiting for a line or key
            // doesn't block forever.
            process.StandardInput.Close();
            // Reading all output before WaitForExit keeps a child that fills the pipe buffer from
            // deadlocking.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        [Theory]
        [InlineData("180\n50\n", "Máte těžkou podvýživu.")]
        [InlineData("180\n58\n", "Máte podváhu.")]
        [InlineData("180\n70\n", "Máte normální hmotnost.")]
        [InlineData("180\n81\n", "Máte nadváhu.")]
        [InlineData("170\n100\n", "Máte obezitu prvního stupně.")]
        [InlineData("180\n120\n", "Máte obezitu druhého stupně.")]
        [InlineData("180\n150\n", "Máte morbidní obezitu.")]
        public void PrintsBand(string input, string band) {
            Assert.Contains(band, Run(input));
        }

        [Fact]
        public void WrongInputPrintsFormatException() {
            // A non-numeric first line must leave the exception's type name in standard output.
            Assert.Contains("System.FormatException", Run("abc\n"));
        }
    }
}
