/*
 * Holds application-wide state as static members: one settings object and one project view model,
 * shared by every caller and replaceable through their setters. It also holds a cached check for
 * the Ixritra library. SupportsIxritra builds and disposes a CGX_NET once, and later calls reuse
 * the stored result.
 */
using Ixritra.Desktop.GXNet;
using MagDataLib;
using System;
using System.Windows;
using System.Runtime;
using System.Runtime.Versioning;

namespace SurveyManagerWPF
{
    public class SurveyManagerApp : System.Windows.Application
    {
        private static SettingsAndConfig _appSettings = new SettingsAndConfig();
        private static MagProjectViewModel _projectViewModel = new MagProjectViewModel();
        private static bool s_ixritraTested = false;
        private static bool s_ixritraAvailable = false;

        public static bool SupportsIxritra()
        {
            // The probe runs only on the first call. After that, s_ixritraTested makes every call
            // return the cached answer without touching the library again.
            if (s_ixritraTested) return s_ixritraAvailable;
            CGX_NET gNet = null;
            try
            {
                gNet = new CGX_NET("SvMgr", "V1", 4700,
                                     null, 0);
                if (gNet == null)
                {
                    s_ixritraTested = true;
                    s_ixritraAvailable = false;
                    return false;
                }
                gNet.Dispose();
                gNet = null;
                s_ixritraTested = true;
                s_ixritraAvailable = true;
                return true;
            }
            catch (Exception)
            {
                s_ixritraTested = true;
                s_ixritraAvailable = false;
                return false;
            }
        }

        public static bool IncludesLoki
        {
            get { return false; }
        }



        public static SettingsAndConfig AppSettings
        {
            get { return _appSettings; }
            set { _appSettings = value; }
        }

        public static MagProjectViewModel ProjectViewModel
        {
            get { return _projectViewModel; }
            set { _projectViewModel = value; }
        }

    }
}
