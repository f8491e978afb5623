using System;
using System.Xml;
using System.Xml.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;

namespace Ixritra.Exceptions
{
    /// <summary>
    /// An <see cref="XElement"/> that represents an <see cref="Exception"/> instance.
    /// </summary>
    public class ExceptionXElement : XElement
    {
        /// <summary>
        /// Creates an <see cref="ExceptionXElement"/> instance from the specified <paramref name="exception"/>.
        /// </summary>
        /// <param name="exception">The <see cref="Exception"/> that is used to create this <see cref="ExceptionXElement"/> instance.</param>
        public ExceptionXElement(Exception exception)
            : this(exception, false)
        { }

        static String MakeAlphaNumeric(String input)
        {
            // "\W*" removes every non-word character, so the exception type name becomes a valid
            // XML element name, for example "SystemIOIOException".
            return Regex.Replace(input, @"\W*", "");
        }
        /// <summary>
        /// Creates an <see cref="ExceptionXElement"/> instance from the specified <paramref name="exception"/>.
        /// </summary>
        /// <param name="exception">The <see cref="Exception"/> that is used to create this <see cref="ExceptionXElement"/> instance.</param>
        /// <param name="omitStackTrace"><c>true</c> to leave the stack trace from <paramref name="exception"/> out of the returned <see cref="XElement"/>; <c>false</c> to include the stack trace from <paramref name="exception"/> with the returned element instance.</param>
        public ExceptionXElement(Exception exception, bool omitStackTrace)
            : base(new Func<XElement>(() => { if (exception == null) throw new ArgumentNullException("exception"); var result = new XElement(MakeAlphaNumeric(exception.GetType().ToString()));
					if (exception.Message != null) result.Add(new XElement("Message", exception.Message));
					// Each frame drops its first 6 characters (the leading "   at " of .NET stack
					// traces) and is trimmed. Frames shorter than 6 characters become empty.
					if (!omitStackTrace && exception.StackTrace != null) result.Add(new XElement("StackTrace", from frame in exception.StackTrace.Split('\n') let e = new { original = frame, prettierFrame = frame.Substring(Math.Min(6, frame.Length)).Trim() } select new XElement("Frame", e.prettierFrame)));
					// Keys and values are stripped of disallowed characters, and keys are encoded as
					// valid XML names. An empty key still
					// makes XElement throw.
					if (exception.Data.Count > 0) result.Add(new XElement("Data", from entry in exception.Data.Cast<System.Collections.DictionaryEntry>() let e = new { entry = entry, key = XmlConvert.EncodeLocalName(RemoveTroublesomeCharacters(entry.Key.ToString())) } let e2 = new { p=e, value = entry.Value == null ? "null" : RemoveTroublesomeCharacters(e.entry.Value.ToString()) } select new XElement(e2.p.key, e2.value)));
					// Inner exceptions nest recursively, using the same omitStackTrace setting.
					if (exception.InnerException != null) result.Add(new ExceptionXElement(exception.InnerException, omitStackTrace)); 
					return result; })())
        {
        }

        /// <summary>
        /// Removes characters that the XElement class can't handle.
        /// </summary>
        /// <param name="inString">String from which to remove invalid characters</param>
        /// <returns>String with invalid characters removed</returns>
        public static string RemoveTroublesomeCharacters(string inString)
        {
            if (inString == null)
                return null;

            StringBuilder newString = new StringBuilder();
            char ch;

            for (int i = 0; i < inString.Length; i++)
            {
                ch = inString[i];
                // Keeps printable characters 32–252 plus tab, LF and CR. All other characters,
                // including every character above 252, are dropped.
                if ((ch < 253 && ch > 31) ||
                    ch == '\t' || ch == '\n' || ch == '\r')
                {
                    newString.Append(ch);
                }
            }
            return newString.ToString();
        }

    }
}
