/*
 * Converts one MagArrow .magdata file into either a CSV file or an Ixritra .gdb database. In both
 * cases the file is first imported into a new temporary survey database, and then the first survey
 * is exported from it. Each button handler follows the same sequence: pick the input file, read
 * the options dialog, pick and clear the output path, create the temporary database on the shared
 * ProjectViewModel, and subscribe a progress dialog to MSurveyStorage's progress event. It then
 * runs the matching Convert method on a worker thread while that dialog is shown. The message
 * shown at the end depends on the exception the dialog returns and on its progressCounter, and the
 * progress handler is detached afterwards.
 */
using MagDataLib;
using static MagDataLib.GeoSurveyStorage;
using Microsoft.Win32;
using Path = System.IO.Path;
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for QUICKCONVERSIONS1KHzDUAL.xaml
    /// </summary>
    public partial class QuickConversions1KHzDual : Page
    {
        /// <summary>
        /// Set once by the constructor. Only the CSV conversion passes it to ImportSurveyData; the
        /// GDB conversion passes the literal "MFAM" instead.
        /// </summary>
        string mSourceType;

        /// <summary>
        /// The source type is stored before InitializeComponent, so it is already set when any
        /// button handler wired in the XAML can run.
        /// </summary>
        public QuickConversions1KHzDual(string sourceType)
        {
            mSourceType = sourceType;
            InitializeComponent();
        }

        /// <summary>
        /// Runs synchronously inside a thread-pool task: it imports into whatever database
        /// MSurveyStorage currently holds, refreshes the tree, and then exports the first survey to
        /// outputFileName. It returns the imported record count.
        /// </summary>
        async Task<int> ConvertMfamFileToCsv(string[] inputFileNames, string newDbName, string logFileName, 
                                             string outputFileName,
                                             bool exportOnlyWithLocations, bool exportInvalidRecords, int sampleRate,                                                 
                                             Geometry4Points geometry,
                                             Func<AppImportException, bool> errorHandler)
        {

            return await Task.Run(() =>
            {
                int importCount;
                // Uses the page's mSourceType. importCount is filled through the out parameter and
                // decides below whether anything is exported; errorHandler is handed to the
                // importer for import errors.
                SurveyManagerApp.ProjectViewModel.MSurveyStorage.ImportSurveyData(inputFileNames, mSourceType, logFileName, -1, 1000, 1, 0, 50, errorHandler, out importCount);
                // Refresh runs whether or not anything was imported, so the tree is updated in
                // both outcomes.
                SurveyManagerApp.ProjectViewModel.Refresh(); //refreshes the treeview

                if (importCount > 0)
                {
                    // Reached only when at least one record was imported. sampleRate arrives
                    // already adjusted by the caller, so 1000 comes in as 1.
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportFirstSurveyToCsv(outputFileName, exportOnlyWithLocations, exportInvalidRecords, 50, 100, sampleRate, geometry);
                }
                else
                {
                    //hide the progress meter if zero records were exported
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.KillProgressMonitor();
                }

                // This count completes the task, but the click handler never reads it; it judges
                // the outcome from the progress dialog instead.
                return importCount;
            });
        }

        /// <summary>
        /// Same import-then-export flow as the CSV conversion, but it writes the first survey into
        /// the .gdb at newDbName through a GdbMagDataWriter. It is started after the caller has
        /// created the temporary database.
        /// </summary>
        async Task<int> ConvertMfamFileToGdb(string[] inputFileNames, string newDbName, string logFileName, int startReportPercent, int endReportPercent,
                                                            bool exportOnlyWithLocations, bool exportInvalidRecords, int sampleRate, Geometry4Points geometry,
                                                            Func<AppImportException, bool> errorHandler)
        {

            return await Task.Run(() =>
            {
                int importCount;
                // The source type is fixed to "MFAM" here rather than taken from mSourceType.
                SurveyManagerApp.ProjectViewModel.MSurveyStorage.ImportSurveyData(inputFileNames, "MFAM", logFileName, -1, 1000, 1, 0, 50, errorHandler, out importCount);
                SurveyManagerApp.ProjectViewModel.Refresh(); //refreshes the treeview
                if (importCount > 0)
                {
                    // The writer is created for the target .gdb path only when records were
                    // imported, so an empty import creates no writer.
                    GdbMagDataWriter ixritraMagDataWriter = new GdbMagDataWriter(newDbName);
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportFirstSurveyToGdb(newDbName, exportOnlyWithLocations, exportInvalidRecords, 50, 100, sampleRate, geometry, ixritraMagDataWriter);                     
                }                
                else
                {
                    // Same zero-import branch as the CSV conversion: the progress monitor is
                    // stopped because no export will report progress.
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.KillProgressMonitor();
                }
                // Returns 0 whatever was imported; the click handler reads the progress dialog's
                // counter to decide what to report.
                return 0;
            });
        }

        /// <summary>
        /// Quick tools take care of the database management (create/open/close) piece.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ConvertMagArrow1KHzDualToCsv(object sender, RoutedEventArgs e)
        {
            // Each cancelled dialog below ends the handler before any file is deleted, any
            // database is created or any event handler is attached.
            var dlg = new Microsoft.Win32.OpenFileDialog();

            // The filter lists both lower- and upper-case extensions; the All files entry still
            // allows any file to be chosen.
            dlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            dlg.DefaultExt = "magdata"; // Default file extension
            dlg.Title = "Choose MagArrow data file";

            // ShowDialog returns false or null when cancelled; only an explicit true continues.
            bool? result = dlg.ShowDialog(Application.Current.MainWindow);
            if (result == true)
            {                
                // Open document
                string filename = dlg.FileName;
                string safeFileName = dlg.SafeFileName;
                // SafeFileName has no directory part; stripping the extension leaves the stem that
                // is used in the default output name.
                safeFileName = Path.GetFileNameWithoutExtension(safeFileName);
                                
                var optionsDialog = new MfamQuickConversionExportDialogBox(false)
                {
                    Owner = Application.Current.MainWindow
                };

                // The options dialog is modal, and its fields are read only after it closes with
                // DialogResult true; any other result ends the handler.
                optionsDialog.ShowDialog();
                if (optionsDialog.DialogResult == true)
                {
                    // onlyGps becomes exportOnlyWithLocations, mStandardOffsets selects the sensor
                    // geometry below, and sampleRate is used both in the default name and in the
                    // export.
                    bool exportOnlyWithLocations = optionsDialog.onlyGps;
                    bool exportInvalid = optionsDialog.includeInvalidRecords;
                    bool mStandardOffsets = optionsDialog.mStandardOffsets;
                    int sampleRate = optionsDialog.sampleRate;
                    //Save as CSV
                    //show the new file dialog and obtain a new filename, then change the db source
                    
                    var saveDlg = new Microsoft.Win32.SaveFileDialog();                    
                    saveDlg.Title = "Choose a name for the CSV file.";
                    saveDlg.Filter = "CSV files (*.csv, *.CSV)|*.csv;*.CSV|All files (*.*)|*.*";
                    saveDlg.DefaultExt = "csv";
                    // For example, line7.magdata at 1000 gives "line7-1000Hz.csv". The name uses
                    // the rate before it is changed from 1000 to 1 below, and InvariantCulture
                    // keeps the number free of culture-specific formatting.
                    string defaultName = string.Format(CultureInfo.InvariantCulture, "{0}-{1}Hz.csv", safeFileName.Trim(), sampleRate);

                    saveDlg.FileName = defaultName;
                    if (saveDlg.ShowDialog(Application.Current.MainWindow) != true)
                    {
                        return;
                    }

                    string newFileName = saveDlg.FileName;

                    // An existing output file is deleted before any work starts, so a locked file
                    // is reported before the temporary database is created or the progress handler
                    // is attached.
                    if (File.Exists(newFileName))
                    {
                        try
                        {
                            File.Delete(newFileName);
                        }
                        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                        {
                            MessageBox.Show(Application.Current.MainWindow, "Unable to delete the existing CSV file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                            return;
                        }

                    }

                    // Points the page's bindings at the shared project view model, which the
                    // conversion below also uses.
                    this.DataContext = SurveyManagerApp.ProjectViewModel;

                    //create a temporary database and a placeholder survey for our imported data
                    string newDbName = Path.GetTempPath() + Guid.NewGuid().ToString() + ".dbt";
                    

                    //open the progress window
                    var progress = new FilterProgressDialogBox()
                    {
                        Owner = Application.Current.MainWindow
                    };

                    //initialize the database 
                    SurveyManagerApp.ProjectViewModel.CreateDatabase(newDbName);

                    //attach the progress monitor to our database update event

                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += new EventHandler<GeoSurveyStorage.ProgressEventArgs>(progress.HandleProgressEvent);

                    // A rate of 1000 is passed to the conversion as 1; every other value passes
                    // unchanged, so 100 stays 100.
                    if (sampleRate == 1000)
                    {
                        sampleRate = 1;
                    }

                    // The import call takes an array of paths; here it holds only the chosen file.
                    string[] paths = new string[1];
                    paths[0] = filename;
                    // The log path sits beside the input, so C:\data\line7.magdata gives
                    // C:\data/import-log.txt, and every input in that folder shares the same log
                    // name.
                    string errorFileName = Path.GetDirectoryName(filename) + "/import-log.txt";

                    // geometry keeps its constructed values unless standard offsets were chosen.
                    // In that case only sensors 0 and 1 receive the default left, forward and down
                    // offsets, and no other entries are set.
                    Geometry4Points geometry = new Geometry4Points();
                    //If this flag is set, use the MagArrow default offsets.  Otherwise we assume that the Mfams were manufactured with 
                    //custom offsets loaded into them.
                    if (mStandardOffsets)
                    {
                        // Sensor 0
                        geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                        geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;

                        // Sensor 1
                        geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                        geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                    }

                    //define where we want data we export to start and end
                    //for quick conversions this is always zero and 100                    

                    //run the mfam to csv importer and exporter.  The status will be sent to the progress bar.
                    var importTask = Task.Run(()=> this.ConvertMfamFileToCsv(paths, newDbName, errorFileName, newFileName,
                                                        exportOnlyWithLocations, exportInvalid, sampleRate,
                                                        geometry, (MagDataLib.AppImportException importException) =>
                                                        {
                                                            // Error in file import
                                                            System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Data import error.",
                                                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                                                            // This lambda is invoked from the import work, off
                                                            // the UI thread. It shows an ownerless WinForms
                                                            // message box and then returns false to the
                                                            // importer.
                                                            return false;
                                                        }
                                                        ));

                                                        // ShowDialogWhile shows the progress dialog while
                                                        // importTask runs and returns an exception or null,
                                                        // which is checked first below.
                                                        Exception conversionError = await progress.ShowDialogWhile(importTask);
                                                        // The handler removed after the messages is a new
                                                        // delegate for the same method and object; it
                                                        // compares equal to the one added, so it removes
                                                        // that subscription.
                                                        int exportProcessStatusCode = progress.progressCounter;
                                                        // A counter of -1 is taken to mean the export
                                                        // finished. Apart from a failed run, any other value,
                                                        // including a run where nothing was imported, is
                                                        // reported as zero records.
                                                        if (conversionError != null)
                                                        {
                                                            // A returned exception takes precedence over the
                                                            // counter, so a failed run never shows the
                                                            // completion or zero-records message.
                                                            MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                                                        }
                                                        else if (exportProcessStatusCode == -1)
                                                        {
                                                            //export is completed
                                                            MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");
                                                        }
                                                        else
                                                        {
                                                            //trouble
                                                            MessageBox.Show(Application.Current.MainWindow, "Zero records exported!", "Warning");
                                                        }

                    //detach the progress monitor to stop it receiving events when finished
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= new EventHandler<GeoSurveyStorage.ProgressEventArgs>(progress.HandleProgressEvent);
                }
            }
        }

        /// <summary>
        /// Same sequence as the CSV handler, but it first checks for Ixritra support, writes to a
        /// user-chosen .gdb file, and keeps the temporary database path in a separate variable from
        /// the output path.
        /// </summary>
        private async void ConvertMagdataFileToGdb(object sender, RoutedEventArgs e)
        {

            // This is checked before any dialog opens, so a system without Ixritra never creates
            // files or a temporary database.
            if (!SurveyManagerApp.SupportsIxritra())
            {
                // An ownerless WinForms message box, shown before any dialog opens; the handler
                // then returns with nothing created.
                System.Windows.Forms.MessageBox.Show("This installation does not support the Ixritra export. To run the Ixritra export, you must have Montaj or another supported Ixritra or Seequent product installed on this system."
                    , "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                return;
            }

            var dlg = new Microsoft.Win32.OpenFileDialog();

            dlg.Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*";
            dlg.DefaultExt = "magdata"; // Default file extension
            dlg.Title = "Choose MagArrow data file";

            // Only an explicit true from the open dialog continues; cancel leaves the handler with
            // no side effects.
            bool? result = dlg.ShowDialog(Application.Current.MainWindow);
            if (result == true)
            {
                // Open document
                string filename = dlg.FileName;
                string safeFileName = dlg.SafeFileName;
                // The extension is stripped from the bare file name so the default .gdb name can
                // be built from the stem.
                safeFileName = Path.GetFileNameWithoutExtension(safeFileName);


                var optionsDialog = new MfamQuickConversionExportDialogBox(false)
                {
                    Owner = Application.Current.MainWindow
                };

                // Modal; the options are read only if it closes with DialogResult true.
                optionsDialog.ShowDialog();

                if (optionsDialog.DialogResult == true)
                {
                    bool exportOnlyWithLocations = optionsDialog.onlyGps;
                    bool exportInvalid = optionsDialog.includeInvalidRecords;
                    bool mStandardOffsets = optionsDialog.mStandardOffsets;
                    // These options are passed on exactly as in the CSV path, and sampleRate is
                    // again used in the default name before any change.
                    int sampleRate = optionsDialog.sampleRate;

                    //create a new gdb target
                    //show the new file dialog and obtain a new filename, then change the db source
                    var saveDlg = new Microsoft.Win32.SaveFileDialog();

                    saveDlg.Title = "Choose a name for the new database file.";
                    saveDlg.Filter = "Ixritra databases (*.gdb, *.GDB)|*.gdb;*.GDB|All files (*.*)|*.*";
                    saveDlg.DefaultExt = "gdb";

                    // For example, line7 at 100 gives "line7-100Hz.gdb"; at 1000 the name keeps
                    // 1000 even though the conversion receives 1.
                    saveDlg.FileName = string.Format(CultureInfo.InvariantCulture, "{0}-{1}Hz.gdb", safeFileName.Trim(), sampleRate);

                    string newDbName;

                    // Cancelling the save dialog returns before the existing file is touched.
                    if (saveDlg.ShowDialog(Application.Current.MainWindow) == true)
                    {
                        newDbName = saveDlg.FileName;
                    }
                    else
                    {
                        return;
                    }

                    // An existing database is deleted up front so that a locked file stops the
                    // handler before the temporary database and progress subscription are set up.
                    if (File.Exists(newDbName))
                    {
                        try
                        {
                            File.Delete(newDbName);                            
                        }
                        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                        {
                            MessageBox.Show(Application.Current.MainWindow,
                                "Unable to delete the existing GDB database.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                            return;
                        }

                    }

                    // Binds the page to the shared project view model, which holds the storage
                    // that the conversion uses.
                    this.DataContext = SurveyManagerApp.ProjectViewModel;
                   
                    //open the progress window
                    var progress = new FilterProgressDialogBox()
                    {
                        Owner = Application.Current.MainWindow
                    };

                    //create a temporary database and a placeholder survey for our imported data
                    string tempDatabasePath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".dbt";
                    

                    //initialize the database 
                    SurveyManagerApp.ProjectViewModel.CreateDatabase(tempDatabasePath);

                    //attach the progress monitor to our database update event

                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += new EventHandler<GeoSurveyStorage.ProgressEventArgs>(progress.HandleProgressEvent);

                    // As in the CSV path, 1000 is passed on as 1 and every other rate is passed
                    // unchanged.
                    if (sampleRate == 1000)
                    {
                        sampleRate = 1;
                    }

                    // The importer takes an array; this one holds only the chosen input file.
                    string[] paths = { filename };
                    // The import log name is fixed and placed in the input file's folder.
                    string errorFileName = Path.GetDirectoryName(filename) + "/import-log.txt";

                    // Only sensors 0 and 1 are set, and only when standard offsets were chosen;
                    // otherwise the constructed geometry is exported as it is.
                    Geometry4Points geometry = new Geometry4Points();
                    //If this flag is set, use the MagArrow default offsets.  Otherwise we assume that the Mfams were manufactured with 
                    //custom offsets loaded into them.
                    if (mStandardOffsets)
                    {
                        // Sensor 0
                        geometry[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        geometry[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                        geometry[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;

                        // Sensor 1
                        geometry[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        geometry[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                        geometry[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                    }
                    
                    //run the mfam to gdb importer and exporter.  The status will be sent to the progress bar.
                    var importTask = Task.Run(() => this.ConvertMfamFileToGdb(paths, newDbName, errorFileName, 0, 100, exportOnlyWithLocations, exportInvalid, sampleRate, geometry,
                                                        (MagDataLib.AppImportException importException) =>
                                                        {
                                                            // Error in file import
                                                            System.Windows.Forms.MessageBox.Show("Attention: " + importException.Message, "Attention",
                                                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                                                            // Called from the import work with the import error.
                                                            // It shows an ownerless WinForms box and returns
                                                            // false to the importer.
                                                            return false;
                                                        }
                                                        ));

                    // Waits while the progress dialog is shown, then returns the task's exception
                    // or null.
                    Exception conversionError = await progress.ShowDialogWhile(importTask);

                    // A counter of -2 means nothing was imported, so no records were exported.
                    if (conversionError != null)
                    {
                        // A returned exception is reported first, whatever the counter holds.
                        MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error");
                    }
                    else if (progress.progressCounter == -2)
                    {
                        // Here only -2 gives the warning and every other counter value, including
                        // -1, reports completion. The CSV handler works the other way round and
                        // requires -1 for completion.
                        MessageBox.Show(Application.Current.MainWindow, "Zero records exported!", "Warning");
                    }
                    else
                    {
                        // Also reached when the counter holds any value other than -2 after a run
                        // that returned no exception.
                        MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");
                    }
                    //detach the progress monitor to stop it receiving events when finished
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= new EventHandler<GeoSurveyStorage.ProgressEventArgs>(progress.HandleProgressEvent);
                }
            }
        }
    }
}
