/*
 * Page code-behind that starts MagEx work: a command handler navigates to a NewProject page for
 * MagEx, and the open-file button hands two MagEx strings to the inherited OpenProjectFile.
 */
using MagDataLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MainMagExPage.xaml
    /// </summary>
    public partial class MainMagExPage : GenericProjectPage
    {
        public MainMagExPage()
        {
            InitializeComponent();
        }

        private new void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Non-string parameters and any string other than NewLokiSurvey are ignored, so the
            // command then does nothing.
            if (e.Parameter is string parameterString)
            {
                if (parameterString == "NewLokiSurvey")
                {
                    this.NavigationService.Navigate(new NewProject("MagEx"));
                }
            }
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("MagEx", "MagEx");
        }
    }
}
