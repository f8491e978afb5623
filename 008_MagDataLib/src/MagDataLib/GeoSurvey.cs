/*
 * Holds a survey's name, settable after construction, along with fixed label strings for the
 * survey kinds.
 */
using System;

namespace MagDataLib
{
    public class GeoSurvey
    {
        public const string GPS_SURVEY = "GPS";
        public const string GPS_NOPPS_SURVEY = "GPS/No PPS";
        public const string MARKED_SURVEY = "Marked";
        public const string BASE_STATION_SURVEY = "Base Station";
        private string mName;

        public GeoSurvey(string name)
        {
            mName = name;
        }

        public String Name
        {
            get { return mName; }
            set { mName = value; }
        }
    }
}
