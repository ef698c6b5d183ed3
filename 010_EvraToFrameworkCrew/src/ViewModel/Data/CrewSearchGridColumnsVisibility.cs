/*
 * Holds one boolean per optional column or detail of a crew search grid. Each flag is stored
 * through the base view model's Set, which receives the property as an expression rather than a
 * name string, so renaming a property keeps the call consistent. No field has an initializer and
 * no constructor is declared, so a new instance starts with every flag false and everything hidden
 * until a caller turns it on. The flags are independent: setting one never changes another, so any
 * rule such as showing related columns together is up to the caller.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewSearchGridColumnsVisibility : BaseViewModel
    {

        #region Changable notification field

        /// <summary>
        /// Every flag below follows the same pattern: it is read from its private field and written
        /// through Set. Assigning the field directly would skip whatever Set does for the change.
        /// </summary>
        private bool _isPhotographColumnVisible;
        /// <summary>
        /// Starts false, so the photograph column stays hidden until a caller sets this to true.
        /// </summary>
        public bool IsPhotographColumnVisible { get { return _isPhotographColumnVisible; } set { Set(() => IsPhotographColumnVisible, ref _isPhotographColumnVisible, value); } }


        private bool _isVesselTypeColumnVisible;
        /// <summary>
        /// Separate from the vessel management type flag below, so turning one on leaves the other
        /// as it was.
        /// </summary>
        public bool IsVesselTypeColumnVisible { get { return _isVesselTypeColumnVisible; } set { Set(() => IsVesselTypeColumnVisible, ref _isVesselTypeColumnVisible, value); } }


        private bool _isVesselManagementTypeColumnVisible;
        public bool IsVesselManagementTypeColumnVisible { get { return _isVesselManagementTypeColumnVisible; } set { Set(() => IsVesselManagementTypeColumnVisible, ref _isVesselManagementTypeColumnVisible, value); } }


        private bool _isPlanningStatusColumnVisible;
        /// <summary>
        /// Planning status visibility is stored on its own and is not derived from any other flag
        /// here.
        /// </summary>
        public bool IsPlanningStatusColumnVisible { get { return _isPlanningStatusColumnVisible; } set { Set(() => IsPlanningStatusColumnVisible, ref _isPlanningStatusColumnVisible, value); } }


        private bool _isRankExperienceColumnVisible;
        /// <summary>
        /// The experience flags from here through IsEvratoExperienceColumnVisible are separate
        /// properties. Showing all of them takes one assignment per flag, and each assignment goes
        /// through Set on its own.
        /// </summary>
        public bool IsRankExperienceColumnVisible { get { return _isRankExperienceColumnVisible; } set { Set(() => IsRankExperienceColumnVisible, ref _isRankExperienceColumnVisible, value); } }


        private bool _isTankerExperienceColumnVisible;
        public bool IsTankerExperienceColumnVisible { get { return _isTankerExperienceColumnVisible; } set { Set(() => IsTankerExperienceColumnVisible, ref _isTankerExperienceColumnVisible, value); } }


        private bool _isChemicalExperienceColumnVisible;
        public bool IsChemicalExperienceColumnVisible { get { return _isChemicalExperienceColumnVisible; } set { Set(() => IsChemicalExperienceColumnVisible, ref _isChemicalExperienceColumnVisible, value); } }


        private bool _isGasExperienceColumnVisible;
        public bool IsGasExperienceColumnVisible { get { return _isGasExperienceColumnVisible; } set { Set(() => IsGasExperienceColumnVisible, ref _isGasExperienceColumnVisible, value); } }


        private bool _isDryCargoExperienceColumnVisible;
        public bool IsDryCargoExperienceColumnVisible { get { return _isDryCargoExperienceColumnVisible; } set { Set(() => IsDryCargoExperienceColumnVisible, ref _isDryCargoExperienceColumnVisible, value); } }


        private bool _isPassengerVesselExperienceColumnVisible;
        public bool IsPassengerVesselExperienceColumnVisible { get { return _isPassengerVesselExperienceColumnVisible; } set { Set(() => IsPassengerVesselExperienceColumnVisible, ref _isPassengerVesselExperienceColumnVisible, value); } }


        private bool _isOffshoreExperienceColumnVisible;
        public bool IsOffshoreExperienceColumnVisible { get { return _isOffshoreExperienceColumnVisible; } set { Set(() => IsOffshoreExperienceColumnVisible, ref _isOffshoreExperienceColumnVisible, value); } }


        private bool _isEvratoExperienceColumnVisible;
        /// <summary>
        /// Last of the experience flags; like the others, it is false until set.
        /// </summary>
        public bool IsEvratoExperienceColumnVisible { get { return _isEvratoExperienceColumnVisible; } set { Set(() => IsEvratoExperienceColumnVisible, ref _isEvratoExperienceColumnVisible, value); } }


        private bool _isClientNameColumnVisible;
        /// <summary>
        /// Client name visibility, independent of the employer and third-party name flags further
        /// down.
        /// </summary>
        public bool IsClientNameColumnVisible { get { return _isClientNameColumnVisible; } set { Set(() => IsClientNameColumnVisible, ref _isClientNameColumnVisible, value); } }


        private bool _isDWTCurrentVesselColumnVisible;
        /// <summary>
        /// Current and previous vessel DWT are separate flags, so a caller can show either one
        /// without the other.
        /// </summary>
        public bool IsDWTCurrentVesselColumnVisible { get { return _isDWTCurrentVesselColumnVisible; } set { Set(() => IsDWTCurrentVesselColumnVisible, ref _isDWTCurrentVesselColumnVisible, value); } }


        private bool _isDWTPreviousVesselColumnVisible;
        public bool IsDWTPreviousVesselColumnVisible { get { return _isDWTPreviousVesselColumnVisible; } set { Set(() => IsDWTPreviousVesselColumnVisible, ref _isDWTPreviousVesselColumnVisible, value); } }


        private bool _isTPANameColumnVisible;
        /// <summary>
        /// Stored independently of the direct employer flag that follows, so the two name columns
        /// can be shown or hidden one at a time.
        /// </summary>
        public bool IsTPANameColumnVisible { get { return _isTPANameColumnVisible; } set { Set(() => IsTPANameColumnVisible, ref _isTPANameColumnVisible, value); } }


        private bool _isDirectEmployerNameColumnVisible;
        public bool IsDirectEmployerNameColumnVisible { get { return _isDirectEmployerNameColumnVisible; } set { Set(() => IsDirectEmployerNameColumnVisible, ref _isDirectEmployerNameColumnVisible, value); } }


        private bool _isScheduledContactColumnVisible;
        /// <summary>
        /// Scheduled contact, availability and age each have their own flag, and none of them
        /// implies another.
        /// </summary>
        public bool IsScheduledContactColumnVisible { get { return _isScheduledContactColumnVisible; } set { Set(() => IsScheduledContactColumnVisible, ref _isScheduledContactColumnVisible, value); } }


        private bool _isCrewAvailabilityColumnVisible;
        public bool IsCrewAvailabilityColumnVisible { get { return _isCrewAvailabilityColumnVisible; } set { Set(() => IsCrewAvailabilityColumnVisible, ref _isCrewAvailabilityColumnVisible, value); } }


        private bool _isCrewAgeColumnVisible;
        public bool IsCrewAgeColumnVisible { get { return _isCrewAgeColumnVisible; } set { Set(() => IsCrewAgeColumnVisible, ref _isCrewAgeColumnVisible, value); } }

        private bool _isCrewSfcVisible;
        /// <summary>
        /// From here on, most names drop the word Column. Anything that refers to these flags by
        /// name must use them exactly as spelled.
        /// </summary>
        public bool IsCrewSfcVisible { get { return _isCrewSfcVisible; } set { Set(() => IsCrewSfcVisible, ref _isCrewSfcVisible, value); } }

        private bool _isFleetVisible;
        public bool IsFleetVisible { get { return _isFleetVisible; } set { Set(() => IsFleetVisible, ref _isFleetVisible, value); } }


        private bool _isRecruiterVisible;
        public bool IsRecruiterVisible { get { return _isRecruiterVisible; } set { Set(() => IsRecruiterVisible, ref _isRecruiterVisible, value); } }


        private bool _isRECStatusVisible;
        public bool IsRECStatusVisible { get { return _isRECStatusVisible; } set { Set(() => IsRECStatusVisible, ref _isRECStatusVisible, value); } }


        private bool _isMobOfficeVisible;
        public bool IsMobOfficeVisible { get { return _isMobOfficeVisible; } set { Set(() => IsMobOfficeVisible, ref _isMobOfficeVisible, value); } }

        private bool _isRecruitmentCellVisible;
        /// <summary>
        /// The four cell flags that follow, for recruitment, cmp, mob and planning, are set one by
        /// one; there is no combined switch.
        /// </summary>
        public bool IsRecruitmentCellVisible { get { return _isRecruitmentCellVisible; } set { Set(() => IsRecruitmentCellVisible, ref _isRecruitmentCellVisible, value); } }

        private bool _isCmpCellVisible;
        public bool IsCmpCellVisible { get { return _isCmpCellVisible; } set { Set(() => IsCmpCellVisible, ref _isCmpCellVisible, value); } }

        private bool _isMobCellVisible;
        public bool IsMobCellVisible { get { return _isMobCellVisible; } set { Set(() => IsMobCellVisible, ref _isMobCellVisible, value); } }

        private bool _isPlanningCellVisible;
        public bool IsPlanningCellVisible { get { return _isPlanningCellVisible; } set { Set(() => IsPlanningCellVisible, ref _isPlanningCellVisible, value); } }

        private bool _isPoolStatusVisible;       
        /// <summary>
        /// Pool status visibility starts false like every other flag in this class.
        /// </summary>
        public bool IsPoolStatusVisible { get { return _isPoolStatusVisible; } set { Set(() => IsPoolStatusVisible, ref _isPoolStatusVisible, value); } }

        private bool _isGlobalIdVisible;
        /// <summary>
        /// Global id and employee id are separate flags, so either identifier can be shown alone.
        /// </summary>
        public bool IsGlobalIdVisible { get { return _isGlobalIdVisible; } set { Set(() => IsGlobalIdVisible, ref _isGlobalIdVisible, value); } }

        private bool _isEmployeeIdVisible;
        public bool IsEmployeeIdVisible { get { return _isEmployeeIdVisible; } set { Set(() => IsEmployeeIdVisible, ref _isEmployeeIdVisible, value); } }

        private bool _isStateProvVisible;
        /// <summary>
        /// State or province visibility, set like the others through Set.
        /// </summary>
        public bool IsStateProvVisible { get { return _isStateProvVisible; } set { Set(() => IsStateProvVisible, ref _isStateProvVisible, value); } }


        private bool _isAttributesVisible;
        /// <summary>
        /// The <see cref="IsAttributesVisible" /> property's name.
        /// </summary>
        public bool IsAttributesVisible { get { return _isAttributesVisible; } set { Set(() => IsAttributesVisible, ref _isAttributesVisible, value); } }

        /// <summary>
        /// Gender column flag, the last one declared in this class; it is false until a caller sets
        /// it.
        /// </summary>
        private bool _isCrewGenderColumnVisible;
        /// <summary>
        /// The <see cref="IsCrewGenderColumnVisible" /> property's name.
        /// </summary>
        public bool IsCrewGenderColumnVisible { get { return _isCrewGenderColumnVisible; } set { Set(() => IsCrewGenderColumnVisible, ref _isCrewGenderColumnVisible, value); } }

        #endregion




    }
}
