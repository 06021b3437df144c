/*
 * Extension helpers that label files with their name and byte length, tidy spaces and blank lines
 * in text, turn text into underscore-safe names, strip enclosing single quotes, parse integers
 * with a zero fallback and flatten an exception chain into one message.
 */
using System;
using System.IO;

namespace IISLogViewer
{
    public static class DOTNETExtensions
    {
        public static string Title(this FileInfo fi)
        {
            // No space before the bracket, e.g. "a.log(2048)".
            return fi.Name + "(" + fi.Length + ")";
        }

        public static string DeleteOrpanEnter(this string s)
        {
            // After trimming, each loop repeats until its pattern is gone, so spaces beside line
            // breaks and runs of blank lines collapse: "a \r\n\r\n b" becomes "a\r\nb".
            s = s.Trim();
            while (s.StartsWith("\r\n")) s = s.Substring(2);
            while (s.EndsWith("\r\n")) s = s.Substring(0, s.Length - 1);

            while (s.IndexOf("\r\n ") > 0) s = s.Replace("\r\n ", "\r\n");
            while (s.IndexOf(" \r\n") > 0) s = s.Replace(" \r\n", "\r\n");
            while (s.IndexOf("\r\n\r\n") > 0) s = s.Replace("\r\n\r\n", "\r\n");

            return s;
        }

        public static string DeleteInvalidCharacters(this string s)
        {
            // Backslash, colon, ampersand and at-sign each become an underscore, e.g. "C:\logs"
            // gives "C__logs".
            s = s.Replace("\\", "_");
            s = s.Replace(":", "_");
            s = s.Replace("&", "_");
            s = s.Replace("@", "_");

            return s;
        }

        /// <summary>
        /// True only when the text both starts and ends with a single quote, a lone quote being no pair.
        /// </summary>
        public static bool HasApostroph(this String s)
        {
            return s.Length > 1 && s.StartsWith("\'") && s.EndsWith("\'");
        }
        public static string NoApostroph(this String s)
        {
            if (s.HasApostroph())
            {
                // Drops one quote from each end only: "'abc'" gives "abc" and "''" gives an empty
                // string.
                return s.Substring(1, s.Length - 2);
            }
            else
            {
                return s;
            }
        }

        public static Int32 ToInt32Value(this String s)
        {
            Int32 i;
            // Null or non-numeric text also yields 0, so a parsed "0" looks the same as a failure.
            if (Int32.TryParse(s, out i)) return i;
            return 0;
        }
        public static string FullMessage(this Exception ex, bool formatAsHtml = false)
        {
            string msg = ex.Message;
            // Recurses down the inner exceptions, joining each message after the literal text
            // backslash-r-backslash-n, which the HTML option turns into <br/>.
            if (ex.InnerException != null) msg += "\\r\\n" + ex.InnerException.FullMessage(formatAsHtml);
            if (formatAsHtml)
            {
                msg = msg.Replace("\\r\\n", "<br/>");
            }
            return msg;
        }
    }
}
