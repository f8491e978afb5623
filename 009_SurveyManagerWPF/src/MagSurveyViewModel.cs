using MagDataLib;
using System.Collections.ObjectModel;
using static MagDataLib.GeoSurveyStorage;

namespace SurveyManagerWPF
{
    /// <summary>
    /// The acquisitions of the open project and the one being created or edited.
    /// </summary>
    public class MagSurveyViewModel
    {
        private readonly MagProjectViewModel mProject;

        public MagSurveyViewModel(MagProjectViewModel project)
        {
            mProject = project;
            // The collection reads from the same project storage as the calls below. It stays
            // empty until Refill runs.
            AtomsCollection = new SurveyAtomCollection(project);
        }

        public SurveyAtomCollection AtomsCollection { get; }

        public SurveyStorage.SurveyAtom NewSurveyAtom { get; set; }

        /// <summary>
        /// Adds an unsaved acquisition to the list; the settings page saves it with InsertSurvey.
        /// </summary>
        public SurveyStorage.SurveyAtom NewSurvey(string magType)
        {
            // IsNew marks the atom as unsaved. It sits in the list beside stored atoms until it is
            // saved or a Refill clears it.
            var atom = new SurveyStorage.SurveyAtom { IsNew = true, _magType = magType };
            AtomsCollection.Add(atom);
            // Only the atom from the latest NewSurvey call is held here.
            NewSurveyAtom = atom;
            return atom;
        }

        public long InsertSurvey(int projectRowId, string sid, string name, string routeName, byte[] route, int routeSize, string navigation, int countMagnetometers, float swathRadius, float option1, float option2, uint sampleRate, Geometry4Points geometry)
        {
            // The uint rate is narrowed to int. In an unchecked build, a rate above int.MaxValue
            // becomes negative.
            return mProject.MSurveyStorage.MSurveyStorage.InsertSurvey(projectRowId, sid, name, routeName, route, routeSize, navigation, countMagnetometers, swathRadius, option1, option2, (int)sampleRate, geometry);
        }

        /// <summary>
        /// Without a newly read route the stored route is kept.
        /// </summary>
        public int UpdateSurvey(long surveyId, string name, string routeName, byte[] route, int routeSize, string navigation, int countMagnetometers, float swathRadius, float option1, float option2, int sampleRate, Geometry4Points geometry)
        {
            SurveyStorage surveys = mProject.MSurveyStorage.MSurveyStorage;
            // A null route picks the overload without route fields, so routeName and routeSize are
            // ignored as well.
            if (route == null)
                return surveys.UpdateSurvey(surveyId, name, navigation, countMagnetometers, swathRadius, option1, option2, sampleRate, geometry);
            return surveys.UpdateSurvey(surveyId, name, routeName, route, routeSize, navigation, countMagnetometers, swathRadius, option1, option2, sampleRate, geometry);
        }

        public void DeleteSurvey(long surveyId)
        {
            mProject.MSurveyStorage.MSurveyStorage.DeleteSurvey(surveyId);
        }

        /// <summary>
        /// The acquisitions as stored; Refill reads them again from the database.
        /// </summary>
        public class SurveyAtomCollection : ObservableCollection<SurveyStorage.SurveyAtom>
        {
            private readonly MagProjectViewModel mProject;

            public SurveyAtomCollection(MagProjectViewModel project)
            {
                mProject = project;
            }

            public void Refill()
            {
                // The list is cleared before the connection check, so unsaved new atoms are
                // dropped even when nothing is read back.
                Clear();
                // With no open connection, the list is left empty and nothing is queried.
                if (mProject.MSurveyStorage.MDbConnection == null)
                    return;
                foreach (var atom in mProject.MSurveyStorage.MSurveyStorage.GetSurveyAtoms())
                    Add(atom);
            }
        }
    }
}
