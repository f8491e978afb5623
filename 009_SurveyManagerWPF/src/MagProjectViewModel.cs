using MagDataLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SurveyManagerWPF
{
    /// <summary>
    /// The open project: its storage, instrument type and acquisitions, as the pages bind and call them.
    /// </summary>
    public class MagProjectViewModel : INotifyPropertyChanged
    {
        private GeoSurveyStorage mSurveyStorage = new GeoSurveyStorage();
        private MagSurveyViewModel mSurveyViewModel;
        private string mMagType;

        public MagProjectViewModel()
        {
            mSurveyViewModel = new MagSurveyViewModel(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public GeoSurveyStorage MSurveyStorage
        {
            get { return mSurveyStorage; }
        }

        public string DatabaseName
        {
            get { return mSurveyStorage.DatabaseName; }
        }

        public string MagType
        {
            get { return mMagType; }
            set { mMagType = value; OnPropertyChanged(nameof(MagType)); }
        }

        public long ProjectRowId { get; private set; } = -1;

        public MagSurveyViewModel SurveyViewModel
        {
            get { return mSurveyViewModel; }
            set { mSurveyViewModel = value; OnPropertyChanged(nameof(SurveyViewModel)); }
        }

        /// <summary>
        /// Opens an existing project; the callbacks report a wrong instrument type and choose the
        /// schema version, as GeoSurveyStorage.OpenDatabase asks them.
        /// </summary>
        public bool OpenDatabase(string path, string magType, Func<string, string, bool> typeErrorReporter, Func<int, int, int> versionErrorHandler)
        {
            var storage = new GeoSurveyStorage();
            if (!storage.OpenDatabase(path, magType, true, SettingsAndConfig.currentSchemaVersion, typeErrorReporter, versionErrorHandler))
                return false;
            Use(storage);
            return true;
        }

        /// <summary>
        /// Creates an empty database (the quick conversions import into it).
        /// </summary>
        public bool CreateDatabase(string path)
        {
            var storage = new GeoSurveyStorage();
            if (!storage.CreateDatabase(path))
                return false;
            Use(storage);
            return true;
        }

        /// <summary>
        /// Creates a project database holding one project of the given instrument type.
        /// </summary>
        public bool CreateProject(string path, string name, string magType)
        {
            if (!CreateDatabase(path))
                return false;
            MagType = magType;
            mSurveyStorage.MProjectStorage.InsertProject(name, name, magType);
            Refresh();
            return ProjectRowId >= 0;
        }

        /// <summary>
        /// Reads the project row again and tells the bindings that everything may have changed.
        /// </summary>
        public void Refresh()
        {
            ProjectRowId = -1;
            if (mSurveyStorage.MDbConnection != null)
            {
                var cursor = mSurveyStorage.MakeProjectCursor();
                if (cursor.QueryAll() && cursor.MoveToNext())
                    ProjectRowId = cursor.RowId;
                cursor.Close();
            }
            OnPropertyChanged(string.Empty);
        }

        public static Geometry4Points ToGeometry4Points(IList<GeoSurveyStorage.SurveyStorage.SensorGeometry> geometries)
        {
            var points = new Geometry4Points();
            for (int sensor = 0; sensor < geometries.Count && sensor < 4; ++sensor)
            {
                points[sensor, Geometry4Points.GEOMETRY_LEFT_OFFSET_INDEX] = geometries[sensor].OffsetLeft;
                points[sensor, Geometry4Points.GEOMETRY_FORWARD_OFFSET_INDEX] = geometries[sensor].OffsetForward;
                points[sensor, Geometry4Points.GEOMETRY_Z_OFFSET_INDEX] = geometries[sensor].OffsetBelow;
            }
            return points;
        }

        private void Use(GeoSurveyStorage storage)
        {
            mSurveyStorage.MDbConnection?.Close();
            mSurveyStorage = storage;
            Refresh();
            mSurveyViewModel.AtomsCollection.Refill();
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
