using MagDataLib;
using System.Windows;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Shows the feature switches of SettingsAndConfig; OK stores them, Cancel leaves them.
    /// </summary>
    public partial class DeveloperOptionsDialogBox : Window
    {
        public DeveloperOptionsDialogBox()
        {
            InitializeComponent();
            // The boxes start from the current switches, so OK without edits stores them
            // unchanged.
            PpkUiBox.IsChecked = SettingsAndConfig.EnablePpkUi;
            BaseStationBox.IsChecked = SettingsAndConfig.EnableBaseStationSurveys;
            MagArrowRoverBox.IsChecked = SettingsAndConfig.EnableMagArrowRoverSurveys;
            MagExRoverBox.IsChecked = SettingsAndConfig.EnableMagExRoverSurveys;
            MagEx100HzBox.IsChecked = SettingsAndConfig.EnableMagEx100HzSurveys;
            MagEx1000HzBox.IsChecked = SettingsAndConfig.EnableMagEx1000HzSurveys;
            MagFalcon1000HzBox.IsChecked = SettingsAndConfig.EnableMagFalcon1000HzSurveys;
        }

        private void DoApply(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; comparing with true turns an unset box into false.
            SettingsAndConfig.EnablePpkUi = PpkUiBox.IsChecked == true;
            SettingsAndConfig.EnableBaseStationSurveys = BaseStationBox.IsChecked == true;
            SettingsAndConfig.EnableMagArrowRoverSurveys = MagArrowRoverBox.IsChecked == true;
            SettingsAndConfig.EnableMagExRoverSurveys = MagExRoverBox.IsChecked == true;
            SettingsAndConfig.EnableMagEx100HzSurveys = MagEx100HzBox.IsChecked == true;
            SettingsAndConfig.EnableMagEx1000HzSurveys = MagEx1000HzBox.IsChecked == true;
            SettingsAndConfig.EnableMagFalcon1000HzSurveys = MagFalcon1000HzBox.IsChecked == true;
            // Setting DialogResult closes a window opened with ShowDialog. Cancel never reaches
            // here, so the switches keep their values.
            DialogResult = true;
        }
    }
}
