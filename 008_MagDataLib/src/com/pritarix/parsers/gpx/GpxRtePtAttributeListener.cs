/*
 * Reads one attribute's numeric value when its name is lat or lon. The name node is entered first
 * and sets a flag, and the quoted string node that follows is parsed as a double only while a flag
 * is set. Creating one instance per attribute, as GpxRtePtListener does, keeps flags from leaking
 * between attributes.
 */
using System;
using System.Globalization;

namespace com.pritarix.parsers.gpx
{
    public class GpxRtePtAttributeListener : GpxParserBaseListener
    {
        #region Private Variables

        private bool isLat;
        private bool isLon;
        private double dValue;

        #endregion

        #region Public Properties
        public bool IsLat
        {
            get { return isLat; } set { isLat = value; }    
        }
        public bool IsLon
        {
            get { return isLon; } set { isLon = value; }
        }
        public double DValue
        {
            get { return dValue; } set { dValue = value; }
        }
        #endregion

        /// <summary>
        /// A name other than lat or lon sets neither flag. Its string is then ignored and DValue
        /// stays 0.
        /// </summary>
        public override void EnterNameParsed([Antlr4.Runtime.Misc.NotNullAttribute] GpxParser.NameParsedContext context)
        {
            if (context.GetText().Equals("lat"))
            {
                IsLat = true;
            }
            else
            {
                if (context.GetText().Equals("lon"))
                {
                    IsLon = true;
                }
            }
        }

        public override void EnterStringParsed([Antlr4.Runtime.Misc.NotNullAttribute] GpxParser.StringParsedContext context)
        {
            string sValue = context.GetText();

            if (IsLat)
            {
                // Substring drops the first and last characters, the quotes around the value.
                // Invariant culture keeps a dot as the decimal separator whatever the machine
                // locale, so "47.5" gives 47.5.
                DValue = double.Parse(sValue.Substring(1, sValue.Length - 2), System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (IsLon)
            {
                DValue = double.Parse(sValue.Substring(1, sValue.Length - 2), System.Globalization.CultureInfo.InvariantCulture);
            }

        } 
    }
}
