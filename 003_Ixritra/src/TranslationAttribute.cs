using System;


/// <summary>
/// Attribute used to identify classes and/or properties that require translation support.
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public class TranslationAttribute : Attribute
{
    string domain;
    string friendlyPath;

    /// <summary>
    /// Both values are stored as given, with no null or empty check, so readers of Domain and
    /// FriendlyPath must handle missing values.
    /// </summary>
    public TranslationAttribute(string domain, string friendlyPath)
    {
        this.domain = domain;
        this.friendlyPath = friendlyPath;
    }

    /// <summary>
    /// AllowMultiple is false, so each target carries at most one domain.
    /// </summary>
    public string Domain
    {
        get { return this.domain; }
    }

    public string FriendlyPath
    {
        get { return this.friendlyPath; }
    }
}
