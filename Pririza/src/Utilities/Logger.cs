using System;
using System.Drawing;

namespace Pririza.Utilities
{
    /// <summary>
    /// Writes lines to the Output window (which sets Output and ClearOutput) and, when status is
    /// true, to the status bar.
    /// </summary>
    public static class Logger
    {
        internal static Action<string, Color> Output { get; set; }
        internal static Action ClearOutput { get; set; }

        public static void Log(string text, bool status)
        {
            Write(text, SystemColors.WindowText, status);
        }
        public static void Success(string text, bool status)
        {
            Write(text, Color.Green, status);
        }
        public static void Error(string text, bool status)
        {
            Write(text, Color.Red, status);
        }
        public static void Clear()
        {
            ClearOutput?.Invoke();
        }
        private static void Write(string text, Color color, bool status)
        {
            Output?.Invoke(text, color);
            if (status)
            {
                PririzaCore.StatusMessage?.Invoke(text);
            }
        }
    }
}
