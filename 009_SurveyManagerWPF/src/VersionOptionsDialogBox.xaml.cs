/*
 * Asks whether to keep the project database's current schema version or upgrade to a newer one.
 * The constructor labels both radio buttons and the instructions with the two versions and leaves
 * both buttons unchecked, so the user must pick one. Apply stores the chosen version and closes
 * with a true result, and Cancel stores -1.
 */
using MagDataLib;
using System.Windows;
using System.Windows.Controls;

namespace SurveyManagerWPF
{
	/// <summary>
	/// Interaction logic for VersionOptionsDialogBox.xaml
	/// </summary>
	public partial class VersionOptionsDialogBox : Window
	{
		/// <summary>
		/// Read by the caller after the dialog closes; stays 1 unless Apply or Cancel changes it.
		/// </summary>
		public int mSelectedVersion = 1;
		public GeoSurveyStorage.TimeStampExports timestampType;
		int mFoundVersion;
		int mOptionalVersion;

		public VersionOptionsDialogBox ( int foundVersion, int optionalVersion )
		{
			mFoundVersion = foundVersion;
			mOptionalVersion = optionalVersion;
			InitializeComponent ();
			DatabaseSchemaFoundButton.IsChecked = false;
			DatabaseSchemaOptionalButton.IsChecked = false;
			DatabaseSchemaFoundButton.Content = "Keep version " + foundVersion.ToString ();
			DatabaseSchemaOptionalButton.Content = "Upgrade to " + optionalVersion.ToString ();
			InstructionsText.Text = "This project's database is currently version " + foundVersion.ToString() + ". Keep this version or upgrade to version " + optionalVersion.ToString() + "?"; 
		}

		private void DoApply ( object sender, RoutedEventArgs e )
		{
			// The two buttons share a group, so at most one is checked; with neither the dialog
			// stays open.
			if ( ( ( bool ) DatabaseSchemaOptionalButton.IsChecked ) || ( ( bool ) DatabaseSchemaFoundButton.IsChecked ) ) {
				// With found 3 and optional 4, checking the upgrade button gives 4, otherwise 3.
				mSelectedVersion = ( bool ) DatabaseSchemaOptionalButton.IsChecked ? mOptionalVersion : mFoundVersion;
				DialogResult = true;
				Close ();
			}
		}

		private void DoCancel ( object sender, RoutedEventArgs e )
		{
			// -1 marks a cancel; DialogResult is left unset, so ShowDialog returns false.
			mSelectedVersion = -1;
			Close ();
		}
	}
}
