/*
 * Collects export options for filtered data in a modal dialog. The constructor limits the
 * decimation choices to the source rate. DoExport copies the checked options and the chosen rate
 * into the public fields, then closes with DialogResult true. Callers read sampleRate, onlyGps and
 * includeInvalidRecords after ShowDialog returns true; on cancel the fields keep their defaults.
 */
using System.Windows;
using System.Globalization;
using System.Windows.Controls;
using MagDataLib;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MfamFilterExportDialogBox.xaml
    /// </summary>
    public partial class MfamFilterExportDialogBox : Window
    {
        public int sampleRate = 1000;
        public bool onlyGps = false;
        public bool includeInvalidRecords = false;
        public bool mIs2KHz;

        public MfamFilterExportDialogBox(bool is2KHz)
        {
            mIs2KHz = is2KHz;
            InitializeComponent();

            // For 2 kHz data, every item except "2000" is disabled and "2000" is preselected, so
            // it is the only choice. For other data the "2000" item is removed. Matching is on
            // each item's text.
            if (mIs2KHz)
            {
                foreach (ComboBoxItem child in DecimationComboBox.Items)
                {
                    if (child.Content.ToString() != "2000")
                    {
                        child.IsEnabled = false;
                    }
                    else
                    {
                        child.IsSelected = true;
                    }
                }

            }
            else
            {
                foreach (ComboBoxItem child in DecimationComboBox.Items)
                {
                    if (child.Content.ToString() == "2000")
                    {
                        DecimationComboBox.Items.Remove(child);
                        break;
                    }
                    
                }
            }
        }

        private void DoExport(object sender, RoutedEventArgs e)
        {
            onlyGps = !(bool)AllRecordsButton.IsChecked;
            includeInvalidRecords = (bool)IncludeInvalidButton.IsChecked;
            
            // Any text beginning with "1000" maps to 1000. Any other entry is parsed as an
            // invariant-culture integer, so "2000" gives 2000.
            if (DecimationComboBox.Text.StartsWith("1000"))
            {
                sampleRate = 1000;
            }
            else
            {
                sampleRate = int.Parse(DecimationComboBox.Text, CultureInfo.InvariantCulture);
            }
            this.DialogResult = true;
            this.Close();
        }

        private void DoCancel(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
