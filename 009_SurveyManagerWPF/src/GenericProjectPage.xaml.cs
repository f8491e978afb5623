using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Globalization;
using static MagDataLib.VersionInformation;
using static MagDataLib.GeoSurveyStorage;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Prototype implementation of ProjectPage, providing common methods accessible elsewhere
    /// </summary>
    public class GenericProjectPage : Page
    {
        public GenericProjectPage()
        {
            ShowsNavigationUI = false;
            // NavigationService is only available once the page is hosted in a frame, so the
            // handler is attached on Loaded rather than in the constructor.
            Loaded += (e, r) =>
            {
                if (NavigationService != null)
                {
                    NavigationService.Navigating += MyNavHandler;
                }
            };
            // Detaching on Unloaded stops a page that is no longer shown from still cancelling
            // back navigation on the shared service.
            Unloaded += (e, r) =>
            {
                if (NavigationService != null)
                {
                    NavigationService.Navigating -= MyNavHandler;
                }
            };
        }

        /// <summary>
        /// Stops the back button from working.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyNavHandler(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            // Only Back is cancelled; New, Forward and Refresh navigations go through.
            if (e.NavigationMode == System.Windows.Navigation.NavigationMode.Back)
            { 
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Let the user open a database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void GoToPageCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            // Repeated here so the navigation bar stays hidden whenever command state is
            // re-queried.
            ShowsNavigationUI = false;
        }

        /// <summary>
        /// Selects a database file and opens it.
        /// </summary>
        /// <param name="magType">String indicating magnetometer type of database to be opened, eg Mag4Test.</param>
        /// <param name="longDescription"></param>
        protected void OpenProjectFile(string magType, string longDescription)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "DBT files (*.dbt, *.DBT)|*.dbt;*.DBT|All files (*.*)|*.*",
                DefaultExt = "dbt",
                Title = "Choose magnetometer database file"
            };
            if (dialog.ShowDialog(System.Windows.Application.Current.MainWindow) == true)
            { 
                // First try to open a database that's of the matching type, at the current database version
                // If that fails, ask the user if they want to upgrade
                // If they say yes and it does need to be upgraded, save a backup file before going ahead 
                bool failMessageDone;
                var projectPath = dialog.FileName;
                // Set only when a callback has already shown its own error, so the generic failure
                // message below is not shown a second time.
                failMessageDone = false;
                // MagType is set before opening so the view model already has the expected
                // instrument type while OpenDatabase runs.
                SurveyManagerApp.ProjectViewModel.MagType = magType;
                // The second callback gets (found, wanted). A positive return is the version
                // picked in the dialog; -1 means the database is newer than this software supports
                // and the open is abandoned.
                if (SurveyManagerApp.ProjectViewModel.OpenDatabase(
                     projectPath, magType,
                     (wanted, found) =>
                     { 
                         // Toss up a message about the instrument type mismatch
                         System.Windows.Forms.MessageBox.Show(String.Format(CultureInfo.InvariantCulture, "This database is from a different type of instrument ({0}), and cannot be opened as a " + longDescription + " project.", GetPrettyMagName(found)), "Database version choice", MessageBoxButtons.OK, MessageBoxIcon.Error);
                         failMessageDone = true;
                         // False refuses the open, since a database from another instrument type
                         // cannot be opened as this project type.
                         return false;
                     }, 
                     (found, wanted) => {
                         // Found older than wanted means the file can be upgraded; equal or newer
                         // goes to the error branch.
                         if (wanted > found)
                         {   // When upgrading, if we want multiple options we can add them here
                             // The cast assumes the page's Parent is a Window; any other parent
                             // throws here.
                             var optionsDialog = new VersionOptionsDialogBox(found, wanted) { Owner = (Window)Parent};
                             optionsDialog.ShowDialog();
                             return optionsDialog.mSelectedVersion;
                         }
                         else
                         {   // Toss up a message about the need to upgrade, if needed
                             System.Windows.Forms.MessageBox.Show("This project's database is version " + found.ToString() +
                                 ", but this software only supports up to version " + wanted.ToString() + 
                                 ". To open this database you must upgrade to the current version of Survey Manager.", "Upgrade needed", 
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                             failMessageDone = true;
                             return -1;
                         }
                     }))
                {
                    NavigationService.Navigate(new ProjectMain(projectPath, 2));
                }
                else if (!failMessageDone)
                {   // Unknown error. Give error message here instead as the navigation will fail
                    System.Windows.Forms.MessageBox.Show("The project file could not be opened correctly. Verify that it is the correct file. If the project was exported from MagNav, verify that the thumb drive was safely ejected from the Android tablet using the \"Eject\" function; this is a common cause of corrupt project files.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected void Button_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
