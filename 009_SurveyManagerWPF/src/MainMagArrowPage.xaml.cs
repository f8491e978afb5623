/*
 * Serves as the entry page for this group. Its command handler opens a conversion or project page
 * tagged "MFAMS", or moves to one of three sibling sensor pages. Its button hands the same tag to
 * OpenProjectFile.
 */
using System.Windows;
using System.Windows.Input;
using MagDataLib; 

namespace SurveyManagerWPF
{
    public partial class MainMagArrowPage : GenericProjectPage
    {
        public MainMagArrowPage()
        {
            InitializeComponent();
        }

        private void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Null or non-string parameters return at once, and unknown strings match no case.
            if (e.Parameter is not string parameter)
                return;

            switch (parameter)
            {
                case "QuickConversions":
                    NavigationService.Navigate(new QuickConversions1KHzCombined("MFAMS"));
                    break;
                case "NewSuperMagProject":
                    NavigationService.Navigate(new NewProject("MFAMS"));
                    break;
                // Sibling pages are built without a tag, because each fixes its own tag in its
                // handlers.
                case "MagArrowDualSensorsPage":
                    NavigationService.Navigate(new MagArrowDualSensorsPage());
                    break;
                case "MagArrow2KHzPage":
                    NavigationService.Navigate(new MagArrow2KHzPage());
                    break;
                case "MagFalconPage":
                    NavigationService.Navigate(new MagFalconPage());
                    break;
                // "Utilities" opens QuickConversionsDevKitRaw, which still takes the "MFAMS" tag.
                case "Utilities":
                    NavigationService.Navigate(new QuickConversionsDevKitRaw("MFAMS"));
                    break;
            }
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("MFAMS", "MagArrow 1kHz Combined Sensor");
        }
    }
}
