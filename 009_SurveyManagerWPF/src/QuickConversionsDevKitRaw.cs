/*
 * Converts a user-chosen magdata file into a dev-kit raw binary file. The click handler picks the
 * input and output files through dialogs and deletes any existing output. It then creates a fresh
 * temporary database in the shared project view model, routes that storage's progress events to a
 * modal progress dialog, and starts the background overload. That overload imports the file using
 * the page's source type, refreshes the view model, and exports the first survey only when
 * something was imported. It then stops the progress monitor, and the import count it returns
 * selects the final message.
 */
using MagDataLib;
using SurveyManagerWPF;
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Microsoft.Win32;

namespace SurveyManagerWPF
{
	/// <summary>
	/// Interaction logic for QuickConversionsDevKitRaw.xaml
	/// </summary>
	public partial class QuickConversionsDevKitRaw : Page
	{
		/// <summary>
		/// Source type set once by the constructor and handed unchanged to ImportSurveyData on
		/// every conversion.
		/// </summary>
		private string mSourceType;
		public QuickConversionsDevKitRaw ( string sourceType )
		{
			mSourceType = sourceType;
			InitializeComponent ();
		}
		private async void ConvertMagdataFileToDevKit ( object sender, RoutedEventArgs e )
		{
			OpenFileDialog ofd = new OpenFileDialog {
				Filter = "MAGDATA files (*.magdata, *.MAGDATA)|*.magdata;*.MAGDATA|All files (*.*)|*.*",
				DefaultExt = "magdata",
				Title = "Choose mag data file"
			};

			if ( ofd.ShowDialog ( Application.Current.MainWindow ) is true ) {
				string importFile = ofd.FileName;
				string fileName = ofd.SafeFileName;
				fileName = Path.GetFileNameWithoutExtension ( fileName );
				var saveFileDlg = new SaveFileDialog();
				saveFileDlg.Title = "Choose a name for the output file.";
				saveFileDlg.Filter = "BIN files (*.bin, *.BIN)|*.bin;*.BIN|All files (*.*)|*.*";
				saveFileDlg.DefaultExt = "bin";
				// The suggested output name keeps the input's base name, so "site1.magdata" is
				// offered as "site1.devkitbin".
				string defaultFileName =  string.Format(CultureInfo.InvariantCulture, "{0}.devkitbin", fileName.Trim ());
				saveFileDlg.FileName = defaultFileName;
				if ( saveFileDlg.ShowDialog ( Application.Current.MainWindow ) is true ) {
					string outputFile = saveFileDlg.FileName;
					// An existing output is deleted before any import work, so a locked file is
					// reported early; on failure the method returns without creating a database or
					// starting the task.
					if ( File.Exists ( outputFile ) ) {
						try {
							File.Delete ( outputFile );
						} catch ( Exception ex ) when ( ex is IOException or UnauthorizedAccessException ) {
							MessageBox.Show ( Application.Current.MainWindow, @"Unable to delete the existing output file.  Either choose another file name, or find the application that is keeping the file open, then close the file or application and try again." );
							return;
						}
					}
					DataContext = SurveyManagerApp.ProjectViewModel;
					// Each run gets a new database path made from the temp folder, a fresh GUID
					// and ".dbt", so repeated conversions never reuse a database file.
					string dbPath = System.IO.Path.GetTempPath () + System.Guid.NewGuid ().ToString () + ".dbt";
					FilterProgressDialogBox progressDialog = new FilterProgressDialogBox {
						Owner = Application.Current.MainWindow
					};
					SurveyManagerApp.ProjectViewModel.CreateDatabase ( dbPath);
					// Subscribing before the task starts lets the dialog receive the import's
					// progress events; the handler is removed again after the dialog closes.
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent += progressDialog.HandleProgressEvent;
					string[] fileNames = { importFile };
					// The import log is written as import-log.txt in the input file's own folder.
					string logFileName = Path.GetDirectoryName ( importFile ) + "/import-log.txt";
					Task<int> task = ConvertMagdataFileToDevKit ( 
						fileNames,
						dbPath,
						logFileName,
						outputFile,
						( importException ) => {
							// Import errors are shown from inside the running task through a
							// Windows Forms message box, and the handler reports false back to the
							// import.
							System.Windows.Forms.MessageBox.Show ( "Error importing data: " + importException.Message, "Data import error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question );
							return false;
						}
					);
					// The modal dialog blocks here while the task runs; the "Export complete"
					// message then shows only when a survey was imported.
					Exception conversionError = await progressDialog.ShowDialogWhile ( task );
					if ( conversionError != null ) {
						MessageBox.Show ( Application.Current.MainWindow, "Error converting data: " + conversionError.Message, "Error" );
					} else if ( task.Result > 0 ) {
						MessageBox.Show ( Application.Current.MainWindow, "Export complete", "Completion" );
					} else {
						MessageBox.Show ( Application.Current.MainWindow, "Zero records exported!", "Warning" );
					}
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.raiseProgressEvent -= progressDialog.HandleProgressEvent;
				}
			}
		}
		private async Task<int> ConvertMagdataFileToDevKit ( string[] inputFileNames, string newDbName, string logFileName, string outputFileName, Func<AppImportException, bool> errorHandler )
		{
			// The import and export run on a thread-pool thread, so the UI thread stays free to
			// drive the modal progress dialog.
			return await Task.Run ( () => {
				SurveyManagerApp.ProjectViewModel.MSurveyStorage.ImportSurveyData (
					inputFileNames,
					mSourceType,
					logFileName,
					-1,
					1000,
					1,
					0,
					50,
					errorHandler,
					out int importCount
				);
				SurveyManagerApp.ProjectViewModel.Refresh ();
				// With an import count of zero, no export is attempted; the progress monitor is
				// stopped on both branches, so the dialog can end either way.
				if ( importCount > 0 ) {
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.ExportFirstSurveyToDevKitRaw (
						outputFileName,
						50,
						100);
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.KillProgressMonitor ();
				} else {
					SurveyManagerApp.ProjectViewModel.MSurveyStorage.KillProgressMonitor ();
				}
				return importCount;
			} );
		}


	}
}
