/*
 * Extension helpers shared by the parts: the full message chain of an exception for error
 * reports, and text fitted to a fixed-width printed line.
 */
using System;
using System.Collections.Generic;

namespace FenteDex.PosCardAndroid.Framework
{
    public static class Extensions
    {
        /// <summary>
        /// The exception's message followed by those of its inner exceptions, outermost first,
        /// joined by " -> ".
        /// </summary>
        public static string FullMessage(this Exception ex)
        {
            List<string> messages = new List<string>();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                messages.Add(e.Message);
            }
            return string.Join(" -> ", messages);
        }

        /// <summary>
        /// Fits the text to a line of exactly width characters, padded with spaces to the given
        /// alignment (centre puts the odd space on the right); a longer text is cut to the width
        /// when IsCut is true, else it is returned whole.
        /// </summary>
        public static string FormatFix(this string text, int width, bool IsCut, Enumerators.Alignment alignment)
        {
            text = text ?? string.Empty;
            if (text.Length >= width)
            {
                return IsCut ? text.Substring(0, width) : text;
            }

            switch (alignment)
            {
                case Enumerators.Alignment.Right:
                    return text.PadLeft(width);
                case Enumerators.Alignment.Center:
                    return text.PadLeft(text.Length + (width - text.Length) / 2).PadRight(width);
                default:
                    return text.PadRight(width);
            }
        }
    }
}
