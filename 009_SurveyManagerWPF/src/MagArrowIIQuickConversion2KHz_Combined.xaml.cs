/*
 * Converts one MagArrowII 2 kHz .magdata file into a CSV file or an Ixritra database, going
 * through a temporary working database. Each button handler asks for the input file, the export
 * options and an output name, then deletes any existing output. It then creates a temporary .dbt
 * database on the shared ProjectViewModel and attaches a progress dialog to that database's
 * storage events. On a worker thread, ImportSurveyData fills the database and Refresh reloads the
 * view model; the first survey is exported only when the import reports a survey number above
 * zero. The handler then waits on the progress dialog, picks a message from the returned exception
 * or the dialog's progressCounter, and detaches the progress handler.
 */
using Microsoft.Win32;
using MagDataLib;
using static MagDataLib.GeoSurveyStorage;
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace SurveyManagerWPF
{
    using static SurveyManagerApp;

    public partial class QuickConversions2KHzCombined : Page
    {

        /// <summary>
        /// Source type given to the page. Only the CSV import uses it; the database import passes a
        /// fixed type string instead.
        /// </summary>
        private string mSourceType;


        /// <summary>
        /// Stores the source type before InitializeComponent, so the value is set before any button
        /// handler can run.
        /// </summary>
        public QuickConversions2KHzCombined(string sourceType)
        {
            this.mSourceType = sourceType;
            InitializeComponent();
        }

        /// <summary>
        /// Runs the import and the CSV export on the thread pool. It returns the survey number
        /// reported by the import, which is zero or less when nothing was imported. newDbName is
        /// not read here: the import goes into whatever database ProjectViewModel currently holds,
        /// which the caller has just created.
        /// </summary>
        private async Task<int> ConvertMfamFileToCsv(string[] inputFileNames, string newDbName, string logFileName,
                               string outputFileName,
                               bool exportOnlyWithLocations, bool exportInvalidRecords, int sampleRate, MagDataLib.Geometry4Points geometry,
                               Func<MagDataLib.AppImportException, bool> errorHandler)
        {
            // The whole import, refresh and export sequence runs inside this one task. A failure
            // inside it surfaces to whoever awaits the returned task.
            return await Task.Run(() =>
            {
                // Filled only through the out parameter of ImportSurveyData.
                int lastSurveyNumber;
                ProjectViewModel.MSurveyStorage.ImportSurveyData(inputFileNames, mSourceType, logFileName, -1, 1000, 1, 0, 50, errorHandler, out lastSurveyNumber);

                // refresh the ltfc, gps, and survey records in do not remove this line. 
                ProjectViewModel.Refresh();

                // With no survey imported there is nothing to export. In that case the progress
                // monitor is shut down here instead, so the caller's wait can end without export
                // progress.
                if (lastSurveyNumber > 0)
                {

                    // export the first survey, not the last.

                    ProjectViewModel.MSurveyStorage.ExportFirstSurveyToCsv(outputFileName,
                                                                           exportOnlyWithLocations, exportInvalidRecords,
                                                                           50, 100, sampleRate, geometry);
                }
                else
                {
                    ProjectViewModel.MSurveyStorage.KillProgressMonitor();
                }
                // The caller ignores this value; the outcome it reports comes from the progress
                // dialog instead.
                return lastSurveyNumber;

            });
        }

        /// <summary>
        /// Imports the chosen file into the temporary database, then writes the first survey to a
        /// Ixritra database at newDbName.
        /// </summary>
        private async Task<int> ConvertMfamFileToGdb(string[] inputFileNames, string newDbName, string logFileName,
                                       int startReportPercent, int endReportPercent, bool exportOnlyWithLocations,
                                       bool exportInvalidRecords, int sampleRate, MagDataLib.Geometry4Points geometry,
                                       Func<MagDataLib.AppImportException, bool> errorHandler)
        {
            // Mirrors the CSV conversion, but the export writes into the database named newDbName
            // through a GdbMagDataWriter. startReportPercent and endReportPercent are accepted,
            // but the calls below use their own fixed values.
            return await Task.Run(() =>
            {
                // Set by ImportSurveyData through its out parameter and tested to decide whether
                // to export.
                int lastSurveyNumber;

                // always use MFAM for import since the source type is the same
                ProjectViewModel.MSurveyStorage.ImportSurveyData(inputFileNames, "MFAMII2KHz", logFileName, -1, 1000, 1, 0, 50, errorHandler, out lastSurveyNumber);

                // refresh the ltfc, gps, and survey records in do not remove this line. 
                ProjectViewModel.Refresh();

                // Same rule as the CSV path: export only when the import reported a survey number
                // above zero, otherwise shut down the progress monitor.
                if (lastSurveyNumber > 0)
                {

                    // The writer is built for the output path and handed to the export together
                    // with that same path.
                    GdbMagDataWriter writer = new GdbMagDataWriter(newDbName);

                    ProjectViewModel.MSurveyStorage.ExportFirstSurveyToGdb(newDbName,
                                                                           exportOnlyWithLocations, exportInvalidRecords,
                                                                           50, 100, sampleRate, geometry,
                                                                           writer);
                }
                else
                {
                    ProjectViewModel.MSurveyStorage.KillProgressMonitor();
                }
                // The method always returns 0, whatever the import produced.
                return 0;
            });
        }

        /// <summary>
        /// Handler for the CSV conversion. It chains four dialogs: input file, options, output
        /// name, then progress. Cancelling any of the first three returns without creating a
        /// database.
        /// </summary>
        private async void ConvertMagArrowII2KHzFileToCsv(object sender, RoutedEventArgs e)
        {

            // convert magdata file into one or more lines.

            // Configure open file dialog box.
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter offers the lower- and upper-case .magdata patterns first, then all files.
            dlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            dlg.DefaultExt = "magdata";
            dlg.Title = "Choose MagArrowII-2KHz data file";

            // Show open file dialog box
            bool ?result = dlg.ShowDialog(System.Windows.Application.Current.MainWindow);

            // ShowDialog returns a nullable bool, so this test treats both null and false as a
            // cancel.
            if (result == true)
            {
                string full_magdata_file_name = dlg.FileName;

                // SafeFileName holds the name without its folder. With the extension removed,
                // "flight 7.magdata" becomes "flight 7".
                string file_base_name = dlg.SafeFileName;
                file_base_name = Path.GetFileNameWithoutExtension(file_base_name);
                
                MfamQuickConversionExportDialogBox optionsDialog = new MfamQuickConversionExportDialogBox(true);
                
                optionsDialog.Owner = System.Windows.Application.Current.MainWindow;
                
                optionsDialog.ShowDialog();

                // A null DialogResult counts as a cancel, just like false.
                if (optionsDialog.DialogResult ?? false)
                {
                    bool exportOnlyWithLocations = optionsDialog.onlyGps;
                    bool exportInvalid = optionsDialog.includeInvalidRecords;
                    bool useStandardMagArrowOffsets = optionsDialog.mStandardOffsets;
                    // This value is read before the 1000-to-1 mapping further down, so the
                    // suggested file name still shows the rate the user picked.
                    int sampleRate = optionsDialog.sampleRate;
                    
                    SaveFileDialog dlg2 = new SaveFileDialog();
                    dlg2.Title = "Choose a name for the CSV file.";
                    dlg2.Filter = "CSV files (*.csv, *.CSV)|*.csv;*.CSV|All files (*.*)|*.*";
                    dlg2.DefaultExt = "csv";
                    
                    // Trimmed base name plus rate, formatted with the invariant culture. For
                    // example, "flight 7" at 2000 gives "flight 7-2000Hz.csv".
                    string suggestedFileName = string.Format(CultureInfo.InvariantCulture, "{0}-{1}Hz.csv", file_base_name.Trim(), sampleRate);


                    dlg2.FileName = suggestedFileName;

                    // Only an explicit true from the save dialog starts the conversion.
                    if (dlg2.ShowDialog(System.Windows.Application.Current.MainWindow) == true)
                    {
                        string newFileName = dlg2.FileName;

                        // An existing output file is removed before the export starts. If the
                        // file is locked or read-only, the user is told and nothing runs.
                        if (File.Exists(newFileName))
                        {
                            try
                            {
                                // Only IOException and UnauthorizedAccessException are caught
                                // below; any other exception type from the delete is not handled
                                // here.
                                File.Delete(newFileName);
                            }
                            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                            {
                                MessageBox.Show(Application.Current.MainWindow, "Unable to delete the existing CSV file.  " +
                                                                "Either choose another file name, or find the application that is keeping " +
                                                                "the file open, then close the file or application and try again.");
                                return;
                            }
                        }

                        // Binds the page to the shared view model before its database is replaced.
                        this.DataContext = ProjectViewModel;

                        // A new GUID makes each working database a distinct file in the user's
                        // temp folder.
                        string newDbName = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".dbt";

                        // create the database

                        FilterProgressDialogBox filterProgress = new FilterProgressDialogBox();
                        filterProgress.Owner = System.Windows.Application.Current.MainWindow;
                        // Creates the working database before the progress handler is attached.
                        // The handler is then added to the MSurveyStorage that exists after this
                        // call.
                        ProjectViewModel.CreateDatabase(newDbName);
                        // Must be attached before the import task starts, or the dialog misses the
                        // first progress events.
                        ProjectViewModel.MSurveyStorage.raiseProgressEvent += filterProgress.HandleProgressEvent;

                        // A chosen rate of 1000 is passed on as 1. For example, picking 1000 gives
                        // the name "x-1000Hz.csv", but the export receives a sampleRate of 1.
                        // Every other value is passed unchanged.
                        if (sampleRate == 1000)  sampleRate = 1;

                        string[] paths = new string[1];
                        paths[0] = full_magdata_file_name;

                        // The log path is the input file's folder joined with "/import-log.txt".
                        // It is handed to the import as its log file name.
                        string errorFileName = Path.GetDirectoryName(full_magdata_file_name) + @"/import-log.txt";

                        // Without standard offsets, the geometry keeps whatever a new
                        // Geometry4Points holds.
                        var geometry = new MagDataLib.Geometry4Points();

                        if (useStandardMagArrowOffsets)
                        {
                            // Row 0 gets the default left, forward and down offsets, in that
                            // column order.
                            geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;

                            // for dual sensor
                            geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            // Row 1 receives the same three defaults as row 0.
                            geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        }

                        // The modal progress dialog below blocks this handler until progress events,
                        // or a failed task, close it, while the import and export run on worker threads.
                        var importTask = Task.Run(() =>
                        {
                            // Task.Run unwraps the Task<int> returned by the async method, so
                            // importTask completes only when the import and export have finished.
                            return ConvertMfamFileToCsv(paths, newDbName, errorFileName, newFileName, exportOnlyWithLocations, exportInvalid,
                                                        sampleRate,
                                                        geometry,
                                                        (AppImportException importException) =>
                                                        {
                                                     // must not call any UI methods in this code not on the main thread.

                                                     System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message,
                                                                                                         "Data import error.", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                                         System.Windows.Forms.MessageBoxIcon.Question);
                                                            // The handler shows the error and always returns
                                                            // false. It is called from the import on the worker
                                                            // thread, and it uses the WinForms MessageBox
                                                            // without an owner window.
                                                            return false;

                                                        });


                        });

                        // Shows the progress dialog while importTask runs. The result is an
                        // exception when the conversion failed and null otherwise.
                        Exception conversionError = await filterProgress.ShowDialogWhile(importTask);


                        if (conversionError != null)
                        {
                            // A thrown exception takes precedence over whatever value the counter
                            // ended with.
                            MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                        }
                        else if (filterProgress.progressCounter == -2)
                        {
                            // error, it already showed a dialog box.
                            MessageBox.Show(Application.Current.MainWindow, "Zero records exported!",
                                                "Warning");
                        }
                        else
                        {
                            // Both remaining outcomes report success. A counter of -1 only changes
                            // the message text and caption.
                            if (filterProgress.progressCounter == -1)
                            {
                                MessageBox.Show(Application.Current.MainWindow, "Export complete",
                                                "Completion");
                            }
                            else
                            {
                                MessageBox.Show(Application.Current.MainWindow, "Export complete!",
                                                "Complete");
                            
                            }

                        }

                        // Detaches the handler once all messages are shown, so this dialog no
                        // longer receives events raised by the shared storage object.
                        ProjectViewModel.MSurveyStorage.raiseProgressEvent -= filterProgress.HandleProgressEvent;
                    }

                }
            }
        }

        /// <summary>
        /// Handler for the Ixritra database conversion. It follows the same dialog sequence as the
        /// CSV handler, but it imports into a separate temporary .dbt file and writes the output
        /// database through the GdbMagDataWriter.
        /// </summary>
        private async void ConvertMagdataFileToGdb(object sender, RoutedEventArgs e)
        {
            // Checked before any file dialog, so the user picks nothing when the Ixritra export
            // cannot run.
            if (!SurveyManagerApp.SupportsIxritra())
            {
                System.Windows.Forms.MessageBox.Show("This installation does not support the Ixritra export. To run the Ixritra export, you must have Montaj or another supported Ixritra or Seequent product installed on this system.",
                                "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                return;
            }

            // convert magdata file into one or more lines.

            // Configure open file dialog box.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            dlg.DefaultExt = "magdata";
            dlg.Title = "Choose MagArrow data file";

            // Show open file dialog box
            bool? result = dlg.ShowDialog(System.Windows.Application.Current.MainWindow);

            // Null or false from the open dialog ends the handler without doing anything.
            if (result == true)
            {
                string full_magdata_file_name = dlg.FileName;

                string file_base_name = dlg.SafeFileName;
                // The base name without its extension is used to build the suggested .gdb file
                // name.
                file_base_name = Path.GetFileNameWithoutExtension(file_base_name);

                MfamQuickConversionExportDialogBox optionsDialog = new MfamQuickConversionExportDialogBox(true);

                optionsDialog.Owner = System.Windows.Application.Current.MainWindow;

                optionsDialog.ShowDialog();

                // A null DialogResult counts as a cancel, just like false.
                if (optionsDialog.DialogResult ?? false)
                {
                    bool exportOnlyWithLocations = optionsDialog.onlyGps;
                    bool exportInvalid = optionsDialog.includeInvalidRecords;
                    bool useStandardMagArrowOffsets = optionsDialog.mStandardOffsets;
                    int sampleRate = optionsDialog.sampleRate;

                    SaveFileDialog saveDlg = new SaveFileDialog();
                    saveDlg.Title = "Choose a name for the new database file.";
                    saveDlg.Filter = "Ixritra databases (*.gdb, *.GDB)|*.gdb;*.GDB|All files (*.*)|*.*";
                    saveDlg.DefaultExt = "gdb";
                    
                    // For example, "flight 7" at 2000 Hz gives "flight 7-2000Hz.gdb". The name
                    // uses the rate before the 1000-to-1 mapping.
                    string suggestedFileName = string.Format(CultureInfo.InvariantCulture, "{0}-{1}Hz.gdb", file_base_name.Trim(), sampleRate);

                    saveDlg.FileName = suggestedFileName;

                    if (saveDlg.ShowDialog(System.Windows.Application.Current.MainWindow) == true)
                    {
                        // This is the output database path; the working database is the separate
                        // temp file created further down.
                        string newDbName = saveDlg.FileName;

                        if (File.Exists(newDbName))
                        {
                            try
                            {
                                // An existing database is deleted before export. If it is locked
                                // or read-only, the message below is shown and nothing else runs.
                                File.Delete(newDbName);
                            }
                            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                            {
                                MessageBox.Show(Application.Current.MainWindow, "Unable to delete the existing GDB database.  " +
                                                                "Either choose another file name, or find the application that is keeping " +
                                                                "the file open, then close the file or application and try again.");
                                return;
                            }
                        }

                        // Binds the page to the shared view model before its database is replaced.
                        this.DataContext = ProjectViewModel;

                        // create the database

                        FilterProgressDialogBox filterProgress = new FilterProgressDialogBox();
                        filterProgress.Owner = System.Windows.Application.Current.MainWindow;
                        // The working import database lives in the temp folder under a new GUID
                        // name, separate from the chosen output file.
                        string tempFile = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".dbt";
                        ProjectViewModel.CreateDatabase(tempFile);
                        // Attached after CreateDatabase, so the handler listens to the storage
                        // object of the new working database.
                        ProjectViewModel.MSurveyStorage.raiseProgressEvent += filterProgress.HandleProgressEvent;


                        // A chosen rate of 1000 is passed on as 1; every other rate is passed
                        // unchanged.
                        if (sampleRate == 1000) sampleRate = 1;

                        string[] paths = new string[1];
                        paths[0] = full_magdata_file_name;

                        // The log file path is the input folder joined with "/import-log.txt".
                        string errorFileName = Path.GetDirectoryName(full_magdata_file_name) + @"/import-log.txt";

                        var geometry = new MagDataLib.Geometry4Points();

                        if (useStandardMagArrowOffsets)
                        {
                            // Row 0 gets the default left, forward and down offsets.
                            geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;

                            // for dual sensor
                            geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            // Row 1 receives the same defaults as row 0.
                            geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        }


                        // The progress dialog below keeps this handler waiting until it closes.
                        var importTask = Task.Run(() =>
                        {
                            // Passes the output path, not the temp file, as newDbName. The fixed 0
                            // and 100 fill the report-percent parameters.
                            return ConvertMfamFileToGdb(paths, newDbName, errorFileName, 0, 100, exportOnlyWithLocations, exportInvalid,
                                                        sampleRate,
                                                        geometry,
                                                        (AppImportException importException) =>
                                                        {
                                                     // must not call any UI methods in this code not on the main thread.
                                                     System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message,
                                                                                                         "Data import error.", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                                         System.Windows.Forms.MessageBoxIcon.Question);
                                                            // Shows the import error from the worker thread
                                                            // through the WinForms MessageBox, then always
                                                            // returns false.
                                                            return false;
                                                        });
                        });

                        // Waits until the progress dialog closes. It returns the conversion's
                        // exception, or null when the conversion did not fail.
                        Exception conversionError = await filterProgress.ShowDialogWhile(importTask);

                        // A counter of -2 means nothing was imported, so no records were exported.
                        if (conversionError != null)
                        {
                            MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                        }
                        else if (filterProgress.progressCounter == -2)
                        {
                            MessageBox.Show(Application.Current.MainWindow, "Zero records exported!",
                                                "Warning");
                        }
                        else
                        {
                            // Unlike the CSV handler, a counter of -1 and any other value give the
                            // same completion message here.
                            MessageBox.Show(Application.Current.MainWindow, "Export complete",
                                                            "Completion");
                        }

                        // Detaches the progress handler from the shared storage object after the
                        // result message is shown.
                        ProjectViewModel.MSurveyStorage.raiseProgressEvent -= filterProgress.HandleProgressEvent;
                    }

                }
            }
        }





    }
}
