namespace SurveyManagerWPF
{
    /// <summary>
    /// Notification ids: the two import notices that let an import go on (AppImportException.Id),
    /// and the progress code that ends an export whose stored data is wrong (negative, so the
    /// progress dialog closes on it).
    /// </summary>
    public enum AppSimpleNotifications
    {
        FileExportInternalCorruption = -3,
        ImportEmptyFile = 0x01000009,
        ImportRepairedData = 0x0100000E
    }
}
