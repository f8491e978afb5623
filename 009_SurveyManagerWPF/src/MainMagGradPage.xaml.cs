/*
 * Page code-behind that starts MagGrad work: a command handler navigates to a NewProject page for
 * MagGrad, and the open-file button calls the inherited OpenProjectFile with MagGrad twice.
 */
using MagDataLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MainMagGradPage.xaml
    /// </summary>
    public partial class MainMagGradPage : GenericProjectPage
    {
        public MainMagGradPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared new, so it hides rather than overrides the base class's GoToPageExecuted; any
        /// parameter except NewMagGradSurvey is ignored.
        /// </summary>
        private new void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter is string parameterString)
            {
                if(parameterString == "NewMagGradSurvey")
                {
                    this.NavigationService.Navigate(new NewProject("MagGrad"));
                }
            }
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("MagGrad", "MagGrad");
        }
    }
}
