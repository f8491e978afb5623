/*
 * A WPF page that collects the parameters of a parallel-line survey route, checks them, builds the
 * route text through GeoRoute's static builders and writes that text to a file the user picks. The
 * constructors and the combo box and radio button handlers all call setLabelsByType. It relabels
 * and enables the coordinate and first-line fields from the chosen route type and from whether the
 * first line is given by azimuth or by end point. Numeric text boxes are filtered as the user
 * types by TestTextChangedEventHandler, which relies on UiUtilities.isValidFloatTextEntry.
 * SaveRoute then parses every field again with invariant-culture rules before any route is built.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using Microsoft.Win32;
using MagDataLib;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for RouteDesigner.xaml
    /// </summary>
    public partial class RouteDesigner:Page
    {
        /// <summary>
        /// Stays false until InitializeComponent has returned, so setLabelsByType does nothing when
        /// handlers fire while the XAML is still loading and the named controls may not yet be
        /// assigned.
        /// </summary>
        private bool _initialized;
        private bool handleSelection = true;

        /// <summary>
        /// Starts with an empty GeoRoute as DataContext and hides the navigation bar, so the page
        /// leaves only through its own buttons.
        /// </summary>
        public RouteDesigner()
        {
            InitializeComponent();
            _initialized = true;
            ShowsNavigationUI = false;
            DataContext = (Object)new GeoRoute();
            setLabelsByType();
        }

        public RouteDesigner(String surveyType)
        {
            InitializeComponent();
            _initialized = true;
            ShowsNavigationUI = false;
            DataContext = (Object)new GeoRoute();
            // Stores the survey type on the application's shared project view model before the
            // labels are set, so the value outlives this page.
            SurveyManagerApp.ProjectViewModel.MagType = surveyType;
            setLabelsByType();
        }

        /// <summary>
        /// Allow entry of only numbers in a SINGLE textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TestTextChangedEventHandler(object sender, TextChangedEventArgs e)
        {
            // TextChanged fires after the text has already changed. The Undo is queued on the
            // dispatcher so it runs once the current change has finished, which restores the last
            // text that passed the check.
            if (!UiUtilities.isValidFloatTextEntry(((TextBox)sender).Text))
            {
                //revert to earlier value
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    ((TextBox)sender).Undo();
                }));
            }
        }
        //--------------------------ROUTE TYPE SPECIFIC ------------------
        /// <summary>
        /// Needed as apparently not all combo widgets are available
        /// immediately when the called routine first returns
        /// </summary>
        private void setLabelsByType()
        {
            // Defensive
            if (!_initialized)
            {
                return;
            }

            // An empty string stands for "no route type selected yet" and drives the first-time
            // branches below.
            String routeTypeS = "";
            if (RouteTypeComboBox.SelectedItem != null)
            {
                // The item's displayed text must match the case labels exactly; any other text
                // falls to the default branch and disables the coordinate boxes.
                routeTypeS = ((ComboBoxItem)RouteTypeComboBox.SelectedItem).Content.ToString();
            }

            // Change units based on the survey model being done
            switch (routeTypeS)
            {
                case "":
                    // First time in - no prior selection.
                    LatitudeTextBox.IsEnabled = false;
                    LongitudeTextBox.IsEnabled = false;
                    break;
                case "Latitude/Longitude":
                    LatitudeLabel.Content = "Latitude:";
                    LatitudeTextBox.IsEnabled = true;
                    LongitudeLabel.Content = "Longitude:";
                    LongitudeTextBox.IsEnabled = true;
                    break;
                case "Cartesian (X/Y)":
                    LatitudeLabel.Content = "X:";
                    LongitudeLabel.Content = "Y:";
                    LatitudeTextBox.IsEnabled = true;
                    LongitudeTextBox.IsEnabled = true;
                    break;
                default:
                    LatitudeTextBox.IsEnabled = false;
                    LongitudeTextBox.IsEnabled = false;
                    break;
            }
            // The azimuth/location mode controls stay disabled until a route type exists, because
            // their labels depend on it.
            if (routeTypeS == "")
            {
                // Typically first time in
                AzimuthOrLocationFirstLabel.IsEnabled = false;
                LengthOrLocationSecondLabel.IsEnabled = false;
                AzimuthOrLocationFirstLabel.IsEnabled = false;
                LengthOrLocationSecondLabel.IsEnabled = false;
                ByAzimuthButton.IsEnabled = false;
                ByLocationButton.IsEnabled = false;
            }
            else
            {
                AzimuthOrLocationFirstLabel.IsEnabled = true;
                LengthOrLocationSecondLabel.IsEnabled = true;
                AzimuthOrLocationFirstLabel.IsEnabled = true;
                LengthOrLocationSecondLabel.IsEnabled = true;
                ByAzimuthButton.IsEnabled = true;
                ByLocationButton.IsEnabled = true;
            }
            // End change units based on the survey model being done.
            if (ByAzimuthButton.IsChecked!.Value)
            {
                // In azimuth mode the two first-line boxes mean direction and length whatever the
                // route type.
                AzimuthOrLocationFirstLabel.Content = "Azimuth:";
                LengthOrLocationSecondLabel.Content = "Length:";
            }
            else
            {
                // In end-point mode any route type other than Latitude/Longitude, including no
                // selection, gets X/Y labels; for example, with nothing selected and location mode
                // checked, the labels read "X :" and "Y :".
                if (routeTypeS == "Latitude/Longitude")
                {
                    AzimuthOrLocationFirstLabel.Content = "Latitude:";
                    LengthOrLocationSecondLabel.Content = "Longitude:";
                }
                else
                {
                    AzimuthOrLocationFirstLabel.Content = "X :";
                    LengthOrLocationSecondLabel.Content = "Y :";
                }
            }
        } // setLabelsByType

        /// <summary>
        /// Set units following a change of algorithm
        /// </summary>
        /// <param name="sender"> not used</param>
        /// <param name="e"> not used</param>
        private void ChangeSelection(object sender, SelectionChangedEventArgs e)
        {
            // Whatever happens inside this block, the labels are recomputed on every selection
            // change by the call after it.
            if (handleSelection)
            {
                var item = ((sender as ComboBox)!).SelectedItem as ComboBoxItem;
                if (item != null)
                {
                    var content = item.Content;
                    String contentS = content.ToString();
                }
                handleSelection = true;
            }
            setLabelsByType();
        } // ChangeSelection
        //===================   END ROUTE TYPE SPECIFIC ===================

        /// <summary>
        /// RouteDesign has been cancelled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            // Returns to the page that navigated here; nothing entered on this page is written.
            NavigationService.GoBack();
        }

        private void OnBnClickedCheck()
        {

        }
        /// <summary>
        /// Save route (route only currently).  
        /// Creation of record in GPX file occurs when creating recorded 
        /// for GPX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveRoute(object sender, RoutedEventArgs e)
        {
            // Any exception thrown below, from route building or from file writing, ends up in the
            // outer catch and is shown as a message instead of propagating.
            try
            {
                //--------------------COMMON
                // route name
                if (routeNameTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Please provide a name for the GPX route.");
                    return;
                }
                // For Cartesian routes these same variables hold X (startLatDeg) and Y
                // (startLongDeg).
                double startLongDeg = 0.0;
                double startLatDeg = 0.0;
                // Anything other than the exact Latitude/Longitude text, including an empty
                // selection, is validated as X/Y.
                if (RouteTypeComboBox.Text.CompareTo("Latitude/Longitude") == 0)
                {
                    // Start latitude
                    String latS = LatitudeTextBox.Text;
                    // Checks short-circuit: empty text, then parse failure, then range.
                    // NumberStyles.Any with InvariantCulture accepts a dot decimal, exponents and
                    // thousands separators, so "1,000" parses as 1000. The float literals widen to
                    // double, so the limit is about 89.9000015 rather than exactly 89.9.
                    if ((latS.Length == 0) || (!Double.TryParse(latS, NumberStyles.Any,
                        CultureInfo.InvariantCulture, out startLatDeg))
                        || (startLatDeg < -89.9f) || (startLatDeg > 89.9f))
                    {
                        MessageBox.Show("Latitude must be between -89.9 and 89.9.  " +
                            "Please provide a valid latitude for the starting point.");
                        return;
                    }
                    // Start longitude
                    String longS = LongitudeTextBox.Text;
                    if ((longS.Length == 0) || (!Double.TryParse(longS, NumberStyles.Any,
                        CultureInfo.InvariantCulture, out startLongDeg))
                        || (startLongDeg < -180.0) || (startLongDeg > 180.0))
                    {
                        MessageBox.Show("Longitude must be between -180 and +180.  " +
                            "Please provide a valid longitude for the starting point.");
                        return;
                    }
                }
                else
                {
                    // X
                    String latS = LatitudeTextBox.Text;
                    // Cartesian start coordinates may be any value within plus or minus one
                    // million.
                    if ((latS.Length == 0) ||
                        (!Double.TryParse(latS, NumberStyles.Any,
                        CultureInfo.InvariantCulture, out startLatDeg))
                        || (startLatDeg < -1.0e6) || (startLatDeg > 1.0e6))
                    {
                        MessageBox.Show("Please provide a valid X ooordinate " +
                            "for the starting point.");
                        return;
                    }
                    // Y
                    String longS = LongitudeTextBox.Text;
                    if ((longS.Length == 0) || (!Double.TryParse(longS, NumberStyles.Any,
                        CultureInfo.InvariantCulture, out startLongDeg))
                        || (startLongDeg < -1.0e6) || (startLongDeg > 1.0e6))
                    {
                        MessageBox.Show("Please provide a valid Y coordinate " +
                            "for the starting point.");
                        return;
                    }
                }
                // The nullable IsChecked is cast straight to bool; a null state would throw and be
                // caught by the outer handler.
                bool isAzimuth = (Boolean)ByAzimuthButton.IsChecked!;
                // First and second entries: direction and length,
                // or the end point of the first line
                double firstValue = 0.0;
                double secondValue = 0.0;
                if (isAzimuth)
                {
                    // Direction
                    String dirS = AziTextBox.Text;
                    // In azimuth mode AziTextBox holds the direction, 0 to 360 inclusive, and
                    // LocTextBox holds the length, checked against 0 to 1e7.
                    if ((dirS.Length == 0) ||
                        (!Double.TryParse(dirS, NumberStyles.Any,
                        CultureInfo.InvariantCulture, out firstValue))
                        || (firstValue < 0.0) || (firstValue > 360.0))
                    {
                        MessageBox.Show("Direction must be between 0 (zero) and 360 degrees.  " +
                            "Please provide a valid direction for the first line.");
                        return;
                    }
                    // Length
                    String lenS = LocTextBox.Text;
                    if ((lenS.Length == 0) ||
                        (!Double.TryParse(lenS, NumberStyles.Any,
                        CultureInfo.InvariantCulture, out secondValue))
                        || (secondValue < 0.0) || (secondValue > 1e7))
                    {
                        MessageBox.Show("Line length must be between 1.0 and 100000 meters. " +
                            "Please provide a valid line length.");
                        return;
                    }
                }
                else
                {
                    // In end-point mode the same two boxes hold the far end of the first line
                    // instead, with ranges matching the start point's.
                    if (RouteTypeComboBox.Text.CompareTo("Latitude/Longitude") == 0)
                    {
                        // END latitude
                        String azimuthS = AziTextBox.Text;
                        if ((azimuthS.Length == 0) ||
                            (!Double.TryParse(
                            azimuthS, NumberStyles.Any,
                            CultureInfo.InvariantCulture,
                            out firstValue))
                            || (firstValue < -89.9f) || (firstValue > 89.9f))
                        {
                            MessageBox.Show("Please provide a valid latitude for " +
                                "the ending point of the first line.");
                            return;
                        }
                        // END longitude
                        String lenS = LocTextBox.Text;
                        if ((lenS.Length == 0) ||
                            (!Double.TryParse(lenS, NumberStyles.Any,
                            CultureInfo.InvariantCulture, out secondValue))
                            || (secondValue < -180) || (secondValue > 180.0))
                        {
                            MessageBox.Show("Please provide a valid longitude " +
                                "for the ending point of the first line.");
                            return;
                        }
                    } // Lat/Long
                    else
                    {
                        // isXY
                        // X
                        String xS = AziTextBox.Text;
                        // The X end value is limited to plus or minus 1e6, while the Y end value
                        // below is limited to plus or minus 1e7.
                        if ((xS.Length == 0) ||
                            (!Double.TryParse(
                            xS, NumberStyles.Any,
                            CultureInfo.InvariantCulture,
                            out firstValue))
                            || (firstValue < -1e6) || (firstValue > 1e6))
                        {
                            MessageBox.Show("Please provide a valid X coordinate for " +
                                "for the ending point of the first line.");
                            return;
                        }
                        // Y
                        String yS = LocTextBox.Text;
                        if ((yS.Length == 0) ||
                            !Double.TryParse(yS, NumberStyles.Any,
                            CultureInfo.InvariantCulture, out secondValue)
                            || (secondValue < -1e7) || (secondValue > 1e7))
                        {
                            MessageBox.Show("Please provide a valid Y coordinate for " +
                                "the ending point of the first line");
                            return;
                        }
                    }  // isXY
                }

                // Space between lines
                String spaceS = LineSpacingBox.Text;
                double spaceM = 0.0;
                // The spacing between parallel lines must lie within 0.1 and 1000.
                if ((spaceS.Length == 0) ||
                    (!Double.TryParse(spaceS, NumberStyles.Any,
                    CultureInfo.InvariantCulture, out spaceM))
                    || (spaceM < 0.1f) || (spaceM > 1e3))
                {
                    MessageBox.Show("Line spacing must be between 0.1 and 1000.0 meters. " +
                         "Please provide a valid line spacing.");
                    return;
                }
                // Line count
                String lcS = LineCountBox.Text;
                // isInt gathers every failure case. Empty text counts as a failure.
                // Convert.ToInt32 throws on "2.5" or on too many digits. Out-of-range values also
                // fail. After a throw lineCount stays 0, so the range check fails as well.
                Boolean isInt = true;
                int lineCount = 0;
                if (lcS.Length == 0)
                {
                    isInt = false;
                }
                else
                {
                    try
                    {
                        lineCount = Convert.ToInt32(lcS, CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        isInt = false;
                    }
                    if ((lineCount < 1) || (lineCount > 1e3))
                    {
                        isInt = false;
                    }
                }
                if (!isInt)
                {
                    MessageBox.Show("Please enter a valid number of parallel acquisition lines.");
                    return;
                }
                // marker spacing
                String markS = MarkSpacing.Text;
                double markSpacingM = 0.0;
                // Marker spacing must lie within 0.1 and 10000.
                if ((markS.Length == 0) ||
                    (!Double.TryParse(markS, NumberStyles.Any,
                    CultureInfo.InvariantCulture, out markSpacingM))
                    || (markSpacingM < 0.1f) || (markSpacingM > 1e4))
                {
                    MessageBox.Show("Mark spacing must be between 1.0 and 10000.0 meters." +
                        "Please provide a valid mark spacing.");
                    return;
                }

                // traversal?
                String travelS = TraversalComboBox.Text;
                // Text of two characters or fewer is treated as "no traversal chosen".
                if (travelS.Length <= 2)
                {
                    MessageBox.Show("Please provide a traversal type for the GPX route.");
                    return;
                }
                // algorithm?  format?  default?
                String typeS = RouteTypeComboBox.Text;
                if (typeS.Length == 0)
                {
                    MessageBox.Show("Please enter a route type.");
                    return;
                }
                //right or left?
                String leftRightS = LineOffsetComboBox.Text;
                // As with traversal, very short text means no side has been chosen.
                if (leftRightS.Length <= 2)
                {
                    MessageBox.Show("Please provide a left/right offset direction for the route.");
                    return;
                }

                // Holds the route text built below; this string is what gets written to the chosen
                // file.
                String data = "";
                switch (RouteTypeComboBox.Text)
                {
                    case "Latitude/Longitude":
                        // Create start waypoint
                        GmCoordinateConverter converter = new(GmCoordinateConverter.WGS84_GEO);
                        GeoWaypoint startPoint = new(startLatDeg, startLongDeg,
                            0.0, "Name", "", converter);
                        // Create end point, if appropriate
                        GeoWaypoint endPoint = new(firstValue, secondValue,
                            0.0, "Name", "", converter);
                        // endPoint is built in both modes, but it is only passed to the builder in
                        // end-point mode, where firstValue and secondValue are a latitude and a
                        // longitude.
                        if (isAzimuth)
                        {
                            // The offset goes left only when the combo text is exactly "Left", and
                            // traversal is back-and-forth only for that exact text; any other text
                            // selects the alternative.
                            data = GeoRoute.createSimpleArrayRoute(startPoint, firstValue, secondValue,
                                spaceM, markSpacingM, lineCount,
                                leftRightS.CompareTo("Left") == 0,
                                travelS.CompareTo("Back-and-forth") == 0, typeS);
                        }
                        else
                        {
                            data = GeoRoute.createSimpleArrayRoute(startPoint, endPoint,
                                spaceM, markSpacingM, lineCount,
                                leftRightS.CompareTo("Left") == 0,
                                travelS.CompareTo("Back-and-forth") == 0, typeS);
                        }
                        break;
                    case "Cartesian (X/Y)":
                        // The X and Y start values come from the latitude and longitude variables
                        // filled by the Cartesian branch of the validation.
                        GmPointD startXYpoint = new GmPointD(startLatDeg, startLongDeg);
                        if (isAzimuth)
                        {
                            // Create the route from start point, direction and distance
                            data = GeoRoute.createSimpleXYArrayRoute(startXYpoint, firstValue, secondValue,
                                spaceM, markSpacingM, lineCount,
                                leftRightS.CompareTo("Left") == 0,
                                travelS.CompareTo("Back-and-forth") == 0, typeS);
                        }
                        else
                        {
                            GmPointD endXYpoint = new GmPointD(firstValue, secondValue);
                            data = GeoRoute.createSimpleXYArrayRoute(startXYpoint,
                                endXYpoint, spaceM, markSpacingM, lineCount,
                                leftRightS.CompareTo("Left") == 0,
                                travelS.CompareTo("Back-and-forth") == 0, typeS);
                        }
                        break;
                    default:
                        LatitudeTextBox.IsEnabled = false;
                        LongitudeTextBox.IsEnabled = false;
                        break;
                }

                // The route is already built at this point; if the dialog is cancelled nothing is
                // written.
                SaveFileDialog sfd = new();
                sfd.Filter = "GPX Route Export (*.gpx, *.GPX)|*.gpx;*.GPX|All files (*.*)|*.*";
                sfd.DefaultExt = "gpx";
                if (sfd.ShowDialog() == true)
                {
                    string fileName = sfd.FileName!;
                    // An existing file is deleted first so that a locked or read-only target
                    // produces this specific message; any other failure goes to the outer catch.
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                        {
                            MessageBox.Show("Unable to delete the existing file.  " +
                                "Either choose another file name, or find the application that is " +
                                "keeping the file open, then close the file or application " +
                                "and try again.");
                            return;
                        }
                    }
                    // The text is written through a 64 KiB buffer as UTF-8 without a byte order
                    // mark.
                    const int bufferSize = 65536;
                    using FileStream fs = File.Open(fileName!, FileMode.Create);
                    using StreamWriter sw = new (fs, new UTF8Encoding(false), 
                        bufferSize);
                    sw.Write(data);
                    // Close flushes and releases the file at once; the later using disposal then
                    // has nothing left to do.
                    sw.Close();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Switching to azimuth mode relabels the first-line fields as direction and length.
        /// </summary>
        private void ByAzimuthButton_Checked(object sender, RoutedEventArgs e)
        {
            setLabelsByType();
        }

        /// <summary>
        /// Switching to end-point mode relabels those fields as coordinates matching the route
        /// type.
        /// </summary>
        private void ByLocationButton_Checked(object sender, RoutedEventArgs e)
        {
            setLabelsByType();
        }
    }

    /// <summary>
    /// Holds input checks shared by the page's text box handlers.
    /// </summary>
    internal class UiUtilities
    {
        //------------GENERAL ------------------
        /// <summary>
        /// Allow using a regex to check whether a textbox fragment is a valid floating 
        /// point number
        /// </summary>
        /// <param name="newText"></param>
        /// <returns></returns>
        static public bool isValidFloatTextEntry(string newText)
        {
            // The pattern is unanchored and can match empty text, so Matches returns several
            // matches. The entry passes only if one match equals the whole text. "-12.5" passes.
            // "12a" yields "12" and empty matches, so it fails. Partial entries such as "-" or "."
            // pass, so the user can keep typing. "1e5" fails even though SaveRoute's parser would
            // accept it.
            Regex regex = new Regex("[+-]?([0-9])*\\.?[0-9]*");

            bool result = false;
            foreach (var item in regex.Matches(newText))
            {
                if (((Match)item).Value == newText)
                {
                    result = true;
                    break;
                }
            }
            // Empty text always counts as valid, so a box can be cleared completely.
            result = result || (newText.Length == 0);
            return result;
        }
    }
}
