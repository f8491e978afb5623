/*
 * Routes a page command and an open-file button to other pages. It passes the tag "MFAMII2KHz" to
 * both pages it creates and to the inherited OpenProjectFile call.
 */
using System.Windows;
using System.Windows.Input;
using MagDataLib; 

namespace SurveyManagerWPF
{
    public partial class MagArrow2KHzPage : GenericProjectPage
    {
        public MagArrow2KHzPage()
        {
            InitializeComponent();            
        }

        private void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // A null or non-string parameter ends the handler early. Strings that match no case
            // fall through the switch and do nothing.
            if (e.Parameter is not string parameter)
                return;

            switch (parameter)
            {
                case "QuickConversions":
                    NavigationService.Navigate(new QuickConversions2KHzCombined("MFAMII2KHz"));
                    break;
                case "New2KHzSensorProject":
                    NavigationService.Navigate(new NewProject("MFAMII2KHz"));
                    break;
            }
        }

        private void btnOpenFile_Click2KHz(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("MFAMII2KHz", "MagArrowII-2kHz");
        }
    }
}
