/*
 * Converts one chosen MAGDATA file into either a CSV file or a GDB database, driven by the event
 * handlers of a WPF page. Each handler runs the same sequence. It picks an input file, reads the
 * export options from MfamQuickConversionExportDialogBox and asks for an output name, deleting any
 * existing file of that name. It then creates a temporary survey database and subscribes a
 * FilterProgressDialogBox to the shared storage's progress event. Next it starts a worker task
 * that imports into SurveyManagerApp.ProjectViewModel.MSurveyStorage and exports from it, and
 * finally reports one outcome and unsubscribes. The import error callback and the dialog's
 * progressCounter together decide which message is shown.
 */
using MagDataLib;
using static MagDataLib.GeoSurveyStorage;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for QuickConversions1KHzCombined.xaml
    /// </summary>
    public partial class QuickConversions1KHzCombined : System.Windows.Controls.Page
    {
        /// <summary>
        /// Set once by the constructor and read only by ConvertMfamFileToCsv, where it becomes the
        /// import's source type; the GDB worker passes "MFAMS" instead.
        /// </summary>
        private string mSourceType;
        public QuickConversions1KHzCombined(string sourceType)
        {
            mSourceType = sourceType;
            InitializeComponent();
        }

        /// <summary>
        /// Imports the input files into the shared MSurveyStorage and, only when at least one
        /// survey line was imported, exports to outputFileName. The task result is the imported
        /// line count.
        /// </summary>
        private async Task<int> ConvertMfamFileToCsv(
            /* i */ string[] inputFileNames,
            /* i */ string newDbName,
            /* i */ string logFileName,
            /* i */ string outputFileName,
            /* i */ bool exportOnlyWithLocations,
            /* i */ bool exportInvalidRecords,
			/* i */ int sampleRate,
            /* i */ Geometry4Points geometry,
            /* i */ Func<AppImportException, bool> errorHandler
        )
        {
            // Task.Run moves the import and export onto a thread-pool thread, so the task is
            // already running when the caller hands it to progressDialog.ShowDialogWhile, and an
            // exception inside faults the task instead of the UI thread.
            return await Task.Run(() => {
                int numberSurveyLinesImported;
                // The numeric arguments here are fixed literals, not options from the dialog.
                // errorHandler is handed to the import unchanged, and numberSurveyLinesImported is
                // filled through the out parameter.
                SurveyManagerApp.ProjectViewModel.MSurveyStorage.ImportSurveyData(
                    inputFileNames,
                    mSourceType,
                    logFileName,
                    -1,
                    1000,
                    1,
                    0,
                    50,
                    errorHandler,
                    out numberSurveyLinesImported
                );
                // Refresh runs on this worker thread after every import, before the export and
                // whether or not anything was imported.
                SurveyManagerApp.ProjectViewModel.Refresh();
                // A count of zero skips the export entirely. Because the caller deleted any
                // earlier file of that name, no CSV is written on this path.
                if (numberSurveyLinesImported > 0)
                {
					// The export gets the caller's options unchanged, the fixed values 50 and 100,
					// and a sampleRate that the caller may already have turned from 1000 into 1.
					SurveyManagerApp.ProjectViewModel.
						MSurveyStorage.
							ExportFirstSurveyToCsv(
								outputFileName,
								exportOnlyWithLocations,
								exportInvalidRecords,
								50,
                                100,
								sampleRate,
                                geometry
                                );
                }
				else
				{
					// With nothing imported, KillProgressMonitor is called in place of the export,
					// so the storage's progress monitoring is still stopped on this path.
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.KillProgressMonitor();
				}
                // This count becomes the task result, but the handlers only await the task through
                // ShowDialogWhile and do not read it.
                return numberSurveyLinesImported;
            });
        }

        /// <summary>
        /// Same flow as the CSV path, but the source type is fixed to "MFAMS" instead of
        /// mSourceType, and the export goes through a GdbMagDataWriter on newDbName. This method
        /// always returns 0, whatever was imported. The start and end report percentages are not
        /// read here.
        /// </summary>
        private async Task<int> ConvertMfamFileToGdb(
            /* i */ string[] inputFileNames,
            /* i */ string newDbName,
            /* i */ string logFileName,
            /* i */ int startReportPercent,
            /* i */ int endReportPercent,
            /* i */ bool exportOnlyWithLocations,
            /* i */ bool exportInvalidRecords,
            /* i */ int sampleRate,
            /* i */ Geometry4Points geometry,
            /* i */ Func<AppImportException, bool> errorHandler
        )
        {
            // Uses the same thread-pool pattern as the CSV worker: the task starts at once and
            // faults if the import, refresh or export throws.
            return await Task.Run(() => {
                int numberSurveyLinesImported;
                // Apart from the fixed source type, the arguments match the CSV worker's import
                // call exactly, including the same literal numbers.
                SurveyManagerApp.ProjectViewModel.MSurveyStorage.ImportSurveyData(
                    inputFileNames,
                    "MFAMS",
                    logFileName,
                    -1,
                    1000,
                    1, 
                    0,
                    50,
                    errorHandler,
                    out numberSurveyLinesImported
                );
                // Runs on the worker thread after each import, before any GDB export.
                SurveyManagerApp.ProjectViewModel.Refresh();
                if (numberSurveyLinesImported > 0)
                {
                    // The writer is built only when lines were imported, and it targets the same
                    // newDbName that ExportFirstSurveyToGdb receives as its destination.
                    GdbMagDataWriter writer = new GdbMagDataWriter(newDbName);
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportFirstSurveyToGdb(
                        newDbName,
                        exportOnlyWithLocations,
                        exportInvalidRecords,
                        50,
                        100,
                        sampleRate,
                        geometry,
                        writer
                    );
                }
                else
                {
                    // Zero imported lines means no writer and no GDB output. The progress monitor
                    // is stopped the same way as in the CSV path.
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.KillProgressMonitor();
                }
                return 0;
            });
        }

        /// <summary>
        /// Handler for the CSV button.
        /// </summary>
        private async void ConvertMagArrow1KHzCombinedFileToCsv(object sender, RoutedEventArgs e)
        {
            // Any cancelled dialog ends the handler silently. A failed delete of the old output
            // ends it with a message before the temporary database or progress subscription exist,
            // so nothing needs undoing then.
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            openFileDlg.DefaultExt = "magdata";
            openFileDlg.Title = "Choose MagArrowII-2KHz data file";
            if (openFileDlg.ShowDialog(Application.Current.MainWindow) == true)
            {
                string inputFileName = openFileDlg.FileName;
                // SafeFileName is the bare file name without its folder. For example,
                // "D:\flights\run 3.magdata" becomes "run 3.magdata" and then "run 3" after the
                // extension is removed.
                string inputFileNameNoExtension = openFileDlg.SafeFileName;
                inputFileNameNoExtension = System.IO.Path.GetFileNameWithoutExtension(inputFileNameNoExtension);
                // DialogResult is read after the modal ShowDialog returns; a result other than
                // true skips everything below.
                MfamQuickConversionExportDialogBox optionsDialog = new MfamQuickConversionExportDialogBox(false);
                optionsDialog.Owner = Application.Current.MainWindow;
                optionsDialog.ShowDialog();
                if (optionsDialog.DialogResult == true)
                {
                    // The options are copied into locals. sampleRate is changed below only in this
                    // local copy.
                    bool onlyGps = optionsDialog.onlyGps;
                    bool includeInvalidRecords = optionsDialog.includeInvalidRecords;
                    bool stdOffsets = optionsDialog.mStandardOffsets;
                    int sampleRate = optionsDialog.sampleRate;
                    var csvDlg = new Microsoft.Win32.SaveFileDialog();
                    csvDlg.Title = "Choose a name for the CSV file.";
                    csvDlg.Filter = "CSV files (*.csv, *.CSV)|*.csv;*.CSV|All files (*.*)|*.*";
                    csvDlg.DefaultExt = "csv";
                    // Trim removes outer spaces from the base name, and InvariantCulture fixes the
                    // number formatting. For example, "run 3" with 1000 gives "run 3-1000Hz.csv".
                    // The name uses the rate before the 1000-to-1 change below.
                    csvDlg.FileName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}-{1}Hz.csv", inputFileNameNoExtension.Trim(), sampleRate);
                    if (csvDlg.ShowDialog(Application.Current.MainWindow) == true)
                    {
                        string outputFileName = csvDlg.FileName;
                        // Any existing output file is deleted before the export starts. A locked
                        // or read-only file is reported and nothing runs.
                        if (System.IO.File.Exists(outputFileName))
                        {
                            try
                            {
                                // The old file is removed before any import starts, so a failed or
                                // empty run leaves no stale CSV under this name.
                                System.IO.File.Delete(outputFileName);
                            }
                            catch (Exception ex) when (ex is System.IO.IOException or UnauthorizedAccessException)
                            {
                                System.Windows.MessageBox.Show(Application.Current.MainWindow, "Unable to delete the existing CSV file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                                return;
                            }
                        }
                        // Unlike the other two handlers, this one places the log beside the chosen
                        // output file, not the input. For example, "D:\out\run.csv" gives
                        // "D:\out/import-log.txt".
                        var errorFileName = System.IO.Path.GetDirectoryName(outputFileName) + "/import-log.txt";
                        // Points the page's bindings at the same shared view model that the worker
                        // thread imports into and refreshes.
                        this.DataContext = SurveyManagerApp.ProjectViewModel;
#pragma warning disable Reliability002
                        // A GUID makes each run's temporary name unique, such as "<temp
                        // folder><guid>.dbt". The same name goes to CreateDatabase and to the
                        // worker as newDbName.
                        string tempDbName = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() + ".dbt";
#pragma warning restore Reliability002
                        // The dialog must exist before the subscription below, because its
                        // HandleProgressEvent is the method that gets subscribed.
                        var progressDialog = new FilterProgressDialogBox();
                        progressDialog.Owner = Application.Current.MainWindow;
                        //create a new survey set in memory
                        SurveyManagerApp.ProjectViewModel.CreateDatabase(tempDbName);
                        // link into the progress indicator
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += new EventHandler<ProgressEventArgs>(progressDialog.HandleProgressEvent);
                        // Only the value 1000 is replaced, and only after the default file name
                        // was built. Picking 1000 gives a file named "...-1000Hz.csv" while the
                        // export receives 1. Every other rate passes through unchanged.
                        if (1000 == sampleRate)
                        {
                            sampleRate = 1;
                        }
                        // A one-element array, because the import takes a list of input files.
                        string[] inputFileNames = { inputFileName, };
						// Both flags are locals captured by the callback below: they are set
						// during the import and read after the await, and each click starts them
						// at false.
						bool nonFailingNotificationsFound = false;
						bool failingErrorsFound = false;
                        // Without stdOffsets the geometry stays as its constructor made it. With
                        // stdOffsets, rows 0 and 1 get identical default left, forward and down
                        // values, and all other entries stay untouched.
                        Geometry4Points geometry = new Geometry4Points();
                        if (stdOffsets)
                        {
                            geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                            geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        }
                        // Calling the worker starts the import right away. The task is therefore
                        // running before the progress dialog is shown to wait on it.
                        var importTask = ConvertMfamFileToCsv(
                            inputFileNames,
                            tempDbName,
                            errorFileName,
                            outputFileName,
                            onlyGps,
                            includeInvalidRecords,
                            sampleRate,
                            geometry,
                            (AppImportException importException) =>
                            {
								// Exactly two ids count as non-failing: they set
								// nonFailingNotificationsFound and return true. Every other id
								// sets failingErrorsFound, shows its message and returns false.
								// One run can set both flags.
								switch (importException.Id)
								{
									case 0x01000009:
									case 0x0100000E:
										nonFailingNotificationsFound = true;
										return true;
								}
								failingErrorsFound = true;
								System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Data import error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
								return false;
                            }
                        );
                        // The await ends when the task does. A non-null result is treated as the
                        // conversion error, and the final unsubscribe still runs after it.
                        Exception conversionError = await progressDialog.ShowDialogWhile(importTask);
                        // The checks run in priority order, and only one message appears: a
                        // returned exception first, then any failing import error, then
                        // notifications, then the plain result.
                        if (conversionError != null)
                        {
                            System.Windows.MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                        }
						else if (failingErrorsFound)
						{
							// This message does not include the log path, unlike the matching
							// messages in the other two handlers.
							var mes = "Data import to temporary database failed; see import error log file";
							System.Windows.MessageBox.Show(Application.Current.MainWindow, mes, "Error");
						}
						else if (nonFailingNotificationsFound)
						{
                            // progressCounter is read from the dialog after the task has finished.
                            // Only -1 produces the success notice; any other value reports that
                            // zero records were converted.
                            var progressCounter = progressDialog.progressCounter;
							switch (progressCounter)
							{
								case -1:
									var mes = "Quick conversion succeeded, including edits to some data. See import log file for details";
									System.Windows.MessageBox.Show(Application.Current.MainWindow, mes, "Notification");
									break;
								default:
									System.Windows.MessageBox.Show(Application.Current.MainWindow, "Survey import to temporary database succeeded, including edits to some data, but zero records were converted.", "Warning");
									break;
							}
                        }
                        else
                        {
                            // Uses the same counter rule without notifications: -1 reports
                            // completion, and any other value warns that zero records were
                            // exported.
                            var progressCounter = progressDialog.progressCounter;
                            switch (progressCounter)
                            {
                                default:
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, "Zero records exported!", "Warning");
                                    break;
                                case -1:
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");
                                    break;
                            }
                        }
                        // This removes a newly created delegate for the same target and method,
                        // which delegate equality treats as the one added above.
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= new EventHandler<ProgressEventArgs>(progressDialog.HandleProgressEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as ConvertMagArrow1KHzCombinedFileToCsv. It differs in the
        /// dialog title, in placing the log beside the input file, and in messages that name the
        /// log path.
        /// </summary>
        private async void ConvertFileToCsv(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            openFileDlg.DefaultExt = "magdata";
            openFileDlg.Title = "Choose MagArrow data file";
            if (openFileDlg.ShowDialog(Application.Current.MainWindow) == true)
            {
                string inputFileName = openFileDlg.FileName;
                string inputFileNameNoExtension = openFileDlg.SafeFileName;
                inputFileNameNoExtension = System.IO.Path.GetFileNameWithoutExtension(inputFileNameNoExtension);
                MfamQuickConversionExportDialogBox optionsDialog = new MfamQuickConversionExportDialogBox(false);
                optionsDialog.Owner = Application.Current.MainWindow;
                optionsDialog.ShowDialog();
                if (optionsDialog.DialogResult == true)
                {
                    bool onlyGps = optionsDialog.onlyGps;
                    bool includeInvalidRecords = optionsDialog.includeInvalidRecords;
                    bool stdOffsets = optionsDialog.mStandardOffsets;
                    // Copied to a local so the 1000-to-1 change below affects only this run.
                    int sampleRate = optionsDialog.sampleRate;
                    var csvDlg = new Microsoft.Win32.SaveFileDialog();
                    csvDlg.Title = "Choose a name for the CSV file.";
                    csvDlg.Filter = "CSV files (*.csv, *.CSV)|*.csv;*.CSV|All files (*.*)|*.*";
                    csvDlg.DefaultExt = "csv";
                    // Builds the default name from the trimmed base name and the unconverted rate.
                    // For example, "run 3" at 1000 gives "run 3-1000Hz.csv".
                    csvDlg.FileName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}-{1}Hz.csv", inputFileNameNoExtension.Trim(), sampleRate);
                    if (csvDlg.ShowDialog(Application.Current.MainWindow) == true)
                    {
                        string outputFileName = csvDlg.FileName;
                        // An undeletable existing file stops the handler here, before the
                        // temporary database is created or any subscription is made.
                        if (System.IO.File.Exists(outputFileName))
                        {
                            try
                            {
                                System.IO.File.Delete(outputFileName);
                            }
                            catch (Exception ex) when (ex is System.IO.IOException or UnauthorizedAccessException)
                            {
                                System.Windows.MessageBox.Show(Application.Current.MainWindow, "Unable to delete the existing CSV file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                                return;
                            }
                        }
                        // Binds the page to the shared view model that the worker refreshes.
                        this.DataContext = SurveyManagerApp.ProjectViewModel;
                        // Creates a fresh GUID-based temporary database name for each click,
                        // passed both to CreateDatabase and to the worker.
                        string tempDbName = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() + ".dbt";
                        var progressDialog = new FilterProgressDialogBox();
                        progressDialog.Owner = Application.Current.MainWindow;
                        //create a new survey set in memory
                        SurveyManagerApp.ProjectViewModel.CreateDatabase(tempDbName);
                        // link into the progress indicator
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += new EventHandler<ProgressEventArgs>(progressDialog.HandleProgressEvent);
                        // Only 1000 is replaced with 1, after the default file name was formatted.
                        if (1000 == sampleRate)
                        {
                            sampleRate = 1;
                        }
                        string[] inputFileNames = { inputFileName, };
                        // Here the log sits beside the input file. For example,
                        // "D:\in\run.magdata" gives "D:\in/import-log.txt", and the messages below
                        // quote that path.
                        var errorFileName = System.IO.Path.GetDirectoryName(inputFileName) + "/import-log.txt";
                        bool nonFailingNotificationsFound = false;
                        bool failingErrorsFound = false;
                        Geometry4Points geometry = new Geometry4Points();
                        if (stdOffsets)
                        {
                            geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                            geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        }
                        // Starts the CSV worker at once, using this page's mSourceType as the
                        // import source type.
                        var importTask = ConvertMfamFileToCsv(
                            inputFileNames,
                            tempDbName,
                            errorFileName,
                            outputFileName,
                            onlyGps,
                            includeInvalidRecords,
                            sampleRate,
                            geometry,
                            (AppImportException importException) =>
                            {
                                // Classifies import errors the same way as the first handler: two
                                // listed ids are non-failing, and every other id is failing and
                                // shown at once.
                                switch (importException.Id)
                                {
                                    case 0x01000009:
                                    case 0x0100000E:
                                        nonFailingNotificationsFound = true;
                                        return true;
                                }
                                failingErrorsFound = true;
                                System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Data import error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                                return false;
                            }
                        );
                        // The result is non-null only when the conversion produced an error, and
                        // that case takes priority over both flags.
                        Exception conversionError = await progressDialog.ShowDialogWhile(importTask);
                        if (conversionError != null)
                        {
                            System.Windows.MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                        }
                        else if (failingErrorsFound)
						{
							// Names the log file so the user can find the detailed import errors.
							var mes = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Data import to temporary database failed; see import log file \"{0}\"", errorFileName);
							System.Windows.MessageBox.Show(Application.Current.MainWindow, mes, "Error");
						}
						else if (nonFailingNotificationsFound)
						{
                            // -1 is the only counter value reported as success; any other value
                            // gives the zero-records warning despite a successful import.
                            var progressCounter = progressDialog.progressCounter;
							switch (progressCounter)
							{
								case -1:
                                    var mes = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Quick conversion succeeded, including edits to some data. see import log file \"{0}\"", errorFileName);
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, mes, "Notification");
									break;
								default:
									System.Windows.MessageBox.Show(Application.Current.MainWindow, "Survey import to temporary database succeeded, including edits to some data, but zero records were converted.", "Warning");
									break;
							}
                        }
                        else
                        {
                            // The plain outcome: -1 means the export completed, and anything else
                            // means zero records.
                            var progressCounter = progressDialog.progressCounter;
                            switch (progressCounter)
                            {
                                default:
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, "Zero records exported!", "Warning");
                                    break;
                                case -1:
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");
                                    break;
                            }
                        }
                        // Removes a new delegate for the same dialog and method, which delegate
                        // equality matches to the one added earlier, so later progress events no
                        // longer reach this dialog.
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= new EventHandler<ProgressEventArgs>(progressDialog.HandleProgressEvent);
                    }
                }
            }

        }

        /// <summary>
        /// Handler for the GDB button. It exits before any dialog is shown when Ixritra support is
        /// missing, because the export writes through the Ixritra writer.
        /// </summary>
        private async void ConvertMagdataFileToGdb(object sender, RoutedEventArgs e)
        {
            // check that Ixritra is installed
            if(!SurveyManagerApp.SupportsIxritra())
            {
                // Shown without an owner window; the handler returns before any file dialog or
                // database is created.
                System.Windows.Forms.MessageBox.Show("This installation does not support the Ixritra export. To run the Ixritra export, you must have Montaj or another supported Ixritra or Seequent product installed on this system.", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                return;
            }

            // pick input file
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            openFileDlg.DefaultExt = "magdata";
            openFileDlg.Title = "Choose MagArrow data file";
            if (openFileDlg.ShowDialog(Application.Current.MainWindow) == true)
            {
                string inputFileName = openFileDlg.FileName;
                string inputFileNameNoExtension = openFileDlg.SafeFileName;
                inputFileNameNoExtension = System.IO.Path.GetFileNameWithoutExtension(inputFileNameNoExtension);
                // Uses the same options dialog with the same false argument as the CSV handlers,
                // and again reads DialogResult after the modal ShowDialog.
                MfamQuickConversionExportDialogBox optionsDialog = new MfamQuickConversionExportDialogBox(false);
                optionsDialog.Owner = Application.Current.MainWindow;
                optionsDialog.ShowDialog();
                if (optionsDialog.DialogResult == true)
                {
                    bool onlyGps = optionsDialog.onlyGps;
                    bool includeInvalidRecords = optionsDialog.includeInvalidRecords;
                    bool stdOffsets = optionsDialog.mStandardOffsets;
                    int sampleRate = optionsDialog.sampleRate;
                    var gdbDlg = new Microsoft.Win32.SaveFileDialog();
                    gdbDlg.Title = "Choose a name for the new database file.";
                    gdbDlg.Filter = "Ixritra databases (*.gdb, *.GDB)|*.gdb;*.GDB|All files (*.*)|*.*";
                    gdbDlg.DefaultExt = "gdb";
                    // For example, "run 3" at 1000 gives "run 3-1000Hz.gdb"; the 1000-to-1 change
                    // happens later.
                    gdbDlg.FileName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}-{1}Hz.gdb", inputFileNameNoExtension.Trim(), sampleRate);
                    if (gdbDlg.ShowDialog(Application.Current.MainWindow) == true)
                    {
                        string newDbName = gdbDlg.FileName;
                        if (System.IO.File.Exists(newDbName))
                        {
                            try
                            {
                                // The existing database file is removed before the export starts,
                                // so a run that imports nothing leaves no GDB under this name.
                                System.IO.File.Delete(newDbName);
                            }
                            catch (Exception ex) when (ex is System.IO.IOException or UnauthorizedAccessException)
                            {
                                System.Windows.MessageBox.Show(Application.Current.MainWindow, "Unable to delete the existing GDB database.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                                return;
                            }
                        }
                        this.DataContext = SurveyManagerApp.ProjectViewModel;
                        var progressDialog = new FilterProgressDialogBox();
                        progressDialog.Owner = Application.Current.MainWindow;
                        // The temporary database is still created for the import, while the GDB
                        // output goes to newDbName, which is passed to the worker separately.
                        string tempDbName = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() + ".dbt";
                        //create a new survey set in memory
                        SurveyManagerApp.ProjectViewModel.CreateDatabase(tempDbName);
                        // link into the progress indicator
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += new EventHandler<ProgressEventArgs>(progressDialog.HandleProgressEvent);
                        if (1000 == sampleRate)
                        {
                            sampleRate = 1;
                        }
                        string[] inputFileNames = { inputFileName, };
                        // Here too the log is placed beside the input file, and its path appears
                        // in the messages below.
                        var errorFileName = System.IO.Path.GetDirectoryName(inputFileName) + "/import-log.txt";
                        bool nonFailingNotificationsFound = false;
                        bool failingErrorsFound = false;
                        Geometry4Points geometry = new Geometry4Points();
                        if (stdOffsets)
                        {
                            geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                            geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                            geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                            geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        }
                        // The GDB worker gets newDbName rather than tempDbName, plus the values 0
                        // and 100 for its report percentages.
                        var importTask = ConvertMfamFileToGdb(
                            inputFileNames,
                            newDbName,
                            errorFileName,
                            0,
                            100,
                            onlyGps,
                            includeInvalidRecords,
                            sampleRate,
                            geometry,
                            (AppImportException importException) =>
                            {
                                // Uses the same two-way classification of import error ids as the
                                // CSV handlers.
                                switch (importException.Id)
                                {
                                    case 0x01000009:
                                    case 0x0100000E:
                                        nonFailingNotificationsFound = true;
                                        return true;
                                }
                                failingErrorsFound = true;
                                System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Data import error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                                return false;
                            }
                        );
                        // The task result is always 0 here, so the outcome depends only on the
                        // returned exception, the two flags and the dialog's counter.
                        Exception conversionError = await progressDialog.ShowDialogWhile(importTask);
                        if (conversionError != null)
                        {
                            System.Windows.MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                        }
						else if (failingErrorsFound)
						{
							// Reports a failing import error and names the log file beside the
							// input.
							var mes = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Data import to temporary database failed; see import log file \"{0}\"", errorFileName);
							System.Windows.MessageBox.Show(Application.Current.MainWindow, mes, "Error");
						}
						else if (nonFailingNotificationsFound)
						{
                            // The counter rule is unchanged: -1 means success with edits, and any
                            // other value means zero records were converted.
                            var progressCounter = progressDialog.progressCounter;
							switch (progressCounter)
							{
								case -1:
                                    var mes = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Quick conversion succeeded, including edits to some data. See import log file \"{0}\"", errorFileName);
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, mes, "Notification");
									break;
								default:
									System.Windows.MessageBox.Show(Application.Current.MainWindow, "Survey import to temporary database succeeded, including edits to some data, but zero records were converted.", "Warning");
									break;
							}
                        }
                        else
                        {
                            // -1 reports completion; any other value warns that nothing was
                            // exported to the database.
                            var progressCounter = progressDialog.progressCounter;
                            switch (progressCounter)
                            {
                                default:
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, "Zero records exported!", "Warning");
                                    break;
                                case -1:
                                    System.Windows.MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");
                                    break;
                            }
                        }
                        // Unsubscribes the dialog's handler by delegate equality, so the shared
                        // storage no longer calls into this finished dialog.
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= new EventHandler<ProgressEventArgs>(progressDialog.HandleProgressEvent);
                    }
                }
            }

        }
    }
}
