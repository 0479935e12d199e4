/*
 * Runs a console BMI calculator: the height (entered in centimetres) and the weight are read, BMI
 * is computed as weight divided by height in metres squared, and the category matching that value
 * is printed. Main builds the object, and the constructor runs the whole program.
 */
using System;
using System.Diagnostics;
using System.Threading;
using SGP.XUtility;

namespace BaltieProject {
    /// <summary>The main class of the Baltie console.</summary>
    public class BaltieConsole {
        
        [DebuggerHidden]
        public BaltieConsole() {
            // Constructing the object runs the entire session, so setup must finish before
            // MainThread starts.
            InitializeInstance();
            MainThread();
        }
        
        [DebuggerHidden]
        public static void Main() {
            // With a debugger attached, exceptions are not caught, so the debugger breaks on them;
            // otherwise they are printed and the program waits for a key.
            if(Debugger.IsAttached) new BaltieConsole();
            else {
                try { new BaltieConsole(); }
                catch(ThreadAbortException) {}
                catch(XThreadAbortException) {}
                catch(Exception exception) {
                    Console.WriteLine(exception.ToString());
                    XConsoleUtility.WaitForKey();
                }
            }
        }

        [DebuggerHidden]
        private void InitializeInstance() {
        }

        public void MainThread() {
            XConsoleUtility.Write("Zadej svoji výšku v centimetrech:");
            // Convert.ToSingle parses with the current culture and throws FormatException on
            // non-numeric text, which Main then reports.
            float vyska = Convert.ToSingle(Console.ReadLine()) / 100;

            XConsoleUtility.Write("Zadej svoji hmotnost:");
            float hmotnost = Convert.ToSingle(Console.ReadLine());

            // Example: 180 cm and 81 kg give 81 / (1.8 × 1.8) = 25.
            float bmi = hmotnost / (vyska * vyska);
            
            if (bmi < 16.5) {
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte těžkou podvýživu.");
            }
            else if (bmi < 18.5) {
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte podváhu.");
            }
            else if (bmi < 25) {
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte normální hmotnost.");
            }
            else if (bmi < 30) {
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte nadváhu.");
            }
            else if (bmi < 35) {
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte obezitu prvního stupně.");
            }
            else if (bmi < 40) {
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte obezitu druhého stupně.");
            }
            else if (bmi >= 40){
                Console.WriteLine("Váš BMI je: " + bmi);
                Console.WriteLine("Máte morbidní obezitu.");
            }
            XConsoleUtility.WaitForKey();
        }
    }
}
