namespace SurveyManagerWPF
{
    /// <summary>
    /// How the survey settings page was opened.
    /// </summary>
    public static class MagSurveyUpdateTypes
    {
        public const int EDITTING = 1;
    }
}
