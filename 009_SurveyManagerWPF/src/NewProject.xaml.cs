/*
 * Page that collects a project name and a database path and creates a project database for the
 * instrument type it was constructed with. OnBrowse only fills the path box through a save dialog.
 * OnCreateProject checks both fields, deletes any file already at the path, and calls
 * SurveyManagerApp.ProjectViewModel.CreateProject; on success it navigates to ProjectMain for the
 * new file. OnRouteDesigner passes the same instrument type on to RouteDesigner.
 */
using Microsoft.Win32;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Creates a project database for one instrument type and opens it.
    /// </summary>
    public partial class NewProject : Page
    {
        /// <summary>
        /// Instrument type, fixed for the page's lifetime and passed both to CreateProject and to
        /// RouteDesigner.
        /// </summary>
        private readonly string mMagType;

        public NewProject(string magType)
        {
            mMagType = magType;
            InitializeComponent();
        }

        private void OnBrowse(object sender, RoutedEventArgs e)
        {
            // The trimmed project name is offered as the default file name, and DefaultExt adds
            // .dbt when the user types no extension.
            var dialog = new SaveFileDialog
            {
                Filter = "DBT files (*.dbt, *.DBT)|*.dbt;*.DBT|All files (*.*)|*.*",
                DefaultExt = "dbt",
                Title = "Choose a name for the project database",
                FileName = ProjectNameTextBox.Text.Trim()
            };
            if (dialog.ShowDialog(Application.Current.MainWindow) == true)
                DatabaseFileTextBox.Text = dialog.FileName;
        }

        private void OnCreateProject(object sender, RoutedEventArgs e)
        {
            string name = ProjectNameTextBox.Text.Trim();
            string path = DatabaseFileTextBox.Text;
            if (name.Length == 0 || path.Length == 0)
            {
                MessageBox.Show("Provide a project name and a database file before creating the project.");
                return;
            }
            // An existing file is removed first, so CreateProject always starts from an empty
            // path. If the delete fails with an I/O or access error, the user is told and nothing
            // is created.
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch (System.Exception ex) when (ex is IOException or System.UnauthorizedAccessException)
                {
                    MessageBox.Show("Unable to delete the existing file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                    return;
                }
            }
            if (SurveyManagerApp.ProjectViewModel.CreateProject(path, name, mMagType))
                NavigationService.Navigate(new ProjectMain(path, 2));
            else
                MessageBox.Show("The project database could not be created.");
        }

        private void OnRouteDesigner(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new RouteDesigner(mMagType));
        }
    }
}
