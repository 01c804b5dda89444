/*
 * Writes a line to the console in yellow or green, then restores the default colour; the colour is
 * console state shared by the whole process.
 */
using System;

namespace Service.Utils
{
    public static class LogHelper
    {
        public static void LogYellow(string log)
        {
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine(log);
            Console.ResetColor();
        }

        public static void LogGreen(string log)
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(log);
            Console.ResetColor();
        }
    }
}
