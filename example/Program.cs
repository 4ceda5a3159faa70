/*
 * Prints the pixel size of three embedded images and the stored connection string to the console,
 * in the "name: value" lines a test matches when it runs Example.exe.
 */
using System;
using System.Drawing;
using Otomation.Properties;

namespace Example {
    internal static class Program {
        private static void Main() {
            Print("Alarm", Resources.Alarm);
            Print("Calculator", Resources.Calculator);
            Print("Airport_Disk", Resources.Airport_Disk);
            Console.WriteLine("OtoMationConnectionString: " + Settings.Default.OtoMationConnectionString);
        }

        /// <summary>
        /// Throws if image is null, because Width is read with no check.
        /// </summary>
        private static void Print(string name, Bitmap image) {
            Console.WriteLine(name + ": " + image.Width + "x" + image.Height);
        }
    }
}
