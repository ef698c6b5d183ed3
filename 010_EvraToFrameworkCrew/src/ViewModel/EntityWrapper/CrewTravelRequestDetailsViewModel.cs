/*
 * A view-model wraps one CrewTravelRequestDetails entity and exposes its off-signer and on-signer
 * travel fields for data binding. Most properties pass straight through to the wrapped entity.
 * Getters fall back to the type's default when there is no entity, and setters write only when an
 * entity exists and the value differs, then call AddConditionalIsDirty. Four properties are held
 * in this class's own fields rather than on the entity: an on-signer planning-status short code
 * and description, and two home-airport-missing flags. Every constructor except the parameterless
 * one ends in OnInitialised, which fills those four from entity values once the base constructor
 * has attached the entity.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Entity, AddConditionalIsDirty and RaisePropertyChanged come from the BaseEntityWrapper base.
    /// The generic argument fixes which entity type the pass-through properties read and write.
    /// </summary>
    public class CrewTravelRequestDetailsViewModel : BaseEntityWrapper<CrewTravelRequestDetails>
    {
          /// <summary>
          /// Backing fields for the four view-model-only properties. None of them is written to
          /// Entity, so changing them never calls AddConditionalIsDirty. The two status strings are
          /// assigned only by SetPlanningStatus and stay null when the on-signer status id matches
          /// none of the checked statuses.
          /// </summary>
          private string _onsignerPlanningStatusShortCode;
        private string _onsignerPlanningStatusDescription;
        /// <summary>
        /// Computed once in OnInitialised from the on-signer crew id and home airport id. Later
        /// edits to those ids do not recompute it.
        /// </summary>
        private bool _isOnSignerHomeAirportMissing;
        /// <summary>
        /// Backs IsOffSignerHomeAirportMissing despite its field name. It is computed once in
        /// OnInitialised from the off-signer crew id and home airport id.
        /// </summary>
        private bool _isOnOffSignerHomeAirportMissing;

        /// <summary>
        /// Goes through the Set helper on this object's own field rather than through Entity.
        /// Assigning it notifies bindings but leaves the entity and its dirty state untouched.
        /// </summary>
        public string OnsignerPlanningStatusShortCode
        {
            get => _onsignerPlanningStatusShortCode;
            set => Set(() => OnsignerPlanningStatusShortCode, ref _onsignerPlanningStatusShortCode, value);
        }

        /// <summary>
        /// Holds the enum member's identifier text chosen by SetPlanningStatus, for example
        /// "Rejected". The short code above carries the enum's description text instead.
        /// </summary>
        public string OnsignerPlanningStatusDescription
        {
            get => _onsignerPlanningStatusDescription;
            set => Set(() => OnsignerPlanningStatusDescription, ref _onsignerPlanningStatusDescription, value);
        }

        /// <summary>
        /// True only when an on-signer crew id is present but that crew member's home airport id is
        /// blank. The value is held locally, so setting it does not mark the entity dirty.
        /// </summary>
        public bool IsOnSignerHomeAirportMissing
        {
            get => _isOnSignerHomeAirportMissing;
            set => Set(() => IsOnSignerHomeAirportMissing, ref _isOnSignerHomeAirportMissing, value);
        }
        
        /// <summary>
        /// Same rule as the on-signer flag, applied to the off-signer crew id and home airport id.
        /// It is stored in the oddly named field _isOnOffSignerHomeAirportMissing.
        /// </summary>
        public bool IsOffSignerHomeAirportMissing
        {
            get => _isOnOffSignerHomeAirportMissing;
            set => Set(() => IsOffSignerHomeAirportMissing, ref _isOnOffSignerHomeAirportMissing, value);
        }
        
        /// <summary>
        /// Maps the entity's on-signer planning status id onto a short code and a description by
        /// testing it against the key value of each CrewPlanningStatus member in turn. The first
        /// match wins and the remaining branches are skipped. When nothing matches, including a
        /// null id when there is no entity, neither property is assigned and both keep their
        /// earlier values. OffSignerPlanningStatusId is never consulted here. Example: an id equal
        /// to GetKeyValue(CrewPlanningStatus.Rejected) fails the ToBeReview and PreApproved tests,
        /// then sets the short code to Rejected's description and the description to "Rejected".
        /// </summary>
        private void SetPlanningStatus()
        {
            // Each test reads OnSignerPlanningStatusId through its property getter, so a missing
            // entity yields null and fails every comparison.
            if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.ToBeReview))
            {
                // The short code comes from EnumsHelper.GetDescription, while the description line
                // beneath it uses the member's name. The pairing is the same in every branch.
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.ToBeReview);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.ToBeReview.ToString();
            }
            else if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PreApproved))
            {
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.PreApproved);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.PreApproved.ToString();
            }
            else if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Rejected))
            {
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Rejected);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.Rejected.ToString();
            }
            else if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved))
            {
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Approved);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.Approved.ToString();
            }
            else if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Unknown))
            {
                // Unknown is checked like any other member. An id that matches no member is not
                // mapped to Unknown; it falls through every branch and leaves both properties
                // unchanged.
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Unknown);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.Unknown.ToString();
            }
            else if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.VerifiedAndAcceptedFinalCost))
            {
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.VerifiedAndAcceptedFinalCost);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.VerifiedAndAcceptedFinalCost.ToString();
            }
            else if (OnSignerPlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PendingForCrew))
            {
                // Last branch; there is no else, so unmatched ids end here with no assignment.
                OnsignerPlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.PendingForCrew);
                OnsignerPlanningStatusDescription = CrewPlanningStatus.PendingForCrew.ToString();
            }
        }

        #region OffSigner Properties
        #region Properties
        /// <summary>
        /// Pattern shared by every entity-backed property below. The getter returns the type
        /// default (null, false or an empty nullable) when Entity is null. The setter does nothing
        /// at all when Entity is null, not even notify. Otherwise it compares with object.Equals,
        /// so null against null counts as unchanged, and it writes and calls AddConditionalIsDirty
        /// only on a real change. RaisePropertyChanged fires on every set with an entity, even a
        /// redundant one, so bindings are refreshed either way.
        /// </summary>
        public string SvlId
        {
            get { return Entity == null ? default(string) : Entity.SvlId; }
            set { if (Entity != null) { if (!object.Equals(Entity.SvlId, value)) { Entity.SvlId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => SvlId); } }
        }
        public string OffSignerCrewPCN
        {
            get { return Entity == null ? default(string) : Entity.OffSignerCrewPCN; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerCrewPCN, value)) { Entity.OffSignerCrewPCN = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerCrewPCN); } }
        }
        public string OffSignerCrewFirstName
        {
            get { return Entity == null ? default(string) : Entity.OffSignerCrewFirstName; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerCrewFirstName, value)) { Entity.OffSignerCrewFirstName = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerCrewFirstName); } }
        }
        public string OffSignerCrewId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerCrewId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerCrewId, value)) { Entity.OffSignerCrewId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerCrewId); } }
        }
        public string OffSignerCrewLastName
        {
            get { return Entity == null ? default(string) : Entity.OffSignerCrewLastName; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerCrewLastName, value)) { Entity.OffSignerCrewLastName = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerCrewLastName); } }
        }
        public string OffSignerNationalityId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerNationalityId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerNationalityId, value)) { Entity.OffSignerNationalityId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerNationalityId); } }
        }
        public string OffSignerNationality
        {
            get { return Entity == null ? default(string) : Entity.OffSignerNationality; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerNationality, value)) { Entity.OffSignerNationality = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerNationality); } }
        }
        public string OffSignerRankId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerRankId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerRankId, value)) { Entity.OffSignerRankId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerRankId); } }
        }
        public string OffSignerRankShortCode
        {
            get { return Entity == null ? default(string) : Entity.OffSignerRankShortCode; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerRankShortCode, value)) { Entity.OffSignerRankShortCode = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerRankShortCode); } }
        }
        public string OffSignerRankDescription
        {
            get { return Entity == null ? default(string) : Entity.OffSignerRankDescription; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerRankDescription, value)) { Entity.OffSignerRankDescription = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerRankDescription); } }
        }
        public string OffSignerCrewServiceId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerCrewServiceId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerCrewServiceId, value)) { Entity.OffSignerCrewServiceId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerCrewServiceId); } }
        }
        public string OffSignerTravelId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerTravelId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelId, value)) { Entity.OffSignerTravelId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelId); } }
        }
        /// <summary>
        /// For nullable ints, object.Equals compares the boxed values, so 5 against 5 or null
        /// against null skips the write and the dirty call but still raises the notification.
        /// </summary>
        public int? OffSignerTravelTypeId
        {
            get { return Entity == null ? default(int?) : Entity.OffSignerTravelTypeId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelTypeId, value)) { Entity.OffSignerTravelTypeId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelTypeId); } }
        }
        /// <summary>
        /// Departure and arrival are separate nullable entity fields. Nothing here checks that one
        /// comes before the other.
        /// </summary>
        public System.DateTime? OffSignerTravelDepartureDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.OffSignerTravelDepartureDate; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelDepartureDate, value)) { Entity.OffSignerTravelDepartureDate = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelDepartureDate); } }
        }
        public System.DateTime? OffSignerTravelArrivalDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.OffSignerTravelArrivalDate; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelArrivalDate, value)) { Entity.OffSignerTravelArrivalDate = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelArrivalDate); } }
        }
        /// <summary>
        /// Numeric travel status. Its description, short code and background colour below are
        /// separate entity fields that this class does not derive from it or keep in step with it.
        /// </summary>
        public int? OffSignerTravelStatus
        {
            get { return Entity == null ? default(int?) : Entity.OffSignerTravelStatus; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelStatus, value)) { Entity.OffSignerTravelStatus = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelStatus); } }
        }
        public string OffSignerTravelStatusDescription
        {
            get { return Entity == null ? default(string) : Entity.OffSignerTravelStatusDescription; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelStatusDescription, value)) { Entity.OffSignerTravelStatusDescription = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelStatusDescription); } }
        }
        public string OffSignerTravelStatusShortCode
        {
            get { return Entity == null ? default(string) : Entity.OffSignerTravelStatusShortCode; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelStatusShortCode, value)) { Entity.OffSignerTravelStatusShortCode = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelStatusShortCode); } }
        }
        public string OffSignerTravelStatusBgColorCode
        {
            get { return Entity == null ? default(string) : Entity.OffSignerTravelStatusBgColorCode; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelStatusBgColorCode, value)) { Entity.OffSignerTravelStatusBgColorCode = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelStatusBgColorCode); } }
        }
        /// <summary>
        /// Unlike the on-signer id, this status id is not mapped to a short code or description by
        /// SetPlanningStatus.
        /// </summary>
        public string OffSignerPlanningStatusId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerPlanningStatusId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerPlanningStatusId, value)) { Entity.OffSignerPlanningStatusId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerPlanningStatusId); } }
        }
        public string OffSignerTravelFrom
        {
            get { return Entity == null ? default(string) : Entity.OffSignerTravelFrom; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelFrom, value)) { Entity.OffSignerTravelFrom = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelFrom); } }
        }
        public string OffSignerTravelTo
        {
            get { return Entity == null ? default(string) : Entity.OffSignerTravelTo; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelTo, value)) { Entity.OffSignerTravelTo = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelTo); } }
        }
        /// <summary>
        /// Read by OnInitialised to set IsOffSignerHomeAirportMissing. Assigning a new airport id
        /// later does not update that flag.
        /// </summary>
        public string OffSignerHomeAirportId
        {
            get { return Entity == null ? default(string) : Entity.OffSignerHomeAirportId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerHomeAirportId, value)) { Entity.OffSignerHomeAirportId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerHomeAirportId); } }
        }
        public string OffSignerHomeAirportDesc
        {
            get { return Entity == null ? default(string) : Entity.OffSignerHomeAirportDesc; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerHomeAirportDesc, value)) { Entity.OffSignerHomeAirportDesc = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerHomeAirportDesc); } }
        }
        /// <summary>
        /// Boolean pass-throughs read as false when there is no entity. They follow the same
        /// compare, write, mark-dirty and notify path as the string properties.
        /// </summary>
        public bool IsOffSignerOfficeVisit
        {
            get { return Entity == null ? default(bool) : Entity.IsOffSignerOfficeVisit; }
            set { if (Entity != null) { if (!object.Equals(Entity.IsOffSignerOfficeVisit, value)) { Entity.IsOffSignerOfficeVisit = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => IsOffSignerOfficeVisit); } }
        }
        /// <summary>
        /// The selection flag and the selection-enabled flag below are independent entity fields.
        /// This setter does not consult IsOffSignerSelectionEnabled before writing.
        /// </summary>
        public bool IsOffSignerSelected
        {
            get { return Entity == null ? default(bool) : Entity.IsOffSignerSelected; }
            set { if (Entity != null) { if (!object.Equals(Entity.IsOffSignerSelected, value)) { Entity.IsOffSignerSelected = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => IsOffSignerSelected); } }
        }
        public bool IsOffSignerSelectionEnabled
        {
            get { return Entity == null ? default(bool) : Entity.IsOffSignerSelectionEnabled; }
            set { if (Entity != null) { if (!object.Equals(Entity.IsOffSignerSelectionEnabled, value)) { Entity.IsOffSignerSelectionEnabled = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => IsOffSignerSelectionEnabled); } }
        }
        #endregion

        #endregion

        #region OnSigner Properties
        #region Properties
        /// <summary>
        /// On-signer counterparts of the off-signer properties, with the identical null-entity,
        /// equality and notification behaviour.
        /// </summary>
        public string OnSignerCrewPCN
        {
            get { return Entity == null ? default(string) : Entity.OnSignerCrewPCN; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerCrewPCN, value)) { Entity.OnSignerCrewPCN = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerCrewPCN); } }
        }
        public string OnSignerCrewFirstName
        {
            get { return Entity == null ? default(string) : Entity.OnSignerCrewFirstName; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerCrewFirstName, value)) { Entity.OnSignerCrewFirstName = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerCrewFirstName); } }
        }
        /// <summary>
        /// A non-blank value here is the precondition for IsOnSignerHomeAirportMissing to be true.
        /// With a null or blank crew id the flag is always false.
        /// </summary>
        public string OnSignerCrewId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerCrewId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerCrewId, value)) { Entity.OnSignerCrewId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerCrewId); } }
        }
        public string OnSignerCrewLastName
        {
            get { return Entity == null ? default(string) : Entity.OnSignerCrewLastName; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerCrewLastName, value)) { Entity.OnSignerCrewLastName = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerCrewLastName); } }
        }
        public string OnSignerNationalityId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerNationalityId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerNationalityId, value)) { Entity.OnSignerNationalityId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerNationalityId); } }
        }
        public string OnSignerNationality
        {
            get { return Entity == null ? default(string) : Entity.OnSignerNationality; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerNationality, value)) { Entity.OnSignerNationality = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerNationality); } }
        }
        public string OnSignerRankId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerRankId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerRankId, value)) { Entity.OnSignerRankId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerRankId); } }
        }
        public string OnSignerRankShortCode
        {
            get { return Entity == null ? default(string) : Entity.OnSignerRankShortCode; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerRankShortCode, value)) { Entity.OnSignerRankShortCode = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerRankShortCode); } }
        }
        public string OnSignerRankDescription
        {
            get { return Entity == null ? default(string) : Entity.OnSignerRankDescription; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerRankDescription, value)) { Entity.OnSignerRankDescription = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerRankDescription); } }
        }
        public string OnSignerCrewServiceId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerCrewServiceId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerCrewServiceId, value)) { Entity.OnSignerCrewServiceId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerCrewServiceId); } }
        }
        public string OnSignerTravelId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerTravelId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelId, value)) { Entity.OnSignerTravelId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelId); } }
        }
        public int? OnSignerTravelTypeId
        {
            get { return Entity == null ? default(int?) : Entity.OnSignerTravelTypeId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelTypeId, value)) { Entity.OnSignerTravelTypeId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelTypeId); } }
        }
        public System.DateTime? OnSignerTravelDepartureDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.OnSignerTravelDepartureDate; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelDepartureDate, value)) { Entity.OnSignerTravelDepartureDate = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelDepartureDate); } }
        }
        public System.DateTime? OnSignerTravelArrivalDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.OnSignerTravelArrivalDate; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelArrivalDate, value)) { Entity.OnSignerTravelArrivalDate = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelArrivalDate); } }
        }
        public int? OnSignerTravelStatus
        {
            get { return Entity == null ? default(int?) : Entity.OnSignerTravelStatus; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelStatus, value)) { Entity.OnSignerTravelStatus = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelStatus); } }
        }
        public string OnSignerTravelStatusDescription
        {
            get { return Entity == null ? default(string) : Entity.OnSignerTravelStatusDescription; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelStatusDescription, value)) { Entity.OnSignerTravelStatusDescription = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelStatusDescription); } }
        }
        public string OnSignerTravelStatusShortCode
        {
            get { return Entity == null ? default(string) : Entity.OnSignerTravelStatusShortCode; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelStatusShortCode, value)) { Entity.OnSignerTravelStatusShortCode = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelStatusShortCode); } }
        }
        public string OnSignerTravelStatusBgColorCode
        {
            get { return Entity == null ? default(string) : Entity.OnSignerTravelStatusBgColorCode; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelStatusBgColorCode, value)) { Entity.OnSignerTravelStatusBgColorCode = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelStatusBgColorCode); } }
        }
        /// <summary>
        /// The source for SetPlanningStatus. It runs only from OnInitialised, so setting this id
        /// afterwards leaves OnsignerPlanningStatusShortCode and OnsignerPlanningStatusDescription
        /// showing the status from construction time.
        /// </summary>
        public string OnSignerPlanningStatusId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerPlanningStatusId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerPlanningStatusId, value)) { Entity.OnSignerPlanningStatusId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerPlanningStatusId); } }
        }
        public string OnSignerTravelFrom
        {
            get { return Entity == null ? default(string) : Entity.OnSignerTravelFrom; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelFrom, value)) { Entity.OnSignerTravelFrom = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelFrom); } }
        }
        public string OnSignerTravelTo
        {
            get { return Entity == null ? default(string) : Entity.OnSignerTravelTo; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelTo, value)) { Entity.OnSignerTravelTo = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelTo); } }
        }
        /// <summary>
        /// Blank or whitespace counts as missing when OnInitialised computes
        /// IsOnSignerHomeAirportMissing. As with the off-signer side, later edits do not update the
        /// flag.
        /// </summary>
        public string OnSignerHomeAirportId
        {
            get { return Entity == null ? default(string) : Entity.OnSignerHomeAirportId; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerHomeAirportId, value)) { Entity.OnSignerHomeAirportId = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerHomeAirportId); } }
        }
        public string OnSignerHomeAirportDesc
        {
            get { return Entity == null ? default(string) : Entity.OnSignerHomeAirportDesc; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerHomeAirportDesc, value)) { Entity.OnSignerHomeAirportDesc = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerHomeAirportDesc); } }
        }
        public bool IsOnSignerOfficeVisit
        {
            get { return Entity == null ? default(bool) : Entity.IsOnSignerOfficeVisit; }
            set { if (Entity != null) { if (!object.Equals(Entity.IsOnSignerOfficeVisit, value)) { Entity.IsOnSignerOfficeVisit = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => IsOnSignerOfficeVisit); } }
        }
        public bool IsOnSignerSelected
        {
            get { return Entity == null ? default(bool) : Entity.IsOnSignerSelected; }
            set { if (Entity != null) { if (!object.Equals(Entity.IsOnSignerSelected, value)) { Entity.IsOnSignerSelected = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => IsOnSignerSelected); } }
        }
        /// <summary>
        /// Stored independently of IsOnSignerSelected, like the off-signer pair. The wrapper
        /// enforces no link between the two.
        /// </summary>
        public bool IsOnSignerSelectionEnabled
        {
            get { return Entity == null ? default(bool) : Entity.IsOnSignerSelectionEnabled; }
            set { if (Entity != null) { if (!object.Equals(Entity.IsOnSignerSelectionEnabled, value)) { Entity.IsOnSignerSelectionEnabled = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => IsOnSignerSelectionEnabled); } }
        }
        /// <summary>
        /// A nullable date separate from the on-signer departure and arrival dates. Setting one
        /// does not change the others.
        /// </summary>
        public System.DateTime? OnSignerTravelDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.OnSignerTravelDate; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTravelDate, value)) { Entity.OnSignerTravelDate = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTravelDate); } }
        }
        public System.DateTime? OffSignerTravelDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.OffSignerTravelDate; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTravelDate, value)) { Entity.OffSignerTravelDate = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTravelDate); } }
        }
        /// <summary>
        /// Estimated costs are nullable ints, and the currency for each sits in its own string
        /// property below. No conversion or pairing check happens here.
        /// </summary>
        public int? OnSignerEstimatedCost
        {
            get { return Entity == null ? default(int?) : Entity.OnSignerEstimatedCost; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerEstimatedCost, value)) { Entity.OnSignerEstimatedCost = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerEstimatedCost); } }
        }
        public int? OffSignerEstimatedCost
        {
            get { return Entity == null ? default(int?) : Entity.OffSignerEstimatedCost; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerEstimatedCost, value)) { Entity.OffSignerEstimatedCost = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerEstimatedCost); } }
        }
        public string OnSignerEstimatedCostCurrency
        {
            get { return Entity == null ? default(string) : Entity.OnSignerEstimatedCostCurrency; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerEstimatedCostCurrency, value)) { Entity.OnSignerEstimatedCostCurrency = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerEstimatedCostCurrency); } }
        }
        public string OffSignerEstimatedCostCurrency
        {
            get { return Entity == null ? default(string) : Entity.OffSignerEstimatedCostCurrency; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerEstimatedCostCurrency, value)) { Entity.OffSignerEstimatedCostCurrency = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerEstimatedCostCurrency); } }
        }
        /// <summary>
        /// Target costs are nullable decimals, unlike the int estimated costs. The two are stored
        /// and compared independently, with no conversion between them.
        /// </summary>
        public decimal? OffSignerTargetCost
        {
            get { return Entity == null ? default(decimal?) : Entity.OffSignerTargetCost; }
            set { if (Entity != null) { if (!object.Equals(Entity.OffSignerTargetCost, value)) { Entity.OffSignerTargetCost = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OffSignerTargetCost); } }
        }
        public decimal? OnSignerTargetCost
        {
            get { return Entity == null ? default(decimal?) : Entity.OnSignerTargetCost; }
            set { if (Entity != null) { if (!object.Equals(Entity.OnSignerTargetCost, value)) { Entity.OnSignerTargetCost = value; AddConditionalIsDirty(); } RaisePropertyChanged(() => OnSignerTargetCost); } }
        }
        #endregion
        #endregion

        #region Implementation
        /// <summary>
        /// Wraps an existing entity and passes true for isStartMarkingDirty to the fuller overload.
        /// </summary>
        public CrewTravelRequestDetailsViewModel(CrewTravelRequestDetails entity, INavigationContext context) : this(entity, context, true)
        {
        }

        /// <summary>
        /// Passes false as the base's third argument, where the new-entity overload passes true.
        /// Otherwise both overloads pass the same values. OnInitialised must come after the base
        /// call so that Entity is attached when the status and flags are read.
        /// </summary>
        public CrewTravelRequestDetailsViewModel(CrewTravelRequestDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Fills the planning-status strings and the home-airport flags from the wrapped
            // entity.
            OnInitialised();
        }

        /// <summary>
        /// Creates a fresh entity via the fuller overload with isStartMarkingDirty set to true.
        /// </summary>
        public CrewTravelRequestDetailsViewModel(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Builds a new, empty CrewTravelRequestDetails for the base. On a fresh entity the status
        /// id normally matches nothing, and the crew ids are blank, so both flags come out false.
        /// </summary>
        public CrewTravelRequestDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewTravelRequestDetails(), context, true, isStartMarkingDirty, true)
        {
            // Runs the same initialisation as the existing-entity path, against the newly created
            // entity.
            OnInitialised();
        }

        /// <summary>
        /// Passes nothing to the base and skips OnInitialised. The four view-model-only properties
        /// therefore stay null or false until set directly.
        /// </summary>
        public CrewTravelRequestDetailsViewModel()
        {
        }

        /// <summary>
        /// Derives the four local properties from entity values; the constructors call it once.
        /// Each flag is true only when the crew id is non-blank and the home airport id is null,
        /// empty or whitespace. Example: on-signer crew id "C1" with airport id "  " gives true,
        /// while a null crew id gives false whatever the airport. The flags are assigned through
        /// their setters, so bindings are notified and the entity is not marked dirty.
        /// </summary>
        private void OnInitialised()
        {
            // Runs first, but the two flag lines do not depend on its result, so their relative
            // order does not matter.
            SetPlanningStatus();
            IsOnSignerHomeAirportMissing = string.IsNullOrWhiteSpace(OnSignerHomeAirportId) && !string.IsNullOrWhiteSpace(OnSignerCrewId);
            // Mirrors the on-signer check for the off-signer side, reading only entity values.
            IsOffSignerHomeAirportMissing = string.IsNullOrWhiteSpace(OffSignerHomeAirportId) && !string.IsNullOrWhiteSpace(OffSignerCrewId);
        }
        #endregion
    }
}
