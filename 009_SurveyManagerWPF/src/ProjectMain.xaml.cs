/*
 * Runs a page that lists the acquisitions in a survey database and lets the user create, edit,
 * clear and delete them, import raw instrument files, check sample timing against PPS, and export
 * to CSV, GDB or PPK files. All state is held in the shared SurveyManagerApp.ProjectViewModel.
 * Each handler reads the selected SurveyAtom from SurveysCB and the project's magnetometer type,
 * then switches on that type to pick rates and dialogs, or to refuse the action. Long imports and
 * exports run in Task.Run while a FilterProgressDialogBox, subscribed to the storage's
 * raiseProgressEvent for that run, is awaited through ShowDialogWhile. Timing checks run
 * SetPpsTimes inside a database transaction, which is committed or rolled back depending on what
 * the error callback reported. After each change the list is refilled and SetActiveUI shows or
 * hides the buttons for the current selection.
 */
using MagDataLib;
using static MagDataLib.GeoSurveyStorage;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static MagDataLib.GeoSurveyStorage.SurveyStorage;
using static MagDataLib.SettingsAndConfig;
namespace SurveyManagerWPF
{
    public partial class ProjectMain : Page
    {
        private int mHistoryToRemove;

        private byte[] mRouteAsBytes;

        /// <summary>
        /// Guard for ChangeSelection. It is cleared just before that handler puts the previous item
        /// back, so the SelectionChanged raised by that assignment skips the prompt. It is set back
        /// to true when the outer call finishes.
        /// </summary>
        bool handleSelection = true;

        /// <summary>
        /// Binds the page to the shared project view model and refreshes it, with a wait cursor
        /// showing while the XAML is built and the data reloaded; historyToRemove is kept in
        /// mHistoryToRemove.
        /// </summary>
        public ProjectMain(string databaseName, int historyToRemove)
        {
            this.Cursor = Cursors.Wait;
            this.InitializeComponent();
            mHistoryToRemove = historyToRemove;

            ShowsNavigationUI = true;

            this.DataContext = SurveyManagerApp.ProjectViewModel;
            SurveyManagerApp.ProjectViewModel.Refresh();
            this.Cursor = Cursors.Arrow;
        }

        // Specifies a new survey for the instrument being used.
        private void OnNewSurvey(object sender, RoutedEventArgs e)
        {
            string magType = SurveyManagerApp.ProjectViewModel.MagType;

            // Add a new survey to database
            var atom = SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurvey(magType);
            // Every new acquisition starts with a swath radius of 1.0. The switch then sets the
            // sensor count and, for the MFAM types, the sample rate. Types not listed, and 862,
            // keep whatever NewSurvey gave them.
            atom.SwathRadius = 1.0f;
            switch (magType)
            {
                case "MFAMS":
                    atom.CountMagnetometers = 1;
                    atom.SampleRate = 1000;
                    break;
                // MFAMII2KHz is the only type given 2000 samples per second by default. The other
                // MFAM types get 1000.
                case "MFAMII2KHz":
                    atom.CountMagnetometers = 1;
                    atom.SampleRate = 2000;
                    break;
                case "MFAM":
                    atom.CountMagnetometers = 2;
                    atom.SampleRate = 1000;
                    break;
                case "MagEx":
                case "MagStation":
                case "LOKI":
                case "Falcon":
                case "Falcon1K":
                case "FalconFiltered":
                    atom.CountMagnetometers = 1;
                    break;
                case "MagGrad":
                    atom.CountMagnetometers = 2;
                    break;
                case "862":
                    break;
            }

            SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.GetEnumerator().Reset();
            SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.GetEnumerator().MoveNext();

            SurveyManagerApp.ProjectViewModel.Refresh();

            // The settings page opens in EDITTING mode on the freshly created atom, the same mode
            // OnSurveySettings uses for an existing one.
            NavigationService.Navigate(new SurveySettingsPage(atom, SurveyManagerApp.ProjectViewModel.DatabaseName, MagSurveyUpdateTypes.EDITTING));
        }

        /// <summary>
        /// Runs on the import worker thread. Passes every argument straight to the storage's
        /// ImportSurveyData, which fills recordsImported and hands problems to errorHandler. It
        /// then calls NotifyMeasurementsImported(-1) once that call returns, whatever its result.
        /// If the import throws, the notification is skipped and the exception ends the awaiting
        /// task.
        /// </summary>
        int ImportSurveyData(string[] pathNames, string sourceType, string logFileName, int iSurveyId, uint dataRate, uint decimationRate, int progressStartPercent, int progressEndPercent, Func<AppImportException, bool> errorHandler, out int recordsImported)
        {
            int rv = SurveyManagerApp.ProjectViewModel.MSurveyStorage.ImportSurveyData(pathNames, sourceType, logFileName, iSurveyId, dataRate, decimationRate, progressStartPercent, progressEndPercent, errorHandler, out recordsImported);

            SurveyManagerApp.ProjectViewModel.MSurveyStorage.NotifyMeasurementsImported(-1);
            return rv;
        }

        // Creates an array of all raw data file paths in the directory and its subdirectories, sorted by file number
        private static string[] getFilesRecursively(string path)
        {
            // GetFiles is lazy, so Count() walks the whole directory tree once to size the buffer
            // and the foreach walks it a second time.
            var filesList = GetFiles(path);
            var array = new string[filesList.Count()];

            // newArrayFillPtr counts the paths kept so far; the array is cut down to it after the
            // loop.
            int newArrayFillPtr = 0;
            foreach (var item in filesList)
            {
                // Never import all.txt
                if (Path.GetFileName(item) == "all.txt")
                    continue;   // append nothing and go on to next file

                // The comparison is case-sensitive, so only a lower-case .txt extension passes.
                if (Path.GetExtension(item) != ".txt")
                    continue;   // never import other extensions

                // Skip any file that doesn't resolve to an integer before its extension
                if (!Int32.TryParse(Path.GetFileNameWithoutExtension(item), out int zzz))
                        continue;

                array[newArrayFillPtr] = item;
                ++newArrayFillPtr;
            }

            // Drops the unused tail. Example: from 10.txt, all.txt, 2.txt and notes.txt only
            // 10.txt and 2.txt are kept. The numeric sort below then returns 2.txt before 10.txt,
            // where a plain string sort would put 10.txt first.
            Array.Resize(ref array, newArrayFillPtr);

            // to sort by number after extracting, we need Linq here
            var newArray = array.OrderBy( item => Int32.Parse(Path.GetFileNameWithoutExtension(item),System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return newArray;
        }

        // Enumerates a list of all of a basedir's subsidiary files.
        private static IEnumerable<string> GetFiles(string path)
        {
            // Breadth-first walk. The queue holds directories still to visit, starting with the
            // root. Each pass queues one directory's subdirectories and then yields that
            // directory's files. Because this is an iterator, nothing is read until a caller
            // enumerates, and every enumeration repeats the whole walk.
            Queue<string> queue = new Queue<string>();
            queue.Enqueue(path);
            while (queue.Count > 0)
            {
                // The parameter is reused as the directory being visited on this pass.
                path = queue.Dequeue();
                try
                {
                    // A directory whose subdirectories cannot be listed is written to the error
                    // stream, and its own files are still tried.
                    foreach (string subDir in Directory.GetDirectories(path))
                    {
                        queue.Enqueue(subDir);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                string[] files = null;
                try
                {
                    // If listing fails, files stays null and this directory yields nothing. Its
                    // subdirectories, queued above, are still visited.
                    files = Directory.GetFiles(path);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }

                if (files != null)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        yield return files[i];
                    }
                }
                files = null;
            }
        }
            
        // Imports survey data into the database from data files.
        private async void ImportFile(object sender, RoutedEventArgs e)
        {
            // A local copy, so the Falcon narrowing below changes only what this import passes on,
            // not the project's type.
            string magType = SurveyManagerApp.ProjectViewModel.MagType;
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            if (atom != null)
            {
                // select file for import
                OpenFileDialog openPathFileDialog = new OpenFileDialog
                {
                    Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|Raw MagArrow files (*.txt, *.TXT)|*.txt;*.TXT|All files (*.*)|*.*",
                    DefaultExt = "magdata", // Required file extension 
                    Title = "Choose MagArrow data file",
                    Multiselect = true
                };

                // Both flags are set by the error callback on the worker thread and read only
                // after the task has been awaited. Together they pick the final message.
                bool nonFailingNotificationsFound = false;
                bool failingErrorsFound = false;

                if (openPathFileDialog.ShowDialog(Application.Current.MainWindow) == true)
                {

                    string[] paths = openPathFileDialog.FileNames;

                    if (paths.Length == 1)
                    {
                        // The path is to a file.  Check to see if this is a MagArrow data directory.
                        // If so, we need to import recursively everything below the directory.

                        if (Path.GetFileName(paths[0]) == "acquinfo.txt")
                        {
                            // basedir is the folder holding acquinfo.txt. The name match is exact,
                            // so a file named in upper case is imported alone as a plain file.
                            var basedir = Path.GetDirectoryName(paths[0]);
                            paths = getFilesRecursively(basedir);
                        }
                    }
                    else // more than one file selected, not a directory import, so sort here
                    {
                        // Several files are ordered by the integer in their names, so 2.txt comes
                        // before 10.txt. Names that are not integers, such as .magdata files,
                        // follow in the order they were selected.
                        paths = paths.OrderBy(
                            item => Int32.TryParse(Path.GetFileNameWithoutExtension(item), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out int number) ? number : Int32.MaxValue).ToArray();
                    }

                    FilterProgressDialogBox progressDialog = new FilterProgressDialogBox
                    {
                        Owner = Application.Current.MainWindow
                    };
                    // Subscribed before the task starts so no progress update is missed, and
                    // removed only after the result messages have been shown.
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += progressDialog.HandleProgressEvent;

                    // The log is placed beside the first path to import. After sorting, that is
                    // the lowest-numbered file, which in a directory import may sit in a
                    // subfolder.
                    string errorFileName = Path.GetDirectoryName(paths[0]) + "/import-log.txt";

                    // Decimation is the integer quotient of 1000 by the acquisition's sample rate:
                    // 1000 gives 1, 250 gives 4 and 200 gives 5. For these types SampleRate must
                    // be non-zero, or the division throws.
                    uint decimationRate = 1;
                    switch (magType)
                    {
                        case "MFAMS":
                        case "MagEx":
                        case "MFAMII2KHz":
                        case "MagStation":
                        case "MFAM":
                        case "LOKI":
                        case "MagGrad":
                            decimationRate = 1000 / (uint)atom.SampleRate;
                            break;
                        // Falcon is passed on as Falcon1K when sampled at 1000 and as
                        // FalconFiltered otherwise. Only the local variable changes; the atom is
                        // left as it is.
                        case "Falcon":
                            decimationRate = 1000 / (uint)atom.SampleRate;
                            if (atom.SampleRate == 1000)
                                magType = "Falcon1K";
                            else
                                magType = "FalconFiltered";
                            break;
                        // G864 and 862 are always imported without decimation.
                        case "G864":
                        case "862":
                            decimationRate = 1;
                            break;
                        // Any other type, including Falcon1K or FalconFiltered set as the project
                        // type, stops with a message and nothing is imported.
                        default:
                            string unknownMessage = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unknown import type: \"{0}\"", magType);
                            _ = MessageBox.Show(Application.Current.MainWindow, unknownMessage, "Error");
                            return;
                    }

                    // get meta values to pass to SurveyImport
                    var importTask = Task.Run(() => ImportSurveyData(paths, magType, errorFileName, (int)atom.SurveyId, (uint)atom.SampleRate, decimationRate, 0, 100,
                        importException => // lambda handler matches Func<AppImportException, bool>
                        {
                            // Called from the worker thread for each problem the import reports.
                            // Empty files and repaired data count as notices and return true. Any
                            // other id counts as a failure, shows a blocking message box from the
                            // worker, and returns false.
                            switch (importException.Id)
                            {
                                case (uint)(AppSimpleNotifications.ImportEmptyFile):
                                case (uint)(AppSimpleNotifications.ImportRepairedData):
                                    nonFailingNotificationsFound = true;
                                    return true;
                            }
                            failingErrorsFound = true;
                            System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Data import error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return false;
                        },	// Error handler
                        out int count));

                    // Keeps the progress dialog open until the task finishes, then gives back the
                    // task's exception, or null.
                    Exception importError = await progressDialog.ShowDialogWhile(importTask);

                    // Only one message is shown, chosen in this order: a thrown exception, then a
                    // failing callback, then notices only, then plain success.
                    if (importError != null)
                        _ = MessageBox.Show(Application.Current.MainWindow, "Error importing data: " + importError.Message, "Error");
                    else if (failingErrorsFound)
                    {
                        var msg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                            "Import failed. See import log file \"{0}\"", errorFileName);
                        _ = MessageBox.Show(Application.Current.MainWindow, msg, "Error");
                    }
                    else if (nonFailingNotificationsFound)
                    {
                        var msg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                            "Import succeeded; see the import log file \"{0}\" for additional information.", errorFileName);
                        _ = MessageBox.Show(Application.Current.MainWindow, msg, "Notification");
                    }
                    else
                        _ = MessageBox.Show(Application.Current.MainWindow, "Import successful.", "Completion");

                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= progressDialog.HandleProgressEvent;

                    var selectedIndex = SurveysCB.SelectedIndex;

                    // Refill reloads the acquisitions from storage so the new measurement counts
                    // appear, which loses the selection. The saved index is put back, and
                    // SetActiveUI then updates the buttons for it.
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();

                    SurveysCB.SelectedIndex = selectedIndex;
                    SetActiveUI();
                }
            }
        }

        // Exports survey data from the database into a ppk file.
        private async void OnExportPpk(object sender, RoutedEventArgs e)
        {
            string magType = SurveyManagerApp.ProjectViewModel.MagType;

            bool ok = false;

            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            var navType = atom.Navigation;

            // PPK export is allowed only for the types listed. MFAMS, MFAM, MFAMII2KHz, 862, G864
            // and any other type fall to default, and the handler returns without doing anything.
            switch (magType)
            {
                case "MagEx":
                case "Falcon":
                case "Falcon1K":
                case "FalconFiltered":
                case "MagStation":
                case "MagGrad":
                case "LOKI":
                    ok = true;
                    break;
                default:
                    break;
            }

            if (ok && atom != null)
            {
                // select file
                SaveFileDialog savePathFileDialog = new SaveFileDialog
                {
                    Title = "Choose a name for the PPK file.",
                    Filter = "PPK files (*.ppk, *.PPK)|*.ppk;*.PPK|All files (*.*)|*.*",
                    DefaultExt = "ppk", // Required file extension 
                };
                // The proposed name is the first 20 characters of the acquisition name, trimmed.
                // For example, "Magnetic survey one two" is cut to "Magnetic survey one " and
                // trimmed to "Magnetic survey one.ppk".
                string proposedPpkName = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0}.ppk", atom.Name.Substring(0, Math.Min(atom.Name.Length, 20)).Trim());

                savePathFileDialog.FileName = proposedPpkName;

                if (savePathFileDialog.ShowDialog(Application.Current.MainWindow) == true)
                {
                    string defaultPath = savePathFileDialog.FileName;

                    // File.OpenWrite does not truncate an existing file, so a longer old file
                    // would keep its trailing bytes. Deleting it first makes the export start from
                    // an empty file. A file that is locked stops the export with a message.
                    if (File.Exists(defaultPath))
                    {
                        try
                        {
                            File.Delete(defaultPath);
                        }
                        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                        {
                            System.Windows.MessageBox.Show("Unable to delete the existing file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
                            return;
                        }
                    }

                    // The writer stays open across the await. The using block ends only after
                    // ShowDialogWhile has waited for the worker that writes through it.
                    using (var streamWriter = new BinaryWriter(File.OpenWrite(defaultPath)))
                    {
                        FilterProgressDialogBox progressDialog = new FilterProgressDialogBox
                        {
                            Owner = Application.Current.MainWindow
                        };
                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += progressDialog.HandleProgressEvent;

                        var exportTask = Task.Run(() =>
                        {
                            var sensorCount = SurveyManagerApp.ProjectViewModel.MSurveyStorage.GetSensorCount(atom.SurveyId);

                            try
                            {
                                // ExportPpk writes through the shared BinaryWriter with progress
                                // running from 0 to 100. A successful run ends with
                                // NotifyMeasurementsImported(-1).
                                SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportPpk(streamWriter, atom.SurveyId, 0, 100);
                                SurveyManagerApp.ProjectViewModel.MSurveyStorage.NotifyMeasurementsImported(-1);
                            }
                            catch (InvalidMagDataException exception)
                            {
                                // Corrupt data is caught and passed to NotifyMeasurementsImported
                                // with the FileExportInternalCorruption id and a message. The task
                                // therefore completes normally, and ShowDialogWhile returns null
                                // for it.
                                SurveyManagerApp.ProjectViewModel.MSurveyStorage.NotifyMeasurementsImported(
                                    (int)AppSimpleNotifications.FileExportInternalCorruption,
                                    "The data in the database is incorrect. Export error: \"" + exception.Message + "\"");
                            }
                            return 0;
                        });

                        Exception exportError = await progressDialog.ShowDialogWhile(exportTask);

                        // Problems that were reported rather than thrown are looked for in
                        // mProgressError before success is announced.
                        if (exportError != null)
                            _ = MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + exportError.Message, "Error");
                        else if (SurveyManagerApp.ProjectViewModel.MSurveyStorage.mProgressError != null)
                            _ = MessageBox.Show(Application.Current.MainWindow, SurveyManagerApp.ProjectViewModel.MSurveyStorage.mProgressError, "Error");
                        else
                            _ = MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");

                        SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= progressDialog.HandleProgressEvent;

                        streamWriter.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the selected acquisition's sample times against PPS through SetPpsTimes, writing
        /// the findings to a text file the user picks. Storage changes are kept only when the
        /// callback saw no failing error. The whole check runs synchronously on the UI thread, with
        /// no progress dialog.
        /// </summary>
        private void OnValidateSurvey(object sender, EventArgs e)
        {
            string magType = SurveyManagerApp.ProjectViewModel.MagType;
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];

            // Specified Pps timing options are (currently) supported for these instruments:
            bool ok = false;
            // sampleRate stays 0 only for unsupported types, and those return before it is used.
            uint sampleRate = 0;
            switch (magType)
            {
                case "MFAMS":
                case "MFAM":
                case "G864":
                case "862":
                    sampleRate = (uint)atom.SampleRate;
                    ok = true;
                    break;
                case "Falcon1K":
                case "FalconFiltered":
                case "Falcon":
                    sampleRate = (uint)atom.SampleRate;
                    // Falcon types are narrowed by rate just as on import, and SetPpsTimes gets the
                    // narrowed type. Unlike import, this writes it onto the acquisition itself.
                    if (sampleRate == 1000)
                        atom._magType = "Falcon1K";
                    else
                        atom._magType = "FalconFiltered";
                    magType = atom._magType;
                    ok = true;
                    break;
                // MagEx, LOKI and MagGrad are always checked at 1000, whatever rate is stored on
                // the acquisition.
                case "MagEx":
                case "LOKI":
                case "MagGrad":
                    sampleRate = 1000;
                    ok = true;
                    break;
                default:
                    ok = false;
                    break;
            }

			if (!ok)
                return;

            // select file
            SaveFileDialog savePathFileDialog = new SaveFileDialog
            {
                Title = "Choose a name for the validation results file.",
                Filter = "TXT files (*.txt, *.TXT)|*.txt;*.TXT|All files (*.*)|*.*",
                DefaultExt = "txt", // Required file extension 
            };
            // Proposed name: the first 20 characters of the acquisition name, trimmed, followed by
            // .validate.txt.
            string proposedTxtName = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0}.validate.txt", atom.Name.Substring(0, Math.Min(atom.Name.Length, 20)).Trim());

            savePathFileDialog.FileName = proposedTxtName;

			if (savePathFileDialog.ShowDialog(Application.Current.MainWindow) == true)
			{
				string defaultPath = savePathFileDialog.FileName;

				// The StreamWriter below opens in append mode, so an old results file is deleted
				// first to make the log start empty.
				if (File.Exists(defaultPath))
				{
					try
					{
						File.Delete(defaultPath);
					}
					catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
					{
						System.Windows.MessageBox.Show("Unable to delete the existing file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
						return;
					}
				}

				bool nonFailingNotificationsFound = false;
				bool failingErrorsFound = false;

				// UTF-8 without a byte order mark and with a 64 KB buffer. The using block flushes
				// and closes the log after the result message.
				using (var streamWriter = new StreamWriter(defaultPath, true, new UTF8Encoding(false), 65536))
				{ 
					// The transaction is opened on the storage's shared connection before
					// SetPpsTimes runs, so timing edits made through that connection can be undone
					// if any failing error is reported.
					DbTransaction txn = SurveyManagerApp.ProjectViewModel.MSurveyStorage.MDbConnection.BeginTransaction();
					// SetPpsTimes verifies database sample times match PPS and fixes small nonmonotonic time issues
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.SetPpsTimes(magType, (int)atom.SurveyId, sampleRate, 1,
						importException => // lambda handler matches Func<AppImportException, bool>
						{
							// Same classification as import: an empty file or repaired data is a
							// notice and returns true. Anything else is a failure and returns
							// false after a message box.
							switch (importException.Id)
							{
								case (uint)(AppSimpleNotifications.ImportEmptyFile):
								case (uint)(AppSimpleNotifications.ImportRepairedData):
									nonFailingNotificationsFound = true;
									return true;
							}
							failingErrorsFound = true;
							System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Data import error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							return false;
						},	// Error handler
						streamWriter);

					// if verification failed, don't save the changes
					if (failingErrorsFound)
					{
						txn.Rollback();
						// The message points to the results file the user chose, which is where
						// SetPpsTimes wrote its log.
						var errorMsg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
							"Survey validation failed. See import error log file \"{0}\"", defaultPath);
						_ = MessageBox.Show(Application.Current.MainWindow, errorMsg, "Error");
					}
					else if (nonFailingNotificationsFound)
					{
						// commit sample time adjustments, since corrections were made

						// Save database changes
                        txn.Commit();
						var notifyMsg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
							"Survey check succeeded, including edits to some data. See import log file \"{0}\" for details", defaultPath);
						_ = MessageBox.Show(Application.Current.MainWindow, notifyMsg, "Notification");
					}
					else
					{   // were there no notifications, and no errors?
						txn.Commit(); // close the commit, though nothing happened.
						_ = MessageBox.Show("Survey validated. No errors found; no edits to data.");
					}
				}
			}
        }

        // Called by CsvExport after user selection but before selecting output filename during export.
        private bool ValidateSurveyBeforeExport()
        {
            // Runs the same PPS timing check as OnValidateSurvey for the types listed, but every
            // path returns true, so a problem is reported and the export goes on. MagStation is
            // checked here although OnValidateSurvey refuses it. MFAMS, MFAM and the narrowed
            // Falcon names return at once with no check.
            string magType = SurveyManagerApp.ProjectViewModel.MagType;
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];

			// Specified Pps timing options are (currently) supported for these instruments:
			uint sampleRate = 0;
			switch (magType)
			{
				case "G864":
				case "862":  // 862
					sampleRate = (uint)atom.SampleRate;
					break;
				case "LOKI":
				case "MagEx":
				case "MagStation":
			    case "MagGrad":
					sampleRate = 1000;
					break;
				// Falcon is narrowed by rate only in the local variable passed to SetPpsTimes; the
				// atom keeps its type.
				case "Falcon":
					sampleRate = (uint)atom.SampleRate;
                    if (sampleRate == 1000)
					    magType = "Falcon1K";
					else
                        magType = "FalconFiltered";
					break;
				case "MFAMS":
				case "MFAM":
				case "Falcon1K":
                case "FalconFiltered":
				default:
					return true;
			}

            // Put notices in surveydbinfo.txt
            string defaultPath = Path.GetDirectoryName(SurveyManagerApp.ProjectViewModel.MSurveyStorage.MDbConnection.FileName) + "\\surveydbinfo.txt";

            bool nonFailingNotificationsFound = false;
            bool failingErrorsFound = false;


			using (var streamWriter = new StreamWriter(defaultPath, true, new UTF8Encoding(false), 65536))
			{
                // Changes made by SetPpsTimes are committed when no failing error was seen, even
                // if there were notices, and rolled back otherwise.
                DbTransaction txn = SurveyManagerApp.ProjectViewModel.MSurveyStorage.MDbConnection.BeginTransaction();
                SurveyManagerApp.ProjectViewModel.MSurveyStorage.SetPpsTimes(magType, (int)atom.SurveyId, sampleRate, 1,
                    importException => // lambda handler matches Func<AppImportException, bool>
                    {
                        switch (importException.Id)
                        {
                            case (uint)(AppSimpleNotifications.ImportEmptyFile):
                            case (uint)(AppSimpleNotifications.ImportRepairedData):
                                nonFailingNotificationsFound = true;
                                return true;
                        }
                        failingErrorsFound = true;
                        System.Windows.Forms.MessageBox.Show("Error importing data: " + importException.Message, "Database validation error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    },	// Error handler
                    streamWriter);

                if (failingErrorsFound)
                {
                    txn.Rollback();

                    var notifyMsg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "Errors found in survey database. See import error log file \"{0}\". Export will continue.", defaultPath);
                    _ = MessageBox.Show(Application.Current.MainWindow, notifyMsg, "Error");
                }
                else
                {
                    txn.Commit();
                }
                return true;
            }
        }

        // Exports data as a csv file.  Popup checks for filter information
        // 	-- if filter information is not entered, csv normal is called 
        // 	-- if filter information is entered, csv filter is called
        private async void OnExportToCsv(object sender, RoutedEventArgs e)
        {
            // sampleRate starts at 1, the value every non-MFAM path keeps. Only the MFAM dialogs
            // choose another rate.
            string magType = SurveyManagerApp.ProjectViewModel.MagType;
            bool ok = false;
            bool exportAll = false;
			bool exportInvalid = false;
			int sampleRate = 1;

			SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
			// PPS timestamps are the default; only the mapped-survey dialog can choose another
			// timestamp type.
			TimeStampExports timestampType = TimeStampExports.ExportPpsTimestamps;

			var navType = atom.Navigation;

			// Get Export UI options for specific instruments, and only when navType indicates we look for them.
			switch (magType)
			{
				case "MFAMS":
				case "MFAM":
					// MFAMS and MFAM open the MFAM dialog with false, and MFAMII2KHz opens it with
					// true. Both dialogs supply the rate, the GPS-only choice and whether invalid
					// records are included.
					MfamFilterExportDialogBox exportMfamFilterDlg = new MfamFilterExportDialogBox(false)
					{
						Owner = (Window)this.Parent
					};
					exportMfamFilterDlg.ShowDialog();
					ok = (bool)exportMfamFilterDlg.DialogResult;

				    if (ok)
				    {
						// exportAll is the inverse of the dialog's GPS-only option.
						exportAll = !exportMfamFilterDlg.onlyGps;
						sampleRate = exportMfamFilterDlg.sampleRate;
						exportInvalid = exportMfamFilterDlg.includeInvalidRecords;
						break;
				    }
					break;
				case "MFAMII2KHz":
					MfamFilterExportDialogBox exportMfam2KHzFilterDlg = new MfamFilterExportDialogBox(true)
					{
						Owner = (Window)this.Parent
					};
					exportMfam2KHzFilterDlg.ShowDialog();
					ok = (bool)exportMfam2KHzFilterDlg.DialogResult;

					if (ok)
					{
						exportAll = !exportMfam2KHzFilterDlg.onlyGps;
						sampleRate = exportMfam2KHzFilterDlg.sampleRate;
						exportInvalid = exportMfam2KHzFilterDlg.includeInvalidRecords;
					}
					break;
				default:

					// Other instruments pick a dialog by navigation type. Marked surveys may also
					// choose a timestamp type. Every other navigation value, listed or not, gets
					// the plain filter dialog.
					switch (navType)
					{
						//  If it is a mapped survey, use the export all dialog which will not limit exports to GPS records.
						case "Marked":
							MappedExportDialogBox exportMappedDlg = new MappedExportDialogBox
							{
								Owner = (Window)this.Parent
							};
							exportMappedDlg.ShowDialog();
							ok = (bool)exportMappedDlg.DialogResult;

							if (ok)
							{
								exportAll = !exportMappedDlg.onlyGps;
								timestampType = exportMappedDlg.timestampType;
								exportInvalid = exportMappedDlg.includeInvalidRecords;
								sampleRate = 1;
							}
							break;
						case "GPS":
						case "GPS/No PPS":
						case "Base Station":
						default:
							FilterExportDialogBox exportFilterDlg = new FilterExportDialogBox
							{
								Owner = (Window)this.Parent
							};
							exportFilterDlg.ShowDialog();
							ok = (bool)exportFilterDlg.DialogResult;

							if (ok)
							{
								exportAll = !exportFilterDlg.onlyGps;
								sampleRate = 1;
								exportInvalid = exportFilterDlg.includeInvalidRecords;
							}
							break;
					}
					break;
			}

			// The order of the && chain matters. The timing check runs only after the user has
			// confirmed the options, and before the save dialog. Because it always returns true,
			// it never blocks the export.
			if (ok && ValidateSurveyBeforeExport() && atom != null)
			{
				var hasPps = atom.Navigation != "GPS/No PPS";

				// select file
				SaveFileDialog savePathFileDialog = new SaveFileDialog
				{
					Title = "Choose a name for the CSV file.",
					Filter = "CSV files (*.csv, *.CSV)|*.csv;*.CSV|All files (*.*)|*.*",
					DefaultExt = "csv", // Required file extension 
				};

				string proposedCsvName;

				// A rate of 1 gives "name.csv"; any other rate is added to the name. For example,
				// the name "Magnetic survey one two" at rate 10 gives "Magnetic survey
				// one-10Hz.csv".
				if (sampleRate == 1)
				{
					proposedCsvName = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0}.csv", atom.Name.Substring(0, Math.Min(atom.Name.Length, 20)).Trim());
				}
				else
				{
					proposedCsvName = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0}-{1}Hz.csv", atom.Name.Substring(0, Math.Min(atom.Name.Length, 20)).Trim(), sampleRate);
				}

				savePathFileDialog.FileName = proposedCsvName;

				if (savePathFileDialog.ShowDialog(Application.Current.MainWindow) == true)
				{
					string defaultPath = savePathFileDialog.FileName;

					// The StreamWriter below appends, so an existing file is removed first. If the
					// file is locked, the export stops with a message.
					if (File.Exists(defaultPath))
					{
						try
						{
							File.Delete(defaultPath);
						}
						catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
						{
							System.Windows.MessageBox.Show("Unable to delete the existing file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
							return;
						}
					}

					using (var streamWriter = new StreamWriter(defaultPath, true, new UTF8Encoding(false), 65536))
					{
						// The Cartesian flag is looked up on the UI thread and set on the writer
						// before the worker starts.
						bool isCartesian = SurveyManagerApp.ProjectViewModel.MSurveyStorage.IsCartesianSurvey(atom.SurveyId);
						CsvMagDataWriter writer = new CsvMagDataWriter(streamWriter);
						writer.SetIsCartesian(isCartesian);
						FilterProgressDialogBox progressDialog = new FilterProgressDialogBox
						{
							Owner = Application.Current.MainWindow
						};
						SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += progressDialog.HandleProgressEvent;

						// The writer and stream are used on the worker thread. The using block
						// must not end before the export has ended, which ShowDialogWhile waits for.
						var exportTask = Task.Run(() =>
						{
							var sensorCount = SurveyManagerApp.ProjectViewModel.MSurveyStorage.GetSensorCount(atom.SurveyId);
							// On the worker, a chosen rate of 1000 is passed on as 1, the value
							// the non-MFAM paths use. The file name proposed earlier still carries
							// -1000Hz.
							if (sampleRate == 1000)
							    sampleRate = 1;

							try
							{
								SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportOneAcquisition(
									writer, atom.SurveyId, sensorCount, exportAll, exportInvalid, 0, 100, sampleRate,
									timestampType, null, appExportException => // lambda handler matches Func<MagAppException, bool>
									{
										// The callback runs on the worker thread, so the message
										// box is marshalled to the UI thread with
										// Dispatcher.Invoke. It returns false for every error it
										// receives.
										_ = Dispatcher.Invoke(() => MessageBox.Show(Application.Current.MainWindow,
												"Unhandled survey export error in \"OnExportToCsv\". Please report this error to Pritarix.",
												"Completion"));
										return false;
									});
								SurveyManagerApp.ProjectViewModel.MSurveyStorage.NotifyMeasurementsImported(-1);
							}
							catch (InvalidMagDataException exception)
							{
								// Corrupt data is reported through NotifyMeasurementsImported
								// rather than rethrown, so the task still ends normally.
								SurveyManagerApp.ProjectViewModel.MSurveyStorage.NotifyMeasurementsImported(
									(int)AppSimpleNotifications.FileExportInternalCorruption,
									"The data in the database is incorrect. Export error: \"" + exception.Message + "\"");
							}
							return 0;
						});

						Exception exportError = await progressDialog.ShowDialogWhile(exportTask);

						// Same three-way result as the PPK export: a thrown exception first, then
						// mProgressError, then success.
						if (exportError != null)
							_ = MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + exportError.Message, "Error");
						else if (SurveyManagerApp.ProjectViewModel.MSurveyStorage.mProgressError != null)
							_ = MessageBox.Show(Application.Current.MainWindow, SurveyManagerApp.ProjectViewModel.MSurveyStorage.mProgressError, "Error");
						else
							_ = MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");

						SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= progressDialog.HandleProgressEvent;

						streamWriter.Close();
					}
				}
			}
		}


		// Exports data as a Ixritra GDB file.  Popup checks for filter information
		private async void OnExportToGdb(object sender, RoutedEventArgs e)
        {
            // Does nothing unless the application's support check for GDB output passes.
            if (!SurveyManagerApp.SupportsIxritra())
                return;

            string newDbName;
            long countMeasurements;
            int countSensors;
            FilterProgressDialogBox progressDialog;    // exports done in a thread that notifies by a progress callback

            string magType = SurveyManagerApp.ProjectViewModel.MagType;
            bool ok = false;
            bool exportAll = false;
			bool exportInvalid = false;
			int sampleRate = 1;

            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            var timestampType = TimeStampExports.ExportPpsTimestamps;

            string navType = atom.Navigation;
            // twoUUondition and trueCondition are the false and true flags handed to the MFAM
            // dialog, the same values the CSV export passes as literals.
            bool twoUUondition = false;
            bool trueCondition = true;
	        switch (magType)
			{
				case "MFAMS":
				case "MFAM":
					MfamFilterExportDialogBox exportMfamFilterDlg = new MfamFilterExportDialogBox(twoUUondition)
					{
						Owner = (Window)this.Parent
					};
					exportMfamFilterDlg.ShowDialog();
					ok = (bool)exportMfamFilterDlg.DialogResult;

					if (ok)
					{
						exportAll = !exportMfamFilterDlg.onlyGps;
						sampleRate = exportMfamFilterDlg.sampleRate;
						exportInvalid = exportMfamFilterDlg.includeInvalidRecords;
						break;
					}
					break;
				case "MFAMII2KHz":
					MfamFilterExportDialogBox exportMfam2KHzFilterDlg = new MfamFilterExportDialogBox(trueCondition)
					{
						Owner = (Window)this.Parent
					};
					exportMfam2KHzFilterDlg.ShowDialog();
					ok = (bool)exportMfam2KHzFilterDlg.DialogResult;

					if (ok)
					{
						exportAll = !exportMfam2KHzFilterDlg.onlyGps;
						sampleRate = exportMfam2KHzFilterDlg.sampleRate;
						exportInvalid = exportMfam2KHzFilterDlg.includeInvalidRecords;
					}
					break;
				default:
					// Unlike the CSV export, only Marked, GPS and Base Station navigation are
					// accepted here. GPS/No PPS and any other value leave ok false, and nothing is
					// exported.
					switch (navType)
					{
						//  If it is a mapped survey, use the export all dialog which will not limit exports to GPS records.
						case "Marked":
							MappedExportDialogBox exportMappedDlg = new MappedExportDialogBox
							{
								Owner = (Window)this.Parent
							};
							exportMappedDlg.ShowDialog();
							ok = (bool)exportMappedDlg.DialogResult;

							if (ok)
							{
								exportAll = !exportMappedDlg.onlyGps;
								timestampType = exportMappedDlg.timestampType;
								exportInvalid = exportMappedDlg.includeInvalidRecords;
								sampleRate = 1;
							}
							break;
						case "GPS":
							FilterExportDialogBox exportFilterDlg = new FilterExportDialogBox
							{
								Owner = (Window)this.Parent
							};
							exportFilterDlg.ShowDialog();
							ok = (bool)exportFilterDlg.DialogResult;

							if (ok)
							{
								exportAll = !exportFilterDlg.onlyGps;
								sampleRate = 1;
								exportInvalid = exportFilterDlg.includeInvalidRecords;
							}
							break;
						case "Base Station":
							FilterExportDialogBox exportBasestationDlg = new FilterExportDialogBox
							{
								Owner = (Window)this.Parent
							};
							exportBasestationDlg.ShowDialog();
							ok = (bool)exportBasestationDlg.DialogResult;

							if (ok)
							{
								exportAll = !exportBasestationDlg.onlyGps;
								sampleRate = 1;
								exportInvalid = exportBasestationDlg.includeInvalidRecords;
							}
							break;
						case "GPS/No PPS":
						default:
							ok = false;
							break;
					}
					break;
			}

			if (ok && ValidateSurveyBeforeExport() && atom != null )
			{
				var hasPps = atom.Navigation != "GPS/No PPS";

				// select file
				SaveFileDialog savePathFileDialog = new SaveFileDialog
				{
					Title = "Choose a name for the new Montaj database file.",
					Filter = "Ixritra databases (*.gdb, *.GDB)|*.gdb;*.GDB|All files (*.*)|*.*",
					DefaultExt = "gdb", // Required file extension 
				};

				string proposedGdbName;

				if (sampleRate == 1)
				{
					proposedGdbName = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0}.gdb", atom.Name.Substring(0, Math.Min(atom.Name.Length, 20)).Trim());
				}
				else
				{
					proposedGdbName = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0}-{1}Hz.gdb", atom.Name.Substring(0, Math.Min(atom.Name.Length, 20)).Trim(), sampleRate);
				}

				savePathFileDialog.FileName = proposedGdbName;

				if (savePathFileDialog.ShowDialog() == true)
				{
					newDbName = savePathFileDialog.FileName;

					if (File.Exists(newDbName))
					{
						try
						{
							File.Delete(newDbName);
						}
						catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
						{
							System.Windows.MessageBox.Show("Unable to delete the existing file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again.");
							return;
						}
					}

					// Sensor count, instrument type and row count are read on the UI thread for
					// the writer setup. From here on, magType is the type stored in the database,
					// not the project's value.
					countSensors = SurveyManagerApp.ProjectViewModel.MSurveyStorage.GetSensorCount(atom.SurveyId);
					magType = SurveyManagerApp.ProjectViewModel.MSurveyStorage.GetMagType();
					// When a rate was chosen, the row count is scaled by rate/1000 with integer
					// arithmetic. For example, 600000 stored rows at rate 10 gives 6000.
					countMeasurements = (int)SurveyManagerApp.ProjectViewModel.MSurveyStorage.CountMagMeasurements(atom.SurveyId);
					if (sampleRate != 1) {
						// Scale the count to the export sample rate.
						countMeasurements = (countMeasurements * sampleRate) / 1000;
					}

					progressDialog = new FilterProgressDialogBox
					{
						Owner = Application.Current.MainWindow
					};
					// The whole Ixritra database is built on the worker thread in this order: set
					// channel info, create with the row count, open, set up channels, write,
					// commit, close.
					var exportTask = Task.Run(() =>
					{
						bool isCartesian = SurveyManagerApp.ProjectViewModel.MSurveyStorage.IsCartesianSurvey(atom.SurveyId);
						GdbMagDataWriter writer = new GdbMagDataWriter(newDbName);
						writer.SetIsCartesian(isCartesian);
						writer.InitChannelInfo();
						writer.Create(countMeasurements, sampleRate == 1);
						writer.Open();
						writer.SetupExportChannels(countSensors, (int)countMeasurements, magType);

						// The progress handler is attached on the worker, only after the database
						// has been created and set up, so setup reports no progress. It is
						// detached on the UI thread after the result message.
						SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += progressDialog.HandleProgressEvent;

						// As in the CSV export, a rate of 1000 is passed on as 1.
						if (sampleRate == 1000)
							sampleRate = 1;

						// There is no InvalidMagDataException handler here. Such an exception ends
						// the task and comes back from ShowDialogWhile as a conversion error.
						SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportOneAcquisition(
							writer, atom.SurveyId, countSensors, exportAll, exportInvalid,  0, 100,
							sampleRate, timestampType, null, appExportException => // lambda handler matches Func<MagAppException, bool>
							{
									_ = Dispatcher.Invoke(() => MessageBox.Show(Application.Current.MainWindow,
										"Unhandled survey export error in \"OnExportToGdb\". Please report this error to Pritarix.",
										"Completion"));
									return false;
							});
						// CommitData and Close run only if ExportOneAcquisition returned. They
						// receive the storage's type read before the task started.
						writer.CommitData(magType);
						writer.Close();
						SurveyManagerApp.ProjectViewModel.MSurveyStorage.NotifyMeasurementsImported(-1);
						// Complete, but don't show "Done" until progressDlg.ShowDialog returns!
						return 0;
					});

					Exception exportError = await progressDialog.ShowDialogWhile(exportTask);

					// "Export complete" is shown unless the export threw. This path does not check
					// mProgressError.
					if (exportError != null)
						_ = MessageBox.Show(Application.Current.MainWindow, "Error converting data: " + exportError.Message, "Error");
					else
						_ = MessageBox.Show(Application.Current.MainWindow, "Export complete", "Completion");

					SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= progressDialog.HandleProgressEvent;
				}
			}
        }

		// Used to edit survey parameters that have already been set up
        private void OnSurveySettings(object sender, RoutedEventArgs e)
        {
            // IsEditing, set here, is what ChangeSelection checks when the user later moves to
            // another acquisition, and it then rebuilds the list.
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            atom.IsEditing = true;
            SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom = atom;

            NavigationService.Navigate(new SurveySettingsPage(atom, SurveyManagerApp.ProjectViewModel.DatabaseName, MagSurveyUpdateTypes.EDITTING));
        }

        // Removes data from a survey table, but keeps the survey in the site's list
        // Usually done if the user wants to reuse the survey, but
        // doesn't need to keep the existing magnetic data
        private void OnClearData(object sender, RoutedEventArgs e)
        {
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            if (atom != null)
            {
                if (MessageBox.Show("Delete all measurements that have been collected for this survey?  This cannot be undone!", "Are you certain?", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    // Deletes the measurements through the storage's inner MSurveyStorage but
                    // keeps the acquisition itself. The view model and list are then reloaded and
                    // the first entry is selected.
                    SurveyManagerApp.ProjectViewModel.MSurveyStorage.MSurveyStorage.DeleteAllSurveyData(atom.SurveyId);
                    SurveyManagerApp.ProjectViewModel.Refresh();
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();
                    SurveysCB.SelectedIndex = 0;
                }
            }
        }

        // Removes the survey and all data documented with it
        private void OnDeleteSurvey(object sender, RoutedEventArgs e)
        {
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            if (atom != null)
            {
                if (MessageBox.Show("Delete this survey and all of \nits data?  This cannot be undone!", "Are you certain?", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    // Removes the acquisition and its data through the view model, reloads the
                    // list and selects the first entry.
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.DeleteSurvey(atom.SurveyId);

                    SurveyManagerApp.ProjectViewModel.Refresh();
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();
                    SurveysCB.SelectedIndex = 0;
                }
            }
        }

        private void OnManageSurveyData(object sender, RoutedEventArgs e)
        {
            
        }

        private void OnEditSurvey(object sender, RoutedEventArgs e)
        {

        }

        // Called when the selection is changed
        private void ChangeSelection(object sender, SelectionChangedEventArgs e)
        {
            // When handleSelection is false, this is the nested call raised by the revert below,
            // and only SetActiveUI runs.
            if (handleSelection == true)
            {
                if ((sender as ListBox).SelectedItem != null)
                {
                    var item = (sender as ListBox).SelectedItem.ToString();
                    if (e != null && e.RemovedItems.Count > 0)
                    {
                        // we won't do anything when there is no removed item.
                        SurveyStorage.SurveyAtom surveyAtom = (SurveyStorage.SurveyAtom)e.RemovedItems[0];
                        if (surveyAtom != null)
                        {
                            // Leaving a new, unsaved acquisition asks whether to cancel it.
                            // Answering No puts the old item back with the guard cleared.
                            // Answering Yes removes it from the collection.
                            if (surveyAtom.IsNew)
                            {
                                if (MessageBox.Show("Cancel changes?", "Yes or no?", MessageBoxButton.YesNo) == MessageBoxResult.No)
                                {
                                    ListBox comboBox = (ListBox)sender;
                                    handleSelection = false;
                                    comboBox.SelectedItem = e.RemovedItems[0];
                                }
                                else
                                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Remove(surveyAtom);

                            }
                            else if (surveyAtom.IsEditing)
                            {
                                // The index is saved before the collection is cleared and restored
                                // after the reload, so the same position is selected once the
                                // rebuild is done.
                                var selectedIndex = SurveysCB.SelectedIndex;

                                // First, clear the collection.
                                SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Clear();

                                // To hide the new survey UI field, we must recreate the collection, 
                                // then get the original collection back from the database table.
                                SurveyManagerApp.ProjectViewModel.SurveyViewModel = new MagSurveyViewModel(SurveyManagerApp.ProjectViewModel);
                                SurveysCB.ItemsSource = SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection;

                                SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();

                                SurveysCB.SelectedIndex = selectedIndex;
                            }
                        }
                    }
                }
                // Reached only when handling was on. It also re-arms the guard after the nested
                // call caused by the revert.
                handleSelection = true;
            }
            // Runs on every selection change, whether or not the guard was on.
            SetActiveUI();
        }

        private void OnLoad(object sender, RoutedEventArgs e)
        {
            // The buttons start in the state that matches whatever is selected when the page
            // loads.
            SetActiveUI();
        }

        // Click handler for the 'edit survey' button to the right of each survey in the list
        private void OnEditButtonClick(object sender, RoutedEventArgs e)
        {
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];

            // not allowed to edit already imported acquisitions.
            if (atom.MagMeasurementCount > 0)
            {
                MessageBox.Show("This acquisition cannot be edited because it already includes collected data.");
                return;
            }

            if (atom != null)
            {
                // ChangeSelection uses this flag to rebuild the list when the user moves to
                // another acquisition.
                atom.IsEditing = true;
            }
        }

        // Click handler for the 'delete survey' button to the right of each survey in the list
        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];
            if (atom != null)
            {
                if (MessageBox.Show("Delete this acquisition and all of \nits data?  This cannot be undone.", "Are you certain?", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    // After the delete, the entry before the deleted one is selected: index 3
                    // becomes 2, and index 0 stays 0.
                    var selectedIndex = SurveysCB.SelectedIndex;
                    selectedIndex--;
                    if (selectedIndex < 0)
                        selectedIndex = 0;

                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.DeleteSurvey(atom.SurveyId);

                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();

                    SurveysCB.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// Only myTestKey shows ValidateSurveyButton; this method never changes it.
        /// </summary>
        private void SetActiveUI()
        {
            // With a selection, PPK export follows the EnablePpkUi setting, and CSV and GDB export
            // need at least one measurement. Import, settings, clear and delete are shown either
            // way. Without a selection, only the list and New stay usable.
            if (SurveysCB.SelectedIndex >= 0)
            {
                SurveyStorage.SurveyAtom atom = (SurveyStorage.SurveyAtom)SurveysCB.Items[SurveysCB.SelectedIndex];

                if (MagDataLib.SettingsAndConfig.EnablePpkUi)
                {
                    this.ExportPpkButton.Visibility = Visibility.Visible;
                    this.ExportPpkButton.IsEnabled = true;
                }
                else
                {
                    this.ExportPpkButton.Visibility = Visibility.Collapsed;
                    this.ExportPpkButton.IsEnabled = false;
                }
                if (atom.MagMeasurementCount > 0)
                {
                    this.ExportToCsvButton.Visibility = Visibility.Visible;
                    this.ExportToGdbButton.Visibility = Visibility.Visible;
                    this.ExportToCsvButton.IsEnabled = true;
                    this.ExportToGdbButton.IsEnabled = true;
                }
                else
                {
                    this.ExportToCsvButton.Visibility = Visibility.Collapsed;
                    this.ExportToGdbButton.Visibility = Visibility.Collapsed;
                    this.ExportToCsvButton.IsEnabled = false;
                    this.ExportToGdbButton.IsEnabled = false;

                    this.ImportDataButton.Visibility = Visibility.Collapsed;
                    this.ImportDataButton.IsEnabled = false;
                    this.SurveySettingsButton.Visibility = Visibility.Collapsed;
                    this.SurveySettingsButton.IsEnabled = false;
                    this.ClearDataButton.Visibility = Visibility.Collapsed;
                    this.ClearDataButton.IsEnabled = false;
                }
                // These lines run after either branch above, so import, settings and clear end up
                // visible and enabled for any selected acquisition.
                this.ImportDataButton.Visibility = Visibility.Visible;
                this.ImportDataButton.IsEnabled = true;
                this.SurveySettingsButton.Visibility = Visibility.Visible;
                this.SurveySettingsButton.IsEnabled = true;
                this.ClearDataButton.Visibility = Visibility.Visible;
                this.ClearDataButton.IsEnabled = true;

                this.SurveysCB.IsEnabled = true;
                this.NewSurveyButton.IsEnabled = true;

                this.DeleteSurveyButton.Visibility = Visibility.Visible;
                this.DeleteSurveyButton.IsEnabled = true;
            }
            else
            {
                this.ExportToCsvButton.Visibility = Visibility.Collapsed;
                this.ExportToCsvButton.IsEnabled = false;
                this.ExportToGdbButton.Visibility = Visibility.Collapsed;
                this.ExportToGdbButton.IsEnabled = false;

                this.ImportDataButton.Visibility = Visibility.Collapsed;
                this.ImportDataButton.IsEnabled = false;
                this.SurveySettingsButton.Visibility = Visibility.Collapsed;
                this.SurveySettingsButton.IsEnabled = false;
                this.ClearDataButton.Visibility = Visibility.Collapsed;
                this.ClearDataButton.IsEnabled = false;

                this.SurveysCB.IsEnabled = true;
                this.NewSurveyButton.IsEnabled = true;

                this.DeleteSurveyButton.Visibility = Visibility.Collapsed;
                this.DeleteSurveyButton.IsEnabled = false;

                this.ExportPpkButton.Visibility = Visibility.Collapsed;
                this.ExportPpkButton.IsEnabled = false;
            }
        }

        private void Page_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Each time the page becomes visible it takes keyboard focus, so key presses are
            // raised starting from the page.
            if (this.Visibility == Visibility.Visible)
            {
                Focusable = true;
                Focus();
            }
        }

        private void myTestKey(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+K shows and enables the validation button. Only the Control and Alt bits
            // are tested, so the combination still matches with Shift held as well. Any other key
            // is ignored.
            if ((e.Key == Key.K) && ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) && ((Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt))
            {
               ValidateSurveyButton.IsEnabled = true;
               ValidateSurveyButton.Visibility = Visibility.Visible;
            }
        }
    }
}
