/*
 * Gathers options for a quick conversion export in a modal dialog, adding a standard-offsets
 * choice to the record and rate options. The constructor restricts the decimation list to the
 * source rate. DoExport copies the radio-button and combo-box state into the public fields and
 * closes with DialogResult true, so callers read those fields only after ShowDialog returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MfamQuickConversionExportDialogBox.xaml
    /// </summary>
    public partial class MfamQuickConversionExportDialogBox : Window
    {
        public int sampleRate = 1000;
        public bool onlyGps = false;
        public bool includeInvalidRecords = false;
        public bool mIs2KHz;
        /// <summary>
        /// Stays true unless DoExport finds the standard offsets button unchecked.
        /// </summary>
        public bool mStandardOffsets = true;
        public MfamQuickConversionExportDialogBox(bool is2KHz)
        {
            mIs2KHz = is2KHz;
            InitializeComponent();

            // With 2 kHz input only the "2000" item stays enabled, and it is selected. For other
            // input that item is removed, and break stops the loop right after the collection
            // being enumerated has changed.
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
            mStandardOffsets = (bool)UseStandardOffsetsButton.IsChecked;
            // Text starting with "1000" gives 1000; any other entry is parsed as an
            // invariant-culture integer, as in the filter export dialog.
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
