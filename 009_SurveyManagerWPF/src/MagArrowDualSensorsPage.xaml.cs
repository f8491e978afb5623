/*
 * Routes a page command and an open-file button the same way as the 2 kHz page. Here the tag
 * "MFAM" goes to the dual-sensor conversion page, the new-project page and the inherited
 * OpenProjectFile call.
 */
using System.Windows;
using System.Windows.Input;
using MagDataLib;

namespace SurveyManagerWPF
{
    public partial class MagArrowDualSensorsPage : GenericProjectPage
    {
        public MagArrowDualSensorsPage()
        {
            InitializeComponent();
        }

        private void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Null or non-string parameters return at once. Any string other than the two cases
            // below leaves the current page in place.
            if (e.Parameter is not string parameter)
                return;

            switch (parameter)
            {
                case "QuickConversionsDualSensor":
                    NavigationService.Navigate(new QuickConversions1KHzDual("MFAM"));
                    break;
                case "NewDualSensorProject":
                    NavigationService.Navigate(new NewProject("MFAM"));
                    break;
            }
        }

        private void btnOpenFile_ClickDualSensor(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("MFAM", "MagArrow 1kHz Dual Sensor");
        }
    }
}
