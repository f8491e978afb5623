using System.Windows;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for FilterExportDialogBox.xaml
    /// </summary>
    public partial class FilterExportDialogBox : Window
    {
        /// <summary>
        /// Both fields are set only when Export is pressed, so callers should read them only after
        /// ShowDialog returns true.
        /// </summary>
        public bool onlyGps;
        public bool includeInvalidRecords;

        /// <summary>
        /// Consstructor for the filter export dialog box
        /// </summary>
        public FilterExportDialogBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Actions when Export button pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoExport(object sender, RoutedEventArgs e)
        {
            // The checkbox is two-state, so IsChecked is never null here. Unticking "Export all
            // records" means only GPS records are exported.
            onlyGps = !(bool)AllRecordsButton.IsChecked!;
            includeInvalidRecords = (bool)IncludeInvalidButton.IsChecked!;
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Cancel export request
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoCancel(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false, so the caller
            // skips the export.
            Close();
        }
    }
}// SurveyManagerWPF
