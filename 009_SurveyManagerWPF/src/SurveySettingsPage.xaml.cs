/*
 * Drives the page where a survey is created or edited. The constructor binds the page to the
 * shared project view model and stores the survey atom in it. It then fills the sample-rate,
 * sensor-count and navigation lists by magnetometer type and feature flags. Browse parses a chosen
 * DXF, GPX or KML route file to count its marks and keeps the raw bytes in mRouteAsBytes, which
 * SaveSurvey later passes with the form fields to the view model's insert or update call. The
 * atom's IsNew and IsEditing flags choose the save path and the enabled controls, and they make
 * the Navigating handler ask before leaving. SaveSurvey clears both flags before going back, so no
 * question is asked then.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Input;
using System.Windows.Navigation;
using Microsoft.Win32;
using Antlr4.Runtime;
using com.pritarix.parsers.dxf;
using com.pritarix.parsers.gpx;
using com.pritarix.parsers.kml;
using MagDataLib;
using static MagDataLib.GeoSurveyStorage;
using static MagDataLib.GeoSurveyStorage.SurveyStorage;

namespace SurveyManagerWPF
{
    /// <summary>
    /// UI for creating/editing surveys.
    /// </summary>
    public partial class SurveySettingsPage : Page
    {
        private bool handleSelection = true;
        private int mHistoryToRemove;
        /// <summary>
        /// Raw bytes of the last route file whose parse found at least one point; null until then.
        /// SaveSurvey passes it and its length to the database call unchanged.
        /// </summary>
        private byte[] mRouteAsBytes;
        /// <summary>
        /// The atom this page edits. The constructor also stores it as the view model's
        /// NewSurveyAtom, which the other handlers read, while SaveSurvey works from this field.
        /// </summary>
        private SurveyAtom mNewSurvey = null;
        /// <summary>
        /// The navigation service captured on Loaded, kept so Unloaded detaches the Navigating
        /// handler from the same instance it was attached to.
        /// </summary>
        private NavigationService _navsvc;

        /// <summary>
        /// Create the first page in the new survey wizard.
        /// </summary>
        public SurveySettingsPage(SurveyAtom newSurvey, string databaseName, int historyToRemove)
        {
            Cursor = Cursors.Wait;
            InitializeComponent();

            mHistoryToRemove = historyToRemove;
            ShowsNavigationUI = true;

            // Bindings declared on the page resolve against the shared project view model, not
            // against the atom itself.
            DataContext = SurveyManagerApp.ProjectViewModel;

            mNewSurvey = newSurvey;
            // The atom must be stored here before SetActiveUI runs, because SetActiveUI reads it
            // back from the view model to choose which controls to enable.
            SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom = mNewSurvey;
            SurveyManagerApp.ProjectViewModel.Refresh();

            SetActiveUI();

            Cursor = Cursors.Arrow;

            // populate the comoboboxes based on what instrument is in use
            string magType = SurveyManagerApp.ProjectViewModel.MagType;
            
            // These removal loops run before the switch below adds plain strings, so only the
            // items the list already holds are cast to ComboBoxItem. Breaking right after Remove
            // ends the foreach before it would move on through the changed collection.
            if (SettingsAndConfig.EnableBaseStationSurveys == false)
            {
                string surveyTypeItemToRemove = CommonStrings.BaseStationNavType;
                foreach (var item in NavigationComboBox.Items)
                {
                    if (((ComboBoxItem)item).Content.ToString() == surveyTypeItemToRemove)
                    {
                        NavigationComboBox.Items.Remove((ComboBoxItem)item);
                        break;
                    }
                }
            }

            // The rover entry stays only for an MFAMS with MagArrow rover surveys enabled, or a
            // MagEx with MagEx rover surveys enabled. For example, a MagEx with its flag off, or a
            // Falcon whatever the flags, loses it.
            if (! (((magType == "MFAMS" && SettingsAndConfig.EnableMagArrowRoverSurveys) || magType == "MagEx" && SettingsAndConfig.EnableMagExRoverSurveys)))
            {
                string surveyTypeItemToRemove = CommonStrings.RoverNavType;
                foreach (var item in NavigationComboBox.Items)
                {
                    if (((ComboBoxItem)item).Content.ToString() == surveyTypeItemToRemove)
                    {
                        NavigationComboBox.Items.Remove((ComboBoxItem)item);
                        break;
                    }
                }
            }
            
            // Each instrument type gets its own sample rates, sensor counts and navigation
            // entries. A type not listed here leaves SPSCombo and SensorCountCombo empty.
            switch (magType)
            {
                case "862":
                case "G864":
                    SPSCombo.Items.Add(1);
                    SPSCombo.Items.Add(2);
                    SPSCombo.Items.Add(4);
                    SPSCombo.Items.Add(5);
                    SPSCombo.Items.Add(10);
                    SPSCombo.Items.Add(20);
                    SPSCombo.Items.Add(25);
                    SPSCombo.Items.Add(50);
                    SensorCountCombo.Items.Add(1);
                    SensorCountCombo.Items.Add(2);
                    SensorCountCombo.Items.Add(3);
                    SensorCountCombo.Items.Add(4);
                    // These navigation entries are plain strings, not ComboBoxItems, which is why
                    // OnLoad compares items by their text.
                    NavigationComboBox.Items.Add("GPS");
                    NavigationComboBox.Items.Add("Marked");
                    NavigationComboBox.Items.Add("GPS/No PPS");
                    break;

                case "MFAMS":
                    SPSCombo.Items.Add(1000);
                    SensorCountCombo.Items.Add(1);
                    NavigationComboBox.Items.Add("GPS");
                    // Default offsets are written only for a new survey, so an edited survey keeps
                    // its stored geometry. This step needs Geometries to hold at least one entry.
                    if (newSurvey.IsNew)
                    {
                        // we need to set a default geometry for the magarrow. 
                        newSurvey.Geometries[0].OffsetBelow = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        newSurvey.Geometries[0].OffsetLeft = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        newSurvey.Geometries[0].OffsetForward = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                    }

                    break;

                case "MFAMII2KHz":
                    SPSCombo.Items.Add(2000);
                    SensorCountCombo.Items.Add(1);
                    NavigationComboBox.Items.Add("GPS");
                    if (newSurvey.IsNew)
                    {
                        // we need to set a default geometry for the magarrow. 
                        newSurvey.Geometries[0].OffsetBelow = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        newSurvey.Geometries[0].OffsetLeft = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        newSurvey.Geometries[0].OffsetForward = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                    }

                    break;

                case "MFAM":
                    SPSCombo.Items.Add(1000);
                    SensorCountCombo.Items.Add(2);
                    NavigationComboBox.Items.Add("GPS");
                    // Both sensors get the same default offsets, so Geometries needs at least two
                    // entries here.
                    if (newSurvey.IsNew)
                    {
                        // we need to set a default geometry for the MFAM. 
                        newSurvey.Geometries[0].OffsetBelow = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        newSurvey.Geometries[0].OffsetLeft = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        newSurvey.Geometries[0].OffsetForward = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                        newSurvey.Geometries[1].OffsetBelow = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                        newSurvey.Geometries[1].OffsetLeft = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                        newSurvey.Geometries[1].OffsetForward = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                    }

                    break;

                case "LOKI":
                case "MagEx":
                    SPSCombo.Items.Add(5);
                    SPSCombo.Items.Add(10);
                    SPSCombo.Items.Add(20);
                    SPSCombo.Items.Add(25);
                    // LOKI and MagEx add the 100 Hz and 1000 Hz rates only when the MagEx feature
                    // flags are on.
                    if (SettingsAndConfig.EnableMagEx100HzSurveys)
                    {
                        SPSCombo.Items.Add(100);
                    }
                    if (SettingsAndConfig.EnableMagEx1000HzSurveys)
                    {
                        SPSCombo.Items.Add(1000);
                    }
                    SensorCountCombo.Items.Add(1);
                    NavigationComboBox.Items.Add("GPS");
                    NavigationComboBox.Items.Add("Marked");
                    NavigationComboBox.Items.Add("GPS/No PPS");
                    break;

                case "Falcon":
                case "Falcon1K":
                case "FalconFiltered":
                    SPSCombo.Items.Add(5);
                    SPSCombo.Items.Add(10);
                    SPSCombo.Items.Add(20);
                    SPSCombo.Items.Add(25);
                    // Falcon types offer no 100 Hz rate; 1000 Hz depends on its own flag.
                    if (SettingsAndConfig.EnableMagFalcon1000HzSurveys)
                    {
                        SPSCombo.Items.Add(1000);
                    }
                    SensorCountCombo.Items.Add(1);
                    NavigationComboBox.Items.Add("GPS");
                    break;

                case "MagGrad":
                    SPSCombo.Items.Add(5);
                    SPSCombo.Items.Add(10);
                    SPSCombo.Items.Add(20);
                    SPSCombo.Items.Add(25);
                    if (SettingsAndConfig.EnableMagEx100HzSurveys)
                    {
                        SPSCombo.Items.Add(100);
                    }
                    if (SettingsAndConfig.EnableMagEx1000HzSurveys)
                    {
                        SPSCombo.Items.Add(1000);
                    }
                    // The single entry 2 sits at index 0, which ChangeSensorCount turns into two
                    // geometry tabs.
                    SensorCountCombo.Items.Add(2);
                    NavigationComboBox.Items.Add("GPS");
                    NavigationComboBox.Items.Add("Marked");
                    NavigationComboBox.Items.Add("GPS/No PPS");
                    break;

                case "MagStation":
                    SPSCombo.Items.Add(5);
                    SPSCombo.Items.Add(10);
                    SPSCombo.Items.Add(20);
                    SPSCombo.Items.Add(25);
                    SensorCountCombo.Items.Add(1);
                    NavigationComboBox.Items.Add("Base Station");
                    break;
            }

            // The Navigating handler is attached on Loaded rather than here, because
            // NavigationService is not yet available while the page is being constructed.
            Loaded += Page1_Loaded;
            Unloaded += Page1_Unloaded;
        }

        private void Page1_Loaded(object sender, RoutedEventArgs e)
        {
            _navsvc = NavigationService;
            _navsvc.Navigating += NavigationService_Navigating;
        }

        private void Page1_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaches from the stored instance, not from NavigationService, which may no longer
            // point to the same service once the page is unloaded.
            _navsvc.Navigating -= NavigationService_Navigating;
            _navsvc = null;
        }

        /// <summary>
        /// Asks before leaving a new or edited survey. Answering No cancels the navigation and
        /// keeps the page; answering Yes refreshes the view model and lets the navigation proceed.
        /// A survey that is neither new nor being edited leaves without a question.
        /// </summary>
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            var mySurveyAtom = SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom;
            if (mySurveyAtom.IsNew == true)
            {
                if (MessageBoxResult.Yes == MessageBox.Show("Cancel changes?", "Yes or no?", MessageBoxButton.YesNo))
                {
                    SurveyManagerApp.ProjectViewModel.Refresh();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else if (mySurveyAtom.IsEditing == true)
            {
                if (MessageBoxResult.Yes == MessageBox.Show("Cancel changes?", "Yes or no?", MessageBoxButton.YesNo))
                {
                    SurveyManagerApp.ProjectViewModel.Refresh();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void LoadSampleRates()
        {
        }

        private void OnLoad(object sender, RoutedEventArgs e)
        {
            // An edited survey shows the navigation it was stored with. The list holds both the
            // XAML's ComboBoxItems and plain strings, so each is compared by its text.
            var localContext = SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom;
            if (localContext.IsEditing == true)
            {
                foreach (var item in NavigationComboBox.Items)
                {
                    // When no item matches the stored navigation, the current selection is left as
                    // it is.
                    if (((item as ComboBoxItem)?.Content ?? item).ToString() == localContext.Navigation)
                    {
                        NavigationComboBox.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Going back raises the Navigating handler, which is where unsaved changes are confirmed
        /// or the navigation is cancelled.
        /// </summary>
        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            var localContext = SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom;
            if (localContext == null)
            {
                NavigationService.GoBack();
            }
            else if (localContext != null)
            {
                NavigationService.GoBack();
            }
        }

        /// <summary>
        /// Apply changes.
        /// </summary>
        private void SaveSurvey(object sender, RoutedEventArgs e)
        {
            // Get user input & validate.
            string fileReferencePath = RouteFileNameTextBox.Text;
            // When the atom is null, or is neither new nor being edited, nothing is saved and the
            // page stays open.
            var localContext = mNewSurvey;
            if (localContext != null)
            {
                if (localContext.IsNew)
                {
                    // create a unique string for the route
                    int tempTS = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    // X8 writes the seconds as eight uppercase hex digits. For example, 255
                    // becomes 000000FF.
                    string uniqueOfflineFileId = tempTS.ToString("X8", System.Globalization.CultureInfo.InvariantCulture);

                    int routeSizeInBytes = 0;
                    // Without a parsed route, the size stays 0 and null bytes are passed on.
                    if (mRouteAsBytes != null)
                    {
                        routeSizeInBytes = mRouteAsBytes.Length;
                    }

                    // validate fields before adding survey
                    if (NavigationComboBox.Text == "Marked" && routeSizeInBytes == 0)
                    {
                        MessageBox.Show("This is a marked survey.  Select a route file.");
                        return;
                    }
                    else if (surveyNameTextBox.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Provide a survey name before saving.");
                        return;
                    }
                    else if (NavigationComboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Select a navigation style for this survey.");
                        return;
                    }

                    SurveyAtom newSurvey = localContext;
                    // The swath radius is read from the atom rather than from a control. Both
                    // limits are inclusive, so a value equal to MIN_SWATH_RADIUS or
                    // MAX_SWATH_RADIUS passes.
                    if (newSurvey.SwathRadius < GeoRoute.MIN_SWATH_RADIUS || newSurvey.SwathRadius > GeoRoute.MAX_SWATH_RADIUS)
                    {
                        MessageBox.Show(string.Format("Select a swath radius between {0} meters and {1} meters", GeoRoute.MIN_SWATH_RADIUS, GeoRoute.MAX_SWATH_RADIUS));
                        return;
                    }
                    // Give the survey atom to the actual sql call.
                    if (SurveyManagerApp.ProjectViewModel.SurveyViewModel.InsertSurvey((int)SurveyManagerApp.ProjectViewModel.ProjectRowId, uniqueOfflineFileId, surveyNameTextBox.Text.Trim(), RouteFileNameTextBox.Text, mRouteAsBytes, routeSizeInBytes, NavigationComboBox.Text, newSurvey.CountMagnetometers, newSurvey.SwathRadius, 1, 1, (uint)newSurvey.SampleRate, MagProjectViewModel.ToGeometry4Points(newSurvey.Geometries)) < 0)
                    {
                        // A negative result from InsertSurvey means the row was not added. The
                        // page stays open with its input, so the user can change the name and save
                        // again.
                        MessageBox.Show("Unable to add the survey to the project.  Did you choose a name that was already used by another survey?");
                        return;
                    }

                    // Both flags are cleared before GoBack so the Navigating handler lets the page
                    // go without asking to cancel changes. Refill reloads the survey list so the
                    // new row appears.
                    localContext.IsNew = false;
                    localContext.IsEditing = false;
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();
                    NavigationService.GoBack();

                }
                else if (localContext.IsEditing == true)
                {
                    // validate fields before saving edits to survey
                    if (surveyNameTextBox.Text.Length == 0)
                    {
                        MessageBox.Show("You must provide a survey name before saving.");
                        return;
                    }
                    else if (NavigationComboBox.SelectedItem == null)
                    {
                        MessageBox.Show("You must select either GPS or Marked navigation before saving.");
                        return;
                    }


                    // When no route was browsed during this edit, mRouteAsBytes is still null and
                    // a size of 0 is passed to UpdateSurvey.
                    int routeSizeInBytes = 0;
                    if (mRouteAsBytes != null)
                    {
                        routeSizeInBytes = mRouteAsBytes.Length;
                    }

                    // Give the survey atom to the actual sql call.
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.UpdateSurvey(localContext.SurveyId, surveyNameTextBox.Text, RouteFileNameTextBox.Text, mRouteAsBytes, routeSizeInBytes, NavigationComboBox.Text, localContext.CountMagnetometers, (float)localContext.SwathRadius, 0, 0, localContext.SampleRate, MagProjectViewModel.ToGeometry4Points(localContext.Geometries));

                    // As in the new-survey path, clearing the flags before GoBack keeps the
                    // Navigating handler from asking.
                    localContext.IsNew = false;
                    localContext.IsEditing = false;
                    SurveyManagerApp.ProjectViewModel.SurveyViewModel.AtomsCollection.Refill();
                    NavigationService.GoBack();

                } // done with an edit to the survey
            }
        }


        /// <summary>
        /// Shows and enables the first numberOfSensors geometry tabs and collapses and disables the
        /// rest, then selects the first tab. A count outside 1 to 4 leaves the tabs as they were
        /// but still selects Sensor1Tab.
        /// </summary>
        private void AdjustGeometryUiToSensorCount(int numberOfSensors)
        {
            SurveyAtom mySurveyAtom = SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom;
            bool isUiEnabled = true;

            switch (numberOfSensors)
            {
                case 1:
                    Sensor1Tab.IsEnabled = isUiEnabled;
                    Sensor1Tab.Visibility = Visibility.Visible;

                    Sensor2Tab.IsEnabled = false;
                    Sensor2Tab.Visibility = Visibility.Collapsed;

                    Sensor3Tab.IsEnabled = false;
                    Sensor3Tab.Visibility = Visibility.Collapsed;

                    Sensor4Tab.IsEnabled = false;
                    Sensor4Tab.Visibility = Visibility.Collapsed;
                    break;

                case 2:
                    Sensor1Tab.IsEnabled = isUiEnabled;
                    Sensor1Tab.Visibility = Visibility.Visible;

                    Sensor2Tab.IsEnabled = isUiEnabled;
                    Sensor2Tab.Visibility = Visibility.Visible;

                    Sensor3Tab.IsEnabled = false;
                    Sensor3Tab.Visibility = Visibility.Collapsed;

                    Sensor4Tab.IsEnabled = false;
                    Sensor4Tab.Visibility = Visibility.Collapsed;
                    break;

                case 3:
                    Sensor1Tab.IsEnabled = isUiEnabled;
                    Sensor1Tab.Visibility = Visibility.Visible;

                    Sensor2Tab.IsEnabled = isUiEnabled;
                    Sensor2Tab.Visibility = Visibility.Visible;

                    Sensor3Tab.IsEnabled = isUiEnabled;
                    Sensor3Tab.Visibility = Visibility.Visible;

                    Sensor4Tab.IsEnabled = false;
                    Sensor4Tab.Visibility = Visibility.Collapsed;
                    break;

                case 4:
                    Sensor1Tab.IsEnabled = isUiEnabled;
                    Sensor1Tab.Visibility = Visibility.Visible;

                    Sensor2Tab.IsEnabled = isUiEnabled;
                    Sensor2Tab.Visibility = Visibility.Visible;

                    Sensor3Tab.IsEnabled = isUiEnabled;
                    Sensor3Tab.Visibility = Visibility.Visible;

                    Sensor4Tab.IsEnabled = isUiEnabled;
                    Sensor4Tab.Visibility = Visibility.Visible;
                    break;
            }

            Sensor1Tab.IsSelected = true;
        }

        /// <summary>
        /// Runs on every selection change of the sensor-count list. For the 862 list 1, 2, 3, 4,
        /// picking 3 gives index 2, level 3 and three tabs. An index of -1 gives level 0, which
        /// matches no case.
        /// </summary>
        private void ChangeSensorCount(object sender, SelectionChangedEventArgs e)
        {
            string what_they_did = ((sender as ComboBox).SelectedItem).ToString();
            var thenew_multisensor_index = (sender as ComboBox).SelectedIndex;
            // The sensor level is derived from the list position, not from the value shown. The
            // only entry of MFAM and MagGrad, 2, sits at index 0, so it maps to level 1 and is
            // special-cased below to show two tabs.
            int thenew_multisensor_level = thenew_multisensor_index + 1;

            switch (thenew_multisensor_level)
            {
                case 1:
                    if (SurveyManagerApp.ProjectViewModel.MagType == "MFAM" || SurveyManagerApp.ProjectViewModel.MagType == "MagGrad")
                    {
                        AdjustGeometryUiToSensorCount(2);
                    }
                    else
                    {
                        AdjustGeometryUiToSensorCount(1);
                    }
                    break;

                case 2:
                    AdjustGeometryUiToSensorCount(2);
                    break;

                case 3:
                    AdjustGeometryUiToSensorCount(3);
                    break;
                case 4:
                    AdjustGeometryUiToSensorCount(4);
                    break;
            }
        }

        /// <summary>
        /// Browses for route file.
        /// </summary>
        private void Browse(object sender, RoutedEventArgs e)
        {
            // Set type of files to find.
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter only guides the dialog. Since All files is also offered, it is the
            // extension switch below that rejects other file types.
            dlg.Filter = "Route files (*.dxf, *.gpx, *.kml)|*.dxf; *.DXF; *.gpx; *.gpx; *.kml; *.KML|All files (*.*)|*.*";
            dlg.Title = "Choose route file";

            // Handle empty or unmatched selection.
            if (dlg.ShowDialog(System.Windows.Application.Current.MainWindow) != true)
                return;

            // Set path to first entry.
            string[] paths = [dlg.FileName];
            if (paths.Length == 0)
                return;
            string path = paths[0];
            // SafeFileName is the name without its folder. It is shown here before the file's type
            // is checked.
            RouteFileNameTextBox.Text = dlg.SafeFileName;

            if (path == null)
            {
                // The GUI should not allow this
                return;
            }

            byte[] fileBytes = null;
            int theFileSize = 0;
            // We need to load up the data by working off of the extension.
            GeoRoute.RouteType typeOfRoute;

            System.IO.FileInfo theFile = new System.IO.FileInfo(path);
            string extension = theFile.Extension;
            // The match is case-sensitive: only all-lowercase or all-uppercase extensions are
            // recognised, so a name ending in .Kml is rejected as unknown.
            switch (extension)
            {
                case ".dxf":
                case ".DXF":
                    typeOfRoute = GeoRoute.RouteType.ROUTE_TYPE_DXF;
                    break;
                case ".gpx":
                case ".GPX":
                    typeOfRoute = GeoRoute.RouteType.ROUTE_TYPE_GPX;
                    break;
                case ".kml":
                case ".KML":
                    typeOfRoute = GeoRoute.RouteType.ROUTE_TYPE_KML;
                    break;
                default:
                    typeOfRoute = GeoRoute.RouteType.ROUTE_TYPE_UNKNOWN;
                    break;
            }

            if (typeOfRoute == GeoRoute.RouteType.ROUTE_TYPE_UNKNOWN)
            {
                MessageBox.Show("Invalid route type.  Acquisition not loaded.");
                return;
            }

            // get size of file for varbinary sql
            theFileSize = (int)theFile.Length;

            // The file is read whole into memory. A short read returns without a message and
            // leaves the stored route unchanged.
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                fileBytes = reader.ReadBytes(theFileSize);

                if (fileBytes == null)
                {
                    theFileSize = 0;
                    return;
                }

                if (fileBytes.Length != theFileSize)
                {
                    fileBytes = null;
                    theFileSize = 0;
                    return;
                }

                // Each format is parsed by its generated lexer and parser, and a tree walker
                // drives a listener that counts what it visits. The bytes are kept only when that
                // count is above zero.
                switch (typeOfRoute)
                {
                    case GeoRoute.RouteType.ROUTE_TYPE_DXF:
                        ICharStream input = CharStreams.fromStream(new MemoryStream(fileBytes));
                        typeOfRoute = GeoRoute.RouteType.ROUTE_TYPE_DXF;
                        DxfParserRules parser = new DxfParserRules(new CommonTokenStream(new DxfLexerRules(input)));
                        parser.BuildParseTree = true;
                        // BuildParseTree keeps the tree that r returns, so the walker below can
                        // visit it.
                        var drawing = parser.r();
                        DxfParserPritarixStartRuleListener listener = new DxfParserPritarixStartRuleListener();
                        var walker = new Antlr4.Runtime.Tree.ParseTreeWalker();
                        walker.Walk(listener, drawing);
                        int polylineCount = listener.CountPolylines;
                        int vertexCount = listener.CountVertices;
                        // With no vertices, any earlier route stays in mRouteAsBytes, while the
                        // message still reports the zero counts.
                        if (vertexCount > 0)
                        {
                            mRouteAsBytes = fileBytes;
                        }

                        MessageBox.Show("DXF file contains " + polylineCount.ToString() + " lines\n consisting of " + vertexCount.ToString() + " marks."); 
                        break;

                    case GeoRoute.RouteType.ROUTE_TYPE_GPX:
                        GpxParser gpxParser = new GpxParser(new CommonTokenStream(new GpxLexer(CharStreams.fromStream(new MemoryStream(fileBytes)))));
                        gpxParser.BuildParseTree = true;
                        var gpxTree = gpxParser.document();
                        GpxDocumentListener gpxListener = new GpxDocumentListener();
                        var gpxWalker = new Antlr4.Runtime.Tree.ParseTreeWalker();
                        gpxWalker.Walk(gpxListener, gpxTree);
                        int routeCount = gpxListener.CountRtes;
                        int routepointCount = gpxListener.CountRtePts;
                        // As with DXF, a file with no route points leaves any earlier route in
                        // place.
                        if (routepointCount > 0)
                        {
                            mRouteAsBytes = fileBytes;
                        }

                        MessageBox.Show("GPX file contains " + routeCount.ToString() + " lines\n consisting of " + routepointCount.ToString() + " marks.");
                        break;

                    case GeoRoute.RouteType.ROUTE_TYPE_KML:
                        KmlParser kmlParser = new KmlParser(new CommonTokenStream(new KmlLexer(CharStreams.fromStream(new MemoryStream(fileBytes)))));
                        kmlParser.BuildParseTree = true;
                        var kmlTree = kmlParser.document();
                        KmlParserStartRuleListener kmlListener = new KmlParserStartRuleListener();
                        var kmlWalker = new Antlr4.Runtime.Tree.ParseTreeWalker();
                        kmlWalker.Walk(kmlListener, kmlTree);
                        int coordCount = kmlListener.CountCoordinates;
                        // Unlike the DXF and GPX cases, a KML file with no coordinates clears any
                        // earlier route.
                        if (coordCount > 0)
                        {
                            mRouteAsBytes = fileBytes;
                            MessageBox.Show("The KML file contains " + coordCount.ToString() + " points.");
                        }
                        else
                        {
                            MessageBox.Show("Unable to find valid KML route in this file.  Not adding route to acquisition.");
                            mRouteAsBytes = null;
                        }
                        break;

                    default:
                        typeOfRoute = GeoRoute.RouteType.ROUTE_TYPE_UNKNOWN;
                        break;
                }
            }
        }

        /// <summary>
        /// Enables controls according to the atom's state. A new survey gets route browsing and
        /// both sampling lists enabled. An edited survey that already has magnetometer measurements
        /// has its route, navigation, swath radius, sensor count and sample rate locked. Save and
        /// Cancel are shown and enabled in every case.
        /// </summary>
        private void SetActiveUI()
        {
            var localContext = SurveyManagerApp.ProjectViewModel.SurveyViewModel.NewSurveyAtom;
            if (localContext.IsNew == true)
            {
                BrowseButton.Visibility = Visibility.Visible;
                BrowseButton.IsEnabled = true;

                SensorCountCombo.IsEnabled = true;
                SPSCombo.IsEnabled = true;
            }
            else if (localContext.IsEditing == true)
            {
                if (localContext.MagMeasurementCount > 0)
                {
                    BrowseButton.IsEnabled = false;
                    NavigationComboBox.IsEnabled = false;
                    swathRadiusTextBox.IsEnabled = false;
                    SensorCountCombo.IsEnabled = false;
                    SPSCombo.IsEnabled = false;
                }
                else
                {
                    BrowseButton.IsEnabled = true;
                    NavigationComboBox.IsEnabled = true;
                    swathRadiusTextBox.IsEnabled = true;
                    SensorCountCombo.IsEnabled = true;
                    swathRadiusTextBox.IsEnabled = true;
                    SPSCombo.IsEnabled = true;
                }
            }

            SaveButton.Visibility = Visibility.Visible;
            SaveButton.IsEnabled = true;
            CancelButton.Visibility = Visibility.Visible;
            CancelButton.IsEnabled = true;
        }

        /// <summary>
        /// Ctrl+Alt+J and Ctrl+Alt+K both open the same developer options dialog modally, with the
        /// page's parent cast to a Window as its owner.
        /// </summary>
        private void myTestKey(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //this is where the "test key for popping the developer console is intercepted
            if (e.Key == System.Windows.Input.Key.J && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && (Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
            {
                DeveloperOptionsDialogBox lacerr = new DeveloperOptionsDialogBox
                {
                    Owner = (Window)Parent
                };
                // Display the dialog box. This will block until user has confirmed or canceled the dialog.
                lacerr.ShowDialog();
            }

            if (e.Key == System.Windows.Input.Key.K && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && (Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
            {
                DeveloperOptionsDialogBox lacerr = new DeveloperOptionsDialogBox
                {
                    Owner = (Window)Parent
                };
                // Display the dialog box. This will block until user has confirmed or canceled the dialog.
                lacerr.ShowDialog();
            }
        }
    }
}
