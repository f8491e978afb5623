using System;
using System.Collections.Generic;
using System.Linq;

using Ixritra.Engine.Core.SWIG;
using RenlaLio.Core.Managed;

/// <summary>
/// Localization/translation helper functions.
/// </summary>
public static class LanguageUtil
{
    /// <summary>
    /// We want to skip language translation by default for English.
    /// However, since there are possibilities to further customize the
    /// EN culture we want to check the current language code and
    /// not just the two letter name that can be extracted from it. The
    /// value is determined once, during static initialization.
    /// </summary>
    private static bool _skipTranslationForEnglish = false;

    /// <summary>
    /// True only when the startup culture check matched English and pseudo-translation testing is
    /// off; turning on TestTranslationGrowth forces translation even for English.
    /// </summary>
    public static bool SkipTranslation
    {
        get
        {
            return !TypeTranslationInfo.TestTranslationGrowth && _skipTranslationForEnglish != false;
        }
    }

    private static System.Threading.ReaderWriterLockSlim rwl = new System.Threading.ReaderWriterLockSlim();
    static Dictionary<Type, TypeTranslationInfo> typeTranslationInfoDict = new Dictionary<Type, TypeTranslationInfo>();

    /// <summary>
    /// Runs once per process, so a language change after startup does not change SkipTranslation.
    /// </summary>
    static LanguageUtil()
    {
        try
        {
            // Check the current culture.
            string currentCulture = "";
            ISys.GetLanguageCode(ref currentCulture);
            // The comparison ignores case and needs the whole code to equal "en", so a code such
            // as "en-GB" does not skip translation.
            _skipTranslationForEnglish = String.Compare(currentCulture, "en",
                                                true) == 0;
        }
        catch
        {
            // If the language code cannot be read, the code behaves as if the culture were English
            // and skips translation.
            _skipTranslationForEnglish = true;
        }

    }

    /// <summary>
    /// Any failure in the native lookup returns the source text unchanged, so callers never see an
    /// exception from here.
    /// </summary>
    public static string TranslateMessage(string translationDomain, string msgCtxt, string stringToBeTranslated)
    {
        if (SkipTranslation)
            return stringToBeTranslated;
        try
        {
            return ISys.TranslateMessage(translationDomain, msgCtxt, stringToBeTranslated);
        }
        catch
        {
            return stringToBeTranslated;
        }        
    }

    /// <summary>
    /// Only the format string is translated; the arguments are filled in afterwards, so a
    /// translation must keep the same numbered placeholders. If formatting the translated text
    /// throws, the untranslated format is used instead.
    /// </summary>
    public static string TranslateMessage(string translationDomain, string msgCtxt, FormattableString text)
    {
        if (SkipTranslation)
            return String.Format(text.Format, text.GetArguments());
        try
        {
            return String.Format(TranslateMessage(translationDomain, msgCtxt, text.Format), text.GetArguments());
        }
        catch
        {
            return String.Format(text.Format, text.GetArguments());
        }
    }

    /// <summary>
    /// Looks in the given class first and then walks up its base types. A result equal to the input
    /// means "not found", so a translation identical to its source also triggers the base-type
    /// walk.
    /// </summary>
    public static string Translate(this string stringToBeTranslated, Type theClass)
    {
        if (SkipTranslation)
            return stringToBeTranslated;

        try
        {
            string translatedString = TranslateForClass(stringToBeTranslated, theClass);
            if (translatedString == stringToBeTranslated) // No translation for this type...
                translatedString = TraverseBaseTypesForTranslation(stringToBeTranslated, theClass);

            return translatedString;
        }
        catch
        {
            return stringToBeTranslated;
        }
    }

    public static string Translate(FormattableString text, Type theClass)
    {
        if (SkipTranslation)
            return String.Format(text.Format, text.GetArguments());

        try
        {
            return String.Format(Translate(text.Format, theClass), text.GetArguments());
        }
        catch
        {
            return String.Format(text.Format, text.GetArguments());
        }
    }

    /// <summary>
    /// Stops at the first base type whose translation differs from the input, or when the next base
    /// type falls outside the two accepted namespaces.
    /// </summary>
    private static string TraverseBaseTypesForTranslation(string stringToBeTranslated, Type theClass)
    {
        string translatedString = stringToBeTranslated;

        while (translatedString == stringToBeTranslated && IsBaseTypeValidForTranslation(theClass))
        {
            theClass = theClass.BaseType;
            translatedString = TranslateForClass(stringToBeTranslated, theClass);
        }

        return translatedString;
    }

    /// <summary>
    /// Namespace can be null for some types, in which case Contains throws; callers catch that and
    /// fall back to the untranslated text.
    /// </summary>
    private static bool IsBaseTypeValidForTranslation(Type theClass)
    {
        return theClass.BaseType != null && (theClass.BaseType.Namespace.Contains(_n("Ixritra"))
                                             || theClass.BaseType.Namespace.Contains(_n("RenlaLio")));
    }

    /// <summary>
    /// Example: source "Depth:" translated to "Tiefe" becomes "Tiefe:". A translation already
    /// ending in ":" or the full-width colon is left as is.
    /// </summary>
    private static string TranslateForClass(string stringToBeTranslated, Type theClass)
    {
        string translatedString = GetTypeTranslationInfo(theClass).Translate(stringToBeTranslated);

        // Messages ending with ":" would typically be "prompt texts" for the next line or group of lines, and therefore we want to preserve this in the translated string.
        if (translatedString != stringToBeTranslated && stringToBeTranslated.TrimEnd().EndsWith(_n(":")) && !translatedString.TrimEnd().EndsWith(_n(":")) && !translatedString.TrimEnd().EndsWith(Convert.ToString('：')))
            translatedString = String.Format(_n("{0}:"), translatedString); // We concatenate the ":" to the end of the translated string manually, because some asian languages use full-width ":", which is not conventional in this case.

        return translatedString;
    }

    /// <summary>
    /// Called when TestTranslationGrowth changes, so cached per-type results from the old mode are
    /// discarded.
    /// </summary>
    internal static void ClearTranslationMemory()
    {
        rwl.EnterWriteLock();

        typeTranslationInfoDict.Clear();

        rwl.ExitWriteLock();
    }

    /// <summary>
    /// Upgradeable read lets only one thread at a time reach the create-and-add path, so Add never
    /// sees a duplicate key. Plain readers still run in parallel with it.
    /// </summary>
    private static TypeTranslationInfo GetTypeTranslationInfo(Type theClass)
    {
        rwl.EnterUpgradeableReadLock();

        try
        {
            TypeTranslationInfo typeTranslationInfo;
            if (typeTranslationInfoDict.TryGetValue(theClass, out typeTranslationInfo))
                return typeTranslationInfo;

            rwl.EnterWriteLock();

            try
            {
                typeTranslationInfo = new TypeTranslationInfo(theClass);
                typeTranslationInfoDict.Add(theClass, typeTranslationInfo);
                return typeTranslationInfo;
            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }
        finally
        {
            rwl.ExitUpgradeableReadLock();
        }
    }

    private static string _n(string stringToBeTranslated)
    {
        return stringToBeTranslated;
    }

}

/// <summary>
/// Used principally by our localization/internationalization system.
/// </summary>
public class TypeTranslationInfo
{
    /// <summary>
    /// Each instance has its own lock, so caches for different types do not block each other.
    /// </summary>
    private System.Threading.ReaderWriterLockSlim rwl = new System.Threading.ReaderWriterLockSlim();
    Dictionary<string, string> translationLookups = new Dictionary<string, string>();
    private string className;
    private TranslationAttribute attr;
    private static bool testTranslationGrowth;

    /// <summary>
    /// Changing the value clears every type cache, because cached entries hold results from the
    /// previous mode.
    /// </summary>
    public static bool TestTranslationGrowth
    {
        get
        {
            return testTranslationGrowth;
        }

        set
        {
            if (value != testTranslationGrowth)
            {
                testTranslationGrowth = value;
                LanguageUtil.ClearTranslationMemory();
            }
        }
    }

    /// <summary>
    /// When true, Translate returns its input without caching it.
    /// </summary>
    public static bool DisableTranslation { get; set; }

    public TypeTranslationInfo(Type type)
    {
        attr = GetTranslationAttribute(type);
        // Example: "A.B.Outer+Inner" gives "Outer+Inner"; the '+' is replaced later when the
        // message context is built.
        className = type.ToString().Substring(type.ToString().LastIndexOf('.') + 1);
    }

    /// <summary>
    /// Types without a TranslationAttribute are never translated or cached.
    /// </summary>
    public string Translate(string stringToBeTranslated)
    {
        if (DisableTranslation || attr == null)
            return stringToBeTranslated;

        rwl.EnterUpgradeableReadLock();

        try
        {
            string quickTranslation = null;
            // A null value records a lookup that found nothing, so misses are cached and the
            // native call is not repeated.
            if (translationLookups.TryGetValue(stringToBeTranslated, out quickTranslation))
            {
                if (quickTranslation != null)
                    return quickTranslation;
                else
                    return stringToBeTranslated;
            }

            string translatedString;

            // The native call runs under the upgradeable lock only, so two threads never both call
            // it for the same missing string and then both Add it.
            translatedString = Translate(stringToBeTranslated, className, attr);

            rwl.EnterWriteLock();

            try
            {
                if (translatedString != stringToBeTranslated)
                {
                    translationLookups.Add(stringToBeTranslated, translatedString);
                    return translatedString;
                }
                else
                {
                    translationLookups.Add(stringToBeTranslated, null);
                    return stringToBeTranslated;
                }
            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }
        finally
        {
            rwl.ExitUpgradeableReadLock();
        }
    }

    private static string Translate(string stringToBeTranslated, string className, TranslationAttribute attr)
    {
        if (TestTranslationGrowth)
        {
            string translatedString = stringToBeTranslated;
            // Do not translate messages that end with # or #:
            if (!String.IsNullOrEmpty(stringToBeTranslated) && !translatedString.EndsWith("#") && !translatedString.EndsWith("#:"))
            {
                // Example: a 10-character string gives ceil(4.0)=4, so 3 underscores plus "#" are
                // appended, 14 characters in all.
                int pseudoLength = (int)Math.Ceiling(0.4 * stringToBeTranslated.Length);

                for (int ii = 0; ii < pseudoLength - 1; ii++)
                    translatedString = translatedString + "_"; // Make string (approximately) 40 % longer

                translatedString = translatedString + "#"; // End it with a # - so we can identify non-translated messages
                
            }

            return translatedString;
        }

        // The message context is "FriendlyPath:ClassName", with '+' in nested type names replaced
        // by '_'.
        return ISys.TranslateMessage(attr.Domain, String.Format("{0}:{1}", attr.FriendlyPath, className.Replace("+", "_")),
                                     stringToBeTranslated);
    }

    /// <summary>
    /// Inherited attributes count, and only the first one returned is used.
    /// </summary>
    private static TranslationAttribute GetTranslationAttribute(Type theClass)
    {
        foreach (TranslationAttribute attr in theClass.GetCustomAttributes(typeof(TranslationAttribute), true))
            return attr;

        return null;
    }

}

/// <summary>
/// Contains info about the latest check-in revision that made changes to the translated strings that are used in the Core package.
/// </summary>
class TfsRevisionInfo
{
    /// <summary>
    /// The base revision plus the number of new string literals introduced since then.
    /// </summary>
    public static int ActualRevision
    {
        get
        {
            // Example: 81744 + 42 = 81786.
            return BaseRevision+RevisionDifference;
        }
    }

    /// <summary>
    ///This is the revision number that is being used in the translations file (.pot).
    /// </summary>
    public static int BaseRevision
    {
        get
        {
            return 81744;
        }
    }

    /// <summary>
    ///This is the number of string-literals in the localization files .po and .pot that have been introduced as "new" since the base revision.
    /// </summary>
    public static int RevisionDifference
    {
        get
        {
            return 42;
        }
    }
}
