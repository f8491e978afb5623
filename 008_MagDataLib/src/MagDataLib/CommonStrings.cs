namespace MagDataLib
{
    /// <summary>
    /// Navigation type names that the survey settings page lists and may remove.
    /// </summary>
    public static class CommonStrings
    {
        public static readonly string BaseStationNavType = GeoSurvey.BASE_STATION_SURVEY;
        public static readonly string RoverNavType = "Rover";
    }
}
