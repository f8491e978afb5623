/*
 * Page code-behind that starts MagStation work: a command handler navigates to a NewProject page
 * for MagStation, and the open-file button calls the inherited OpenProjectFile.
 */
using MagDataLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MainMagStationPage.xaml
    /// </summary>
    public partial class MainMagStationPage : GenericProjectPage
    {
        public MainMagStationPage()
        {
            InitializeComponent();
        }

        private new void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter is string parameterString)
            {
                if (parameterString == "NewMagStationSurvey")
                {
                    this.NavigationService.Navigate(new NewProject("MagStation"));
                }
            }
        }

        /// <summary>
        /// Both arguments are MagStation, the same kind string the command handler passes to
        /// NewProject.
        /// </summary>
        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("MagStation", "MagStation");
        }
    }
}
