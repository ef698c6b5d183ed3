/*
 * Carries one crew requirement search row of forty-eight members: requirement fields prefixed Req,
 * rank, nationality, vessel and vessel type values, contract type, counts, status codes, dates,
 * recruiter and update details, and a colour code. Each member is a private field behind a get/set
 * property, filled after the parameterless constructor and returned unchanged. Counts, status
 * codes and flags are nullable, so a missing value stays null instead of turning into 0 or false.
 * Several values come in both id and description form, and the class never checks that a pair
 * agrees.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpSearchCrewRequirementDetailResultRow
    {
        /// <summary>
        /// Colour value held as text; no format is parsed or checked here.
        /// </summary>
        private string _backgroundColorCode;
        /// <summary>
        /// BerthPlannedCount, CrewRequirementCount, RecruitmentMemoCount and ReqNumberOfBerths are
        /// independent counts, so a row with ReqNumberOfBerths 3 and BerthPlannedCount 5 is stored
        /// without complaint.
        /// </summary>
        private Nullable<int> _berthPlannedCount;
        private string _clientName;
        private string _cmpCellDesc;
        private string _cmpName;
        private string _contractTypeDescription;
        /// <summary>
        /// ContractTypeId is a nullable int while most other ids here are strings, so comparing it
        /// with a string id needs an explicit conversion.
        /// </summary>
        private Nullable<int> _contractTypeId;
        private string _cplDescription;
        private string _cplId;
        private Nullable<int> _crewRequirementCount;
        private string _genTypeDesc;
        /// <summary>
        /// JoiningDate, ReqDateReceived and UpdatedOn are nullable dates that keep their DateTime
        /// Kind; null means no date.
        /// </summary>
        private Nullable<DateTime> _joiningDate;
        private string _lastRecruitmentMemoDesc;
        /// <summary>
        /// NatDescription and NatId describe one value, and Nationalities is a separate string.
        /// Nothing here splits Nationalities into items or ties it to NatId.
        /// </summary>
        private string _natDescription;
        private string _natId;
        private string _nationalities;
        private string _primarySrmDesc;
        private string _rankCategory;
        private Nullable<int> _recruitmentMemoCount;
        private string _reqAdditionalBenefits;
        private string _reqAdditionalLanguageReqs;
        private string _reqAssignedRecruiter;
        private string _reqCancelNotes;
        private string _reqCellDesc;
        /// <summary>
        /// The contract length is split into a text unit and a nullable int value, and the class
        /// does not convert between units. A value of 6 means nothing without
        /// ReqContractLengthUnit.
        /// </summary>
        private string _reqContractLengthUnit;
        private Nullable<int> _reqContractLengthValue;
        /// <summary>
        /// ReqCriticalRequirement and ReqUsvisaRequired are three-state, so null is not the same as
        /// false.
        /// </summary>
        private Nullable<System.Boolean> _reqCriticalRequirement;
        private Nullable<DateTime> _reqDateReceived;
        /// <summary>
        /// Held as a string, unlike the other dates, so it is compared and sorted as text: in
        /// ordinal order 10 sorts before 9.
        /// </summary>
        private string _reqExactDateNeeded;
        private string _reqId;
        private string _reqNotes;
        private Nullable<int> _reqNumberOfBerths;
        /// <summary>
        /// A string, so no arithmetic or numeric range applies, and a value like 1,200 keeps its
        /// separator as entered.
        /// </summary>
        private string _reqSalary;
        /// <summary>
        /// ReqStatus and ReqSubStatus are raw nullable ints with no enum or range check.
        /// ReqSubStatusDesc is stored beside them and is not derived from either.
        /// </summary>
        private Nullable<int> _reqStatus;
        private Nullable<int> _reqSubStatus;
        private string _reqSubStatusDesc;
        private Nullable<System.Boolean> _reqUsvisaRequired;
        private string _reqVesselName;
        private string _rnkDescription;
        private string _rnkId;
        /// <summary>
        /// PrimarySrmDesc and SecondarySrmDesc are independent strings; either can be null
        /// regardless of the other.
        /// </summary>
        private string _secondarySrmDesc;
        private string _sitId;
        private string _svlId;
        private Nullable<DateTime> _updatedOn;
        private string _usrDisplayName;
        private string _vesId;
        private string _vtyDesc;
        /// <summary>
        /// VtyDesc and VtyShortdesc are separate strings, and the property VtyShortdesc keeps the
        /// lowercase d exactly as the field does.
        /// </summary>
        private string _vtyShortdesc;

        /// <summary>
        /// Leaves all forty-eight members null; the class offers no constructor that takes values,
        /// so rows are populated through setters.
        /// </summary>
        public ProcSsftpSearchCrewRequirementDetailResultRow()
        { }

        public string BackgroundColorCode
        {
            get { return _backgroundColorCode; }
            set { _backgroundColorCode = value; }
        }
        public Nullable<int> BerthPlannedCount
        {
            get { return _berthPlannedCount; }
            set { _berthPlannedCount = value; }
        }
        public string ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }
        public string CmpCellDesc
        {
            get { return _cmpCellDesc; }
            set { _cmpCellDesc = value; }
        }
        public string CmpName
        {
            get { return _cmpName; }
            set { _cmpName = value; }
        }
        public string ContractTypeDescription
        {
            get { return _contractTypeDescription; }
            set { _contractTypeDescription = value; }
        }
        public Nullable<int> ContractTypeId
        {
            get { return _contractTypeId; }
            set { _contractTypeId = value; }
        }
        public string CplDescription
        {
            get { return _cplDescription; }
            set { _cplDescription = value; }
        }
        public string CplId
        {
            get { return _cplId; }
            set { _cplId = value; }
        }
        public Nullable<int> CrewRequirementCount
        {
            get { return _crewRequirementCount; }
            set { _crewRequirementCount = value; }
        }
        public string GenTypeDesc
        {
            get { return _genTypeDesc; }
            set { _genTypeDesc = value; }
        }
        public Nullable<DateTime> JoiningDate
        {
            get { return _joiningDate; }
            set { _joiningDate = value; }
        }
        public string LastRecruitmentMemoDesc
        {
            get { return _lastRecruitmentMemoDesc; }
            set { _lastRecruitmentMemoDesc = value; }
        }
        public string NatDescription
        {
            get { return _natDescription; }
            set { _natDescription = value; }
        }
        public string NatId
        {
            get { return _natId; }
            set { _natId = value; }
        }
        public string Nationalities
        {
            get { return _nationalities; }
            set { _nationalities = value; }
        }
        public string PrimarySrmDesc
        {
            get { return _primarySrmDesc; }
            set { _primarySrmDesc = value; }
        }
        public string RankCategory
        {
            get { return _rankCategory; }
            set { _rankCategory = value; }
        }
        public Nullable<int> RecruitmentMemoCount
        {
            get { return _recruitmentMemoCount; }
            set { _recruitmentMemoCount = value; }
        }
        public string ReqAdditionalBenefits
        {
            get { return _reqAdditionalBenefits; }
            set { _reqAdditionalBenefits = value; }
        }
        public string ReqAdditionalLanguageReqs
        {
            get { return _reqAdditionalLanguageReqs; }
            set { _reqAdditionalLanguageReqs = value; }
        }
        public string ReqAssignedRecruiter
        {
            get { return _reqAssignedRecruiter; }
            set { _reqAssignedRecruiter = value; }
        }
        public string ReqCancelNotes
        {
            get { return _reqCancelNotes; }
            set { _reqCancelNotes = value; }
        }
        public string ReqCellDesc
        {
            get { return _reqCellDesc; }
            set { _reqCellDesc = value; }
        }
        public string ReqContractLengthUnit
        {
            get { return _reqContractLengthUnit; }
            set { _reqContractLengthUnit = value; }
        }
        public Nullable<int> ReqContractLengthValue
        {
            get { return _reqContractLengthValue; }
            set { _reqContractLengthValue = value; }
        }
        public Nullable<System.Boolean> ReqCriticalRequirement
        {
            get { return _reqCriticalRequirement; }
            set { _reqCriticalRequirement = value; }
        }
        public Nullable<DateTime> ReqDateReceived
        {
            get { return _reqDateReceived; }
            set { _reqDateReceived = value; }
        }
        public string ReqExactDateNeeded
        {
            get { return _reqExactDateNeeded; }
            set { _reqExactDateNeeded = value; }
        }
        public string ReqId
        {
            get { return _reqId; }
            set { _reqId = value; }
        }
        public string ReqNotes
        {
            get { return _reqNotes; }
            set { _reqNotes = value; }
        }
        public Nullable<int> ReqNumberOfBerths
        {
            get { return _reqNumberOfBerths; }
            set { _reqNumberOfBerths = value; }
        }
        public string ReqSalary
        {
            get { return _reqSalary; }
            set { _reqSalary = value; }
        }
        public Nullable<int> ReqStatus
        {
            get { return _reqStatus; }
            set { _reqStatus = value; }
        }
        public Nullable<int> ReqSubStatus
        {
            get { return _reqSubStatus; }
            set { _reqSubStatus = value; }
        }
        public string ReqSubStatusDesc
        {
            get { return _reqSubStatusDesc; }
            set { _reqSubStatusDesc = value; }
        }
        public Nullable<System.Boolean> ReqUsvisaRequired
        {
            get { return _reqUsvisaRequired; }
            set { _reqUsvisaRequired = value; }
        }
        public string ReqVesselName
        {
            get { return _reqVesselName; }
            set { _reqVesselName = value; }
        }
        public string RnkDescription
        {
            get { return _rnkDescription; }
            set { _rnkDescription = value; }
        }
        public string RnkId
        {
            get { return _rnkId; }
            set { _rnkId = value; }
        }
        public string SecondarySrmDesc
        {
            get { return _secondarySrmDesc; }
            set { _secondarySrmDesc = value; }
        }
        public string SitId
        {
            get { return _sitId; }
            set { _sitId = value; }
        }
        public string SvlId
        {
            get { return _svlId; }
            set { _svlId = value; }
        }
        public Nullable<DateTime> UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }
        public string UsrDisplayName
        {
            get { return _usrDisplayName; }
            set { _usrDisplayName = value; }
        }
        public string VesId
        {
            get { return _vesId; }
            set { _vesId = value; }
        }
        public string VtyDesc
        {
            get { return _vtyDesc; }
            set { _vtyDesc = value; }
        }
        public string VtyShortdesc
        {
            get { return _vtyShortdesc; }
            set { _vtyShortdesc = value; }
        }
    }
}
