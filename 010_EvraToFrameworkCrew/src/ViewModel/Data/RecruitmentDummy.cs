/*
 * Holds one recruitment request as a flat set of fields, each stored through Set with a lambda
 * naming the property. Vessel details sit beside the request fields, and identifier fields are
 * plain strings. The constructor is empty, so every value stays at its type default until a caller
 * assigns it. Nothing in the class checks, derives or cross-links any field.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class RecruitmentDummy : BaseViewModel
    {
        #region Private members
        private string _recruitmentId;
        private string _rankId;
        /// <summary>
        /// A plain int, so an unset value reads as 0 rather than absent.
        /// </summary>
        private int _numberOfBerths;
        private string _vesselId;
        private string _berthId;
        private string _vesselName;
        private string _vesselTypeId;
        /// <summary>
        /// Nullable, so a vessel with no known gross tonnage stays null instead of 0. The same
        /// applies to VesselDWT.
        /// </summary>
        private decimal? _vesselGT;
        private int? _vesselDWT;
        private string _nationalityId;
        private string _raisedByUserId;
        private string _crewPoolId;
        private string _siteId;
        /// <summary>
        /// Kept as text, so no numeric range or currency checks happen here.
        /// </summary>
        private string _salary;
        /// <summary>
        /// Value and unit are stored separately and never combined or converted. For example, 6
        /// with one unit and 180 with another are two unrelated pairs to this class.
        /// </summary>
        private int _contractLengthValue;
        private string _contractLengthUnit;
        /// <summary>
        /// Nullable int, so an unset contract type stays null, unlike Status, which reads 0 when
        /// unset.
        /// </summary>
        private int? _contractType;
        private bool _usVisaRequired;
        private string _vesselEngineMakerName;
        /// <summary>
        /// Held as a string, so it is not checked to be a year.
        /// </summary>
        private string _vesselBuiltYear;
        private string _vesselClientName;
        /// <summary>
        /// Nullable, so a request with no received date holds null, not DateTime.MinValue.
        /// </summary>
        private DateTime? _dateReceived;
        private string _vesselOperationalArea;
        private string _vesselCharter;
        private string _vesselFlag;
        private bool _isCriticalRequirement;
        /// <summary>
        /// A string, unlike DateReceived, so it is neither parsed nor compared as a date.
        /// </summary>
        private string _exactDateNeeded;
        private string _notes;
        /// <summary>
        /// Status is an int and StatusId is a string; nothing here keeps the two in agreement when
        /// one of them changes.
        /// </summary>
        private int _status;
        private string _assignedRecruiter;
        private string _statusId;

        #endregion

        #region Public members

        /// <summary>
        /// The setters all follow one pattern: Set receives the property as an expression and the
        /// backing field by reference, and the assignment goes through Set.
        /// </summary>
        public string RecruitmentId
        {
            get { return _recruitmentId; }
            set { Set(() => RecruitmentId, ref _recruitmentId, value); }
        }

        public string RankId
        {
            get { return _rankId; }
            set { Set(() => RankId, ref _rankId, value); }
        }

        public int NumberOfBerths
        {
            get { return _numberOfBerths; }
            set { Set(() => NumberOfBerths, ref _numberOfBerths, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string BerthId
        {
            get { return _berthId; }
            set { Set(() => BerthId, ref _berthId, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public string VesselTypeId
        {
            get { return _vesselTypeId; }
            set { Set(() => VesselTypeId, ref _vesselTypeId, value); }
        }

        /// <summary>
        /// The decimal? type lets a tonnage keep fractional values that the int? DWT field cannot
        /// hold.
        /// </summary>
        public decimal? VesselGT
        {
            get { return _vesselGT; }
            set { Set(() => VesselGT, ref _vesselGT, value); }
        }

        public int? VesselDWT
        {
            get { return _vesselDWT; }
            set { Set(() => VesselDWT, ref _vesselDWT, value); }
        }

        public string NationalityId
        {
            get { return _nationalityId; }
            set { Set(() => NationalityId, ref _nationalityId, value); }
        }

        public string RaisedByUserId
        {
            get { return _raisedByUserId; }
            set { Set(() => RaisedByUserId, ref _raisedByUserId, value); }
        }

        public string CrewPoolId
        {
            get { return _crewPoolId; }
            set { Set(() => CrewPoolId, ref _crewPoolId, value); }
        }

        public string SiteId
        {
            get { return _siteId; }
            set { Set(() => SiteId, ref _siteId, value); }
        }

        public string Salary
        {
            get { return _salary; }
            set { Set(() => Salary, ref _salary, value); }
        }

        public int ContractLengthValue
        {
            get { return _contractLengthValue; }
            set { Set(() => ContractLengthValue, ref _contractLengthValue, value); }
        }

        public string ContractLengthUnit
        {
            get { return _contractLengthUnit; }
            set { Set(() => ContractLengthUnit, ref _contractLengthUnit, value); }
        }

        public int? ContractType
        {
            get { return _contractType; }
            set { Set(() => ContractType, ref _contractType, value); }
        }

        /// <summary>
        /// A plain bool, so an unset request reads as no visa required.
        /// </summary>
        public bool USVisaRequired
        {
            get { return _usVisaRequired; }
            set { Set(() => USVisaRequired, ref _usVisaRequired, value); }
        }

        public string VesselEngineMakerName
        {
            get { return _vesselEngineMakerName; }
            set { Set(() => VesselEngineMakerName, ref _vesselEngineMakerName, value); }
        }

        public string VesselBuiltYear
        {
            get { return _vesselBuiltYear; }
            set { Set(() => VesselBuiltYear, ref _vesselBuiltYear, value); }
        }

        public string VesselClientName
        {
            get { return _vesselClientName; }
            set { Set(() => VesselClientName, ref _vesselClientName, value); }
        }

        public DateTime? DateReceived
        {
            get { return _dateReceived; }
            set { Set(() => DateReceived, ref _dateReceived, value); }
        }

        public string VesselOperationalArea
        {
            get { return _vesselOperationalArea; }
            set { Set(() => VesselOperationalArea, ref _vesselOperationalArea, value); }
        }

        public string VesselCharter
        {
            get { return _vesselCharter; }
            set { Set(() => VesselCharter, ref _vesselCharter, value); }
        }

        public string VesselFlag
        {
            get { return _vesselFlag; }
            set { Set(() => VesselFlag, ref _vesselFlag, value); }
        }

        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        public bool IsCriticalRequirement
        {
            get { return _isCriticalRequirement; }
            set { Set(() => IsCriticalRequirement, ref _isCriticalRequirement, value); }
        }
        /// <summary>
        /// Free text with no format rule, so any string, or null, is accepted.
        /// </summary>
        public string ExactDateNeeded
        {
            get { return _exactDateNeeded; }
            set { Set(() => ExactDateNeeded, ref _exactDateNeeded, value); }
        }
        
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        /// <summary>
        /// An unset Status reads 0, which is indistinguishable from a status deliberately set to 0.
        /// </summary>
        public int Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        public string AssignedRecruiter
        {
            get { return _assignedRecruiter; }
            set { Set(() => AssignedRecruiter, ref _assignedRecruiter, value); }
        }

        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }
        #endregion

        /// <summary>
        /// Empty by design, so every string starts null, the ints start at 0, the bools start false
        /// and the nullable fields start null.
        /// </summary>
        public RecruitmentDummy()
        {
        }
    }
}
