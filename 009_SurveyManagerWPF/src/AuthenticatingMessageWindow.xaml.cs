using System.Windows;
using System.Windows.Controls;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for AuthenticatingMessageWindow.xaml
    /// </summary>
    public partial class AuthenticatingMessageWindow : System.Windows.Window
    {
       
        /// <summary>
        /// The constructor calls InitializeComponent, so the XAML content and button handler
        /// are loaded.
        /// </summary>
        public AuthenticatingMessageWindow()
        {
            InitializeComponent();
        }


        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}
