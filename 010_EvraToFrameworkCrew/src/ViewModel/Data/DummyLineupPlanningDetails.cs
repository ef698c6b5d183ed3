/*
 * Ties one lineup to a crew member and a vessel position, with four document check flags and a
 * selection flag. Each property stores into a private field through the base class's Set helper.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Crew Line up detail
    /// </summary>
    public class DummyLineupPlanningDetails : BaseViewModel
    {
        private string _lineUpId;
        /// <summary>
        /// Each document flag is independent and starts false, and no combined ready state is
        /// derived from them.
        /// </summary>
        private bool _isPassport;
        private bool _isCertificates;
        private bool _isSeaManBook;
        private bool _isMedical;
        /// <summary>
        /// Set runs only when the reference is replaced; changing a property inside the held object
        /// does not pass through this class's setter.
        /// </summary>
        private DummyEntityForProposePlannedCrew _crewDetails;
        /// <summary>
        /// Stored separately from VesselSelectedPositionDetails.PosId, and nothing here keeps the
        /// two in step, so after a position change they can differ unless the caller updates both.
        /// </summary>
        private string _posId;
        private DummyVesselPositionDetails _vesselSelectedPositionDetails;
        private bool _isCrewSelected;

        public string LineUpId
        {
            get { return _lineUpId; }
            set { Set(() => LineUpId, ref _lineUpId, value); }
        }

        public bool IsPassport
        {
            get { return _isPassport; }
            set { Set(() => IsPassport, ref _isPassport, value); }
        }

        public bool IsCertificates
        {
            get { return _isCertificates; }
            set { Set(() => IsCertificates, ref _isCertificates, value); }
        }

        public bool IsSeaManBook
        {
            get { return _isSeaManBook; }
            set { Set(() => IsSeaManBook, ref _isSeaManBook, value); }
        }

        public bool IsMedical
        {
            get { return _isMedical; }
            set { Set(() => IsMedical, ref _isMedical, value); }
        }

        public DummyEntityForProposePlannedCrew CrewDetails
        {
            get { return _crewDetails; }
            set { Set(() => CrewDetails, ref _crewDetails, value); }
        }

        public string PosId
        {
            get { return _posId; }
            set { Set(() => PosId, ref _posId, value); }
        }

        public DummyVesselPositionDetails VesselSelectedPositionDetails
        {
            get { return _vesselSelectedPositionDetails; }
            set { Set(() => VesselSelectedPositionDetails, ref _vesselSelectedPositionDetails, value); }
        }

        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            set { Set(() => IsCrewSelected, ref _isCrewSelected, value); }
        }
    }
}
