using static MagDataLib.GeoSurveyStorage;
using System.Windows;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MappedExportDialogBox.xaml
    /// </summary>
    public partial class MappedExportDialogBox : Window
    {
        /// <summary>
        /// These are filled in only by Export, and are meaningful only after ShowDialog returns
        /// true.
        /// </summary>
        public bool onlyGps;
        public bool includeInvalidRecords;
        public TimeStampExports timestampType;

        /// <summary>
        /// Consstructor for the export dialog box
        /// </summary>
        public MappedExportDialogBox()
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
            // The checkboxes are two-state, so the casts of IsChecked never see null.
            onlyGps = !(bool)AllRecordsButton.IsChecked!;
            includeInvalidRecords = (bool)IncludeInvalidButton.IsChecked!;
            // The shared GroupName lets at most one radio button be checked. Tablet is tested
            // first, then GPS, and anything else falls back to None.
            if ((bool)TabletTimestampsButton.IsChecked!)
            {
                timestampType = TimeStampExports.TabletTime;
            }
            else if ((bool)GPSTimestampsButton.IsChecked!)
            {
                timestampType = TimeStampExports.GpsTime;
            }
            else
            {
                timestampType = TimeStampExports.None;
            }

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
            // With DialogResult unset, ShowDialog returns false and timestampType keeps its
            // previous value.
            Close();
        }

    }
}// SurveyManagerWPF
