using System;
using System.Threading;
using System.Globalization;
using System.Text.RegularExpressions;

namespace RalreRa.Core.Extensions
{
	/// <summary>
	/// The string function extension class
	/// </summary>
    public static class StringExtensions
    {
		/// <summary>
		/// Convert a string value into words
		/// For example: "RedSoftballPlayer" would become "Red Softball Player".
		/// </summary>
        public static string ToWords(this string s)
        {
            // \B matches only between two word characters, so a leading capital gets no space, and
            // each capital in a run is split: "ABC" becomes "A B C".
            return Regex.Replace(s,"(\\B[A-Z])"," $1");
        }
		/// <summary>
		/// Convert a string value into Title Case
		/// For example: "redsoftballplayer" would become "Red Softball Player".
		/// </summary>
        public static string ToTitleCase(this string s)
        {
            // Casing follows the current thread's culture, and words are split on capitals first,
            // so only capitals mark word boundaries.
            TextInfo tInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
			return tInfo.ToTitleCase(s.ToWords());
        }
		/// <summary>
		/// Truncates the specified string to a pretermined legnth, If the string ends up being
		/// null then return an empty string.
		/// </summary>
        public static string Truncate(this string s, int length)
        {
            // Null gives an empty string instead of throwing. A negative length on a non-empty
            // string makes Substring throw.
            if (s == null) { return System.String.Empty;  }
            return (s.Length > length ) ? s.Substring( 0, length) : s;
        }
		/// <summary>
		/// Converts c-style new lines to html breaks.
		/// </summary>
        public static string NewlinesToBr(this string s)
        {
            // Only "\n" is replaced, so a "\r\n" pair leaves its "\r" just before the break.
            return s.Replace("\n", "<br />");
        }
		/// <summary>
		/// XMLs the escape.
		/// Escapes the string value so that it will be valid inside an xml statement
		/// </summary>
		/// <returns>The escape.</returns>
		/// <param name="unescaped">Unescaped.</param>
		public static string XmlEscape(this string unescaped)
        {
            // Setting InnerText and reading InnerXml lets the XML writer escape markup characters
            // such as & and <. The root element is not part of the result.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            System.Xml.XmlNode node = doc.CreateElement("root");
            node.InnerText = unescaped;
            return node.InnerXml;
        }
		/// <summary>
		/// Converts new line characters to spaces
		/// </summary>
		/// <returns>The lines to space.</returns>
		/// <param name="s">string to convert</param>
		public static string NewLinesToSpace(this string s)
        {
            // "\r\n" is replaced first so that a Windows line break becomes one space, not two.
            return s.Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");
        }

		/// <summary>
		/// Formats value using standard formatting strings
		/// 
		///   Method calls String.Format
		///   
		///   For example: "Here is a {0} with {1} placeholders".FormatWith("method","two");
		/// </summary>
		/// <param name="format">A composite format string.</param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		public static string FormatWith(this string format, params object[] args)
        {
            // A null format throws here, with the parameter named, before String.Format is
            // reached.
            if (format == null) throw new ArgumentNullException("format");
            return String.Format(format, args);
        }

		/// <summary>
		/// Formats value using custom standard formatting strings
		/// 
		///   Method calls String.Format
		/// </summary>
		/// <param name="format">A composite format string.</param>
		/// <param name="provider">An object that supplies culture-specific formatting information.</param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		public static string FormatWith(this string format, IFormatProvider provider, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            // A null provider makes String.Format use the current culture.
            return String.Format(provider, format, args);
        }
    }
}
