/*
 * Offers one navigation target and one open-file button, both using the tag "Falcon".
 */
using System.Windows;
using System.Windows.Input;
using MagDataLib;

namespace SurveyManagerWPF
{
    public partial class MagFalconPage : GenericProjectPage
    {
        public MagFalconPage()
        {
            InitializeComponent();
        }
        private void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Null or non-string parameters return here. Any string other than the one checked
            // below is also ignored.
            if (e.Parameter is not string parameter)
                return;

            if (parameter == "NewFalconProject")
            {
                NavigationService.Navigate(new NewProject("Falcon"));
            }
        }        

        private void btnOpenFile_Falcon(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("Falcon", "MagFalcon");
        }
    }
}
