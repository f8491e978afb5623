using System;
using System.Windows.Navigation;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Starts the application with the MagArrow hub page in a navigation window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main()
        {
            return new SurveyManagerApp().Run(new NavigationWindow { Content = new MainMagArrowPage(), Title = "Survey Manager" });
        }
    }
}
