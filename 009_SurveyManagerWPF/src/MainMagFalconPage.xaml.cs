/*
 * Page code-behind that starts Falcon work: a command handler navigates to a NewProject page for
 * Falcon, and the open-file button calls the inherited OpenProjectFile.
 */
using MagDataLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MainMagFalconPage.xaml
    /// </summary>
    public partial class MainMagFalconPage : GenericProjectPage
    {
        public MainMagFalconPage()
        {
            InitializeComponent();
        }

        private new void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter is string parameterString)
            {
                if (parameterString == "NewFalconProject")
                {
                    this.NavigationService.Navigate(new NewProject("Falcon"));
                }
            }
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            // The two arguments differ here, while the NewProject kind in the command handler uses
            // only the first, Falcon.
            OpenProjectFile("Falcon", "MagFalcon");
        }
    }
}
