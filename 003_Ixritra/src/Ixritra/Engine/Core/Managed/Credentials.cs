/*
 * Shows the Windows credential dialog for a proxy server and returns the user name and password
 * typed into it. AskCredit fills a CREDUI_INFO with translated caption and message text, chooses
 * the dialog flags and passes them to PromptForCredentials. That helper sets the struct size,
 * calls CredUIPromptForCredentialsW in credui.dll with fixed-size buffers, and copies the buffers
 * into the caller's ref strings. The native return code is passed back unchanged, so callers tell
 * success from cancel by that value alone.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Ixritra.Exceptions;

namespace Ixritra.Engine.Core.Managed
{
    /// <summary>
    /// Credentials Dialog for private servers
    /// </summary>
    [TranslationAttribute("core", "GX/Credentials")]
    class Credentials
    {
        // Constants
        private const int MAX_USER_NAME = 100;
        private const int MAX_PASSWORD = 100;
        private const int MAX_DOMAIN = 100;

        // Structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct CREDUI_INFO
        {
            /// <summary>
            /// Must hold the marshalled size of the struct; PromptForCredentials sets it right
            /// before each native call.
            /// </summary>
            public Int32 cbSize;
            public IntPtr hwndParent;
            public String pszMessageText;
            public String pszCaptionText;
            public IntPtr hbmBanner;
        }

        // Enumerations
        [Flags]
        internal enum CREDUI_FLAGS
        {
            /// <summary>
            /// Bit values that can be combined with |; AskCredit combines four of them.
            /// </summary>
            INCORRECT_PASSWORD = 0x1,
            DO_NOT_PERSIST = 0x2,
            REQUEST_ADMINISTRATOR = 0x4,
            EXCLUDE_CERTIFICATES = 0x8,
            REQUIRE_CERTIFICATE = 0x10,
            SHOW_SAVE_CHECK_BOX = 0x40,
            ALWAYS_SHOW_UI = 0x80,
            REQUIRE_SMARTCARD = 0x100,
            PASSWORD_ONLY_OK = 0x200,
            VALIDATE_USERNAME = 0x400,
            COMPLETE_USERNAME = 0x800,
            PERSIST = 0x1000,
            SERVER_CREDENTIAL = 0x4000,
            EXPECT_CONFIRMATION = 0x20000,
            GENERIC_CREDENTIALS = 0x40000,
            USERNAME_TARGET_CREDENTIALS = 0x80000,
            KEEP_USERNAME = 0x100000,
        }
        /// <summary>
        /// Win32 error codes returned by the native prompt, for example 1223 when the user cancels
        /// the dialog.
        /// </summary>
        internal enum CredUIReturnCodes
        {
            NO_ERROR = 0,
            ERROR_CANCELLED = 1223,
            ERROR_NO_SUCH_LOGON_SESSION = 1312,
            ERROR_NOT_FOUND = 1168,
            ERROR_INVALID_ACCOUNT_NAME = 1315,
            ERROR_INSUFFICIENT_BUFFER = 122,
            ERROR_INVALID_PARAMETER = 87,
            ERROR_INVALID_FLAGS = 1004,
        }

        // Functions
        [DllImport("credui.dll", EntryPoint = "CredUIConfirmCredentialsW", CharSet = CharSet.Unicode)]
        private static extern CredUIReturnCodes CredUIConfirmCredentials(string targetName,
                                                            [MarshalAs(UnmanagedType.Bool)]bool confirm);

        /// <summary>
        /// Uses the wide entry point with Unicode marshalling, so the struct strings and buffers are
        /// wide, matching the Auto struct declaration.
        /// </summary>
        [DllImport("credui.dll", EntryPoint = "CredUIPromptForCredentialsW", CharSet = CharSet.Unicode)]
        private static extern CredUIReturnCodes CredUIPromptForCredentials(ref CREDUI_INFO creditUR,
                                                String targetName, IntPtr reserved1, Int32 iError,
                                                StringBuilder userName, Int32 maxUserName,
                                                StringBuilder password, Int32 maxPassword,
                                                [MarshalAs(UnmanagedType.Bool)] ref Boolean pfSave,
                                                CREDUI_FLAGS flags);


        private static CredUIReturnCodes PromptForCredentials(ref CREDUI_INFO creditUI, string targetName,
                                                   int netError, ref string userName, ref string password,
                                                   ref bool save, CREDUI_FLAGS flags)
        {
            // The capacity of 100 is also passed to the API as the buffer size, so the native side
            // writes at most that many characters.
            StringBuilder sbUserName = new StringBuilder(MAX_USER_NAME);
            StringBuilder sbPassword = new StringBuilder(MAX_PASSWORD);

            // Setup the flags and variables
            creditUI.cbSize = Marshal.SizeOf(creditUI);
            // reserved1 must be IntPtr.Zero; iError is 0 when called from AskCredit, and pfSave
            // receives the state of the save check box.
            CredUIReturnCodes cRV = CredUIPromptForCredentials(ref creditUI, targetName, IntPtr.Zero,
                                     netError, sbUserName, MAX_USER_NAME, sbPassword, MAX_PASSWORD,
                                     ref save, flags);
            // The strings are assigned whatever the return code is, so callers must check the code
            // before using them.
            userName = sbUserName.ToString();
            password = sbPassword.ToString();
            return cRV;
        }

        /// <summary>
        /// Any incoming username and password are overwritten rather than prefilled, because the
        /// prompt starts from empty buffers; url becomes the target name of the dialog.
        /// </summary>
        internal static CredUIReturnCodes AskCredit(string url, ref string username, ref string password)
        {
            CREDUI_INFO credUI = new CREDUI_INFO();
            credUI.pszCaptionText = _("Setup Proxy Credentials");
            credUI.pszMessageText = _("The proxy server requires a username and password.");
            // DO_NOT_PERSIST together with save = false keeps the entered credentials from being
            // stored, and ALWAYS_SHOW_UI makes the dialog appear on every call.
            CREDUI_FLAGS flags = CREDUI_FLAGS.DO_NOT_PERSIST | CREDUI_FLAGS.ALWAYS_SHOW_UI
                        | CREDUI_FLAGS.EXPECT_CONFIRMATION | CREDUI_FLAGS.GENERIC_CREDENTIALS;
            bool save = false;
            return Credentials.PromptForCredentials(ref credUI, url, 0, ref username, ref password, ref save, flags);
        }

        /// <summary>
        /// Goes through the Translate extension with typeof(Credentials), so the lookup uses this
        /// class's TranslationAttribute domain and path.
        /// </summary>
        private static string _(string stringToBeTranslated)
        {
            return stringToBeTranslated.Translate(typeof(Credentials));
        }
        /// <summary>
        /// Returns the text unchanged.
        /// </summary>
        private static string _n(string stringToBeTranslated)
        {
            return stringToBeTranslated;
        }

    }
}
