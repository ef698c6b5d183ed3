/*
 * Wraps a single recruitment tracking search result so a view can bind to it, edit it and track
 * unsaved changes. Almost every property forwards to the wrapped Entity: reads fall back to null,
 * false or 0 when there is no entity, and writes change the entity, mark the wrapper dirty only on
 * a real change and raise PropertyChanged. A few read-only properties format entity values for
 * display, and SerialNumber, CrewAttributeDetails and AttributeValuesList live only on the
 * wrapper. LinkServiceCommand opens a service-record navigation that reports back through
 * LinkServiceDetails. GetCrewAttributesCommand loads attribute value details asynchronously into
 * AttributeValuesList, and Cleanup releases that list and the command, which is why the loader
 * checks for null after its await.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using RecruitmentTrackingSearchResponse = EvraTo.Framework.Common.Model.Crew.RecruitmentTrackingSearchResponse;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Binding wrapper over one RecruitmentTrackingSearchResponse. The entity itself is held by
    /// BaseEntityWrapper, and each entity-backed property below reads and writes it through the
    /// inherited Entity member.
    /// </summary>
    public class RecruitmentTrackingSearchResponseViewModel : BaseEntityWrapper<RecruitmentTrackingSearchResponse>
    {
        #region Private Variables

        /// <summary>
        /// Row number kept only on the wrapper and never copied into the entity, so changing it
        /// does not go through AddConditionalIsDirty.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// Display text held only on the wrapper. Nothing in this class fills it; it is just stored
        /// and exposed through CrewAttributeDetails.
        /// </summary>
        private string _crewAttributeDetails;
        /// <summary>
        /// Holds the loaded attribute value rows. Only the constructors that take a navigation
        /// context create it, through OnInitialised, and Cleanup sets it back to null.
        /// </summary>
        private SpecialisedObservableCollection<CrewAttributeValueDetailViewModel> _attributeValuesList;
        /// <summary>
        /// Backing field for LinkServiceCommand. It stays null until the command is first read, and
        /// is then reused on every later read.
        /// </summary>
        private RelayCommand _linkServiceCommand;
        /// <summary>
        /// Backing field for GetCrewAttributesCommand. RaiseCommandChange checks it for null so it
        /// never builds the command just to notify about it, and Cleanup clears it.
        /// </summary>
        private RelayCommand _getCrewAttributesCommand;

        #endregion

        #region Properties

        /// <summary>
        /// All entity-backed properties follow the same pattern. The getter returns null when there
        /// is no entity. The setter does nothing at all when Entity is null, not even raise a
        /// notification.
        /// </summary>
        public string RecruitmentTrackingId
        {
            get
            {
                return Entity?.RecruitmentTrackingId;
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals treats two nulls as equal and compares strings by value, so
                    // setting the same text again is not counted as a change.
                    if (!object.Equals(Entity.RecruitmentTrackingId, value))
                    {
                        Entity.RecruitmentTrackingId = value;
                        // The wrapper is marked dirty only when the stored value really differs.
                        // Writing back an identical value leaves a clean row clean.
                        AddConditionalIsDirty();
                    }

                    // The notification is raised even when the value did not change, so bindings
                    // re-read the property on every assignment while an entity exists.
                    RaisePropertyChanged(() => RecruitmentTrackingId);
                }
            }
        }

        public string CrewId
        {
            get
            {
                return Entity?.CrewId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        public string CrewPCN
        {
            get
            {
                return Entity?.CrewPCN;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewPCN, value))
                    {
                        Entity.CrewPCN = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewPCN);
                }
            }
        }

        public string CrewFirstName
        {
            get
            {
                return Entity?.CrewFirstName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewFirstName, value))
                    {
                        Entity.CrewFirstName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        public string CrewLastName
        {
            get
            {
                return Entity?.CrewLastName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLastName, value))
                    {
                        Entity.CrewLastName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        /// <summary>
        /// Nullable age. object.Equals compares the boxed values, so null to null is no change,
        /// while null to 30 or 30 to 31 marks the wrapper dirty.
        /// </summary>
        public int? CrewAge
        {
            get
            {
                return Entity?.CrewAge;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewAge, value))
                    {
                        Entity.CrewAge = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewAge);
                }
            }
        }

        public string NationalityId
        {
            get
            {
                return Entity?.NationalityId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NationalityId, value))
                    {
                        Entity.NationalityId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NationalityId);
                }
            }
        }

        public string Nationality
        {
            get
            {
                return Entity?.Nationality;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Nationality, value))
                    {
                        Entity.Nationality = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        public string CrewPersonalRankDesc
        {
            get
            {
                return Entity?.CrewPersonalRankDesc;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewPersonalRankDesc, value))
                    {
                        Entity.CrewPersonalRankDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewPersonalRankDesc);
                }
            }
        }

        public string CrewPersonalRankShortCode
        {
            get
            {
                return Entity?.CrewPersonalRankShortCode;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewPersonalRankShortCode, value))
                    {
                        Entity.CrewPersonalRankShortCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewPersonalRankShortCode);
                }
            }
        }

        public string RankCategoryName
        {
            get
            {
                return Entity?.RankCategoryName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankCategoryName, value))
                    {
                        Entity.RankCategoryName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RankCategoryName);
                }
            }
        }

        public string RecruitmentTrackingStatusDesc
        {
            get
            {
                return Entity?.RecruitmentTrackingStatusDesc;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentTrackingStatusDesc, value))
                    {
                        Entity.RecruitmentTrackingStatusDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentTrackingStatusDesc);
                }
            }
        }

        /// <summary>
        /// Stored as given, time of day included. There is no formatted counterpart for this date
        /// in the wrapper.
        /// </summary>
        public DateTime? StatusUpdatedOn
        {
            get
            {
                return Entity?.StatusUpdatedOn;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.StatusUpdatedOn, value))
                    {
                        Entity.StatusUpdatedOn = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => StatusUpdatedOn);
                }
            }
        }

        /// <summary>
        /// Raw hour count. EstimatedHours turns it into display text and shows 0 when it is null.
        /// </summary>
        public int? HoursInStatus
        {
            get
            {
                return Entity?.HoursInStatus;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HoursInStatus, value))
                    {
                        Entity.HoursInStatus = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => HoursInStatus);
                }
            }
        }

        public string RecruitmentCellName
        {
            get
            {
                return Entity?.RecruitmentCellName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentCellName, value))
                    {
                        Entity.RecruitmentCellName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentCellName);
                }
            }
        }

        public string Recruiter
        {
            get
            {
                return Entity?.Recruiter;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Recruiter, value))
                    {
                        Entity.Recruiter = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Recruiter);
                }
            }
        }

        public DateTime? RecruitmentStartDate
        {
            get
            {
                return Entity?.RecruitmentStartDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentStartDate, value))
                    {
                        Entity.RecruitmentStartDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentStartDate);
                }
            }
        }

        public DateTime? RecruitmentEndDate
        {
            get
            {
                return Entity?.RecruitmentEndDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentEndDate, value))
                    {
                        Entity.RecruitmentEndDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentEndDate);
                }
            }
        }

        /// <summary>
        /// Nullable double, compared through object.Equals, so 1.5 replaced by 1.5 is not a change
        /// but any different value, or a null on one side only, is.
        /// </summary>
        public double? VMSExperience
        {
            get
            {
                return Entity?.VMSExperience;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VMSExperience, value))
                    {
                        Entity.VMSExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VMSExperience);
                }
            }
        }

        public int? RecruitmentMemoCount
        {
            get
            {
                return Entity?.RecruitmentMemoCount;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentMemoCount, value))
                    {
                        Entity.RecruitmentMemoCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentMemoCount);
                }
            }
        }

        public string LatestRecruitmentMemoDesc
        {
            get
            {
                return Entity?.LatestRecruitmentMemoDesc;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LatestRecruitmentMemoDesc, value))
                    {
                        Entity.LatestRecruitmentMemoDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LatestRecruitmentMemoDesc);
                }
            }
        }

        public int? TotalElapsedDays
        {
            get
            {
                return Entity?.TotalElapsedDays;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalElapsedDays, value))
                    {
                        Entity.TotalElapsedDays = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => TotalElapsedDays);
                }
            }
        }

        public string CmpCellDesc
        {
            get
            {
                return Entity?.CmpCellDesc;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CmpCellDesc, value))
                    {
                        Entity.CmpCellDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CmpCellDesc);
                }
            }
        }

        public string ClientName
        {
            get
            {
                return Entity?.ClientName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ClientName, value))
                    {
                        Entity.ClientName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ClientName);
                }
            }
        }

        public int? AttachmentCount
        {
            get
            {
                return Entity?.AttachmentCount;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttachmentCount, value))
                    {
                        Entity.AttachmentCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AttachmentCount);
                }
            }
        }

        public string CrewMobilisationCellDesc
        {
            get
            {
                return Entity?.CrewMobilisationCellDesc;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewMobilisationCellDesc, value))
                    {
                        Entity.CrewMobilisationCellDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewMobilisationCellDesc);
                }
            }
        }

        public string CrewMobilisationCellId
        {
            get
            {
                return Entity?.CrewMobilisationCellId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewMobilisationCellId, value))
                    {
                        Entity.CrewMobilisationCellId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewMobilisationCellId);
                }
            }
        }
        public string AvailabilityId
        {
            get
            {
                return Entity?.AvailabilityId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AvailabilityId, value))
                    {
                        Entity.AvailabilityId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AvailabilityId);
                }
            }
        }

        public DateTime? AvailabilityFromDate
        {
            get
            {
                return Entity?.AvailabilityFromDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AvailabilityFromDate, value))
                    {
                        Entity.AvailabilityFromDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AvailabilityFromDate);
                }
            }
        }

        public DateTime? PreferredOnboardDate
        {
            get
            {
                return Entity?.PreferredOnboardDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PreferredOnboardDate, value))
                    {
                        Entity.PreferredOnboardDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PreferredOnboardDate);
                }
            }
        }

        /// <summary>
        /// Non-nullable flag. With no entity the getter reports false rather than null, so a
        /// missing entity reads the same as an entity whose flag is false.
        /// </summary>
        public bool IsEstimated
        {
            get
            {
                return Entity != null ? Entity.IsEstimated : false;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsEstimated, value))
                    {
                        Entity.IsEstimated = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsEstimated);
                }
            }
        }

        public string ContractLength
        {
            get
            {
                return Entity?.ContractLength;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ContractLength, value))
                    {
                        Entity.ContractLength = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ContractLength);
                }
            }
        }

        /// <summary>
        /// ?? false turns a missing entity into false, so bindings always receive a plain bool.
        /// </summary>
        public bool IsRecTrackingStatusActive
        {
            get
            {
                return Entity?.IsRecTrackingStatusActive ?? false;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsRecTrackingStatusActive, value))
                    {
                        Entity.IsRecTrackingStatusActive = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRecTrackingStatusActive);
                }
            }
        }

        /// <summary>
        /// With no entity this reads 0, the same value an entity holding 0 would give, so callers
        /// cannot tell the two apart from this property alone.
        /// </summary>
        public int CrewAvailabilityContractLengthValue
        {
            get
            {
                return Entity?.CrewAvailabilityContractLengthValue ?? 0;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewAvailabilityContractLengthValue, value))
                    {
                        Entity.CrewAvailabilityContractLengthValue = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewAvailabilityContractLengthValue);
                }
            }
        }

        public string CrewAvailabilityContractLengthType
        {
            get
            {
                return Entity?.CrewAvailabilityContractLengthType;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewAvailabilityContractLengthType, value))
                    {
                        Entity.CrewAvailabilityContractLengthType = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewAvailabilityContractLengthType);
                }
            }
        }

        public bool CrewAvailabilityIsAvailable
        {
            get
            {
                return Entity?.CrewAvailabilityIsAvailable ?? false;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewAvailabilityIsAvailable, value))
                    {
                        Entity.CrewAvailabilityIsAvailable = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewAvailabilityIsAvailable);
                }
            }
        }

        public int? RecruitmentTrackingStatusId
        {
            get
            {
                return Entity?.RecruitmentTrackingStatusId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentTrackingStatusId, value))
                    {
                        Entity.RecruitmentTrackingStatusId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentTrackingStatusId);
                }
            }
        }

        public string CrewServiceId
        {
            get
            {
                return Entity?.CrewServiceId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewServiceId, value))
                    {
                        Entity.CrewServiceId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewServiceId);
                }
            }
        }

        public DateTime? LastContactedDate
        {
            get
            {
                return Entity?.LastContactedDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LastContactedDate, value))
                    {
                        Entity.LastContactedDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LastContactedDate);
                }
            }
        }

        /// <summary>
        /// Nullable amount. FormattedExpectedWage pairs it with ExpectedWageCurrency for display
        /// and shows nothing when it is null.
        /// </summary>
        public decimal? ExpectedWage
        {
            get
            {
                return Entity?.ExpectedWage;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ExpectedWage, value))
                    {
                        Entity.ExpectedWage = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ExpectedWage);
                }
            }
        }

        public string ExpectedWageCurrency
        {
            get
            {
                return Entity?.ExpectedWageCurrency;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ExpectedWageCurrency, value))
                    {
                        Entity.ExpectedWageCurrency = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ExpectedWageCurrency);
                }
            }
        }

        public DateTime? LastRecruitmentMemoDate
        {
            get
            {
                return Entity?.LastRecruitmentMemoDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LastRecruitmentMemoDate, value))
                    {
                        Entity.LastRecruitmentMemoDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LastRecruitmentMemoDate);
                }
            }
        }

        /// <summary>
        /// object.Equals on a List compares references. Assigning a new list with the same items
        /// still counts as a change and marks the wrapper dirty. Adding or removing items in the
        /// existing list raises nothing, so callers that do that should call
        /// NotifyCrewAttributeCountChanged.
        /// </summary>
        public List<string> AttributeIDs
        {
            get
            {
                return Entity?.AttributeIDs;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeIDs, value))
                    {
                        Entity.AttributeIDs = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AttributeIDs);
                }
            }
        }

        #endregion

        #region Entity Constructors

        /// <summary>
        /// Wraps an existing entity and starts dirty tracking straight away by passing true to the
        /// full constructor.
        /// </summary>
        public RecruitmentTrackingSearchResponseViewModel(RecruitmentTrackingSearchResponse entity, INavigationContext context)
      : this(entity, context, true)
        {
        }

        /// <summary>
        /// Existing entity: isNew is false and delete confirmation is on. OnInitialised runs after
        /// the base constructor, so the attribute list exists before any command can use it.
        /// </summary>
        public RecruitmentTrackingSearchResponseViewModel(RecruitmentTrackingSearchResponse entity, INavigationContext context, bool isStartMarkingDirty)
          : base(entity, context, isNew: false, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Builds a wrapper around a new, empty entity with dirty tracking turned on.
        /// </summary>
        public RecruitmentTrackingSearchResponseViewModel(INavigationContext context)
          : this(context, true)
        {
        }

        /// <summary>
        /// Creates a blank RecruitmentTrackingSearchResponse and flags it as new. OnInitialised
        /// then creates the attribute list, as in the existing-entity constructor.
        /// </summary>
        public RecruitmentTrackingSearchResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
          : base(new RecruitmentTrackingSearchResponse(), context, isNew: true, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Takes no entity and no context and does not call OnInitialised, so AttributeValuesList
        /// stays null until something assigns it.
        /// </summary>
        public RecruitmentTrackingSearchResponseViewModel() : base()
        {
        }

        #endregion

        /// <summary>
        /// Gives the wrapper an empty attribute collection. It is assigned through the
        /// AttributeValuesList setter, so a change notification is raised.
        /// </summary>
        private void OnInitialised()
        {
            AttributeValuesList = new SpecialisedObservableCollection<CrewAttributeValueDetailViewModel>();
        }
        #region Non EntityProperties
        /// <summary>
        /// Set updates the field and raises PropertyChanged only when the new number differs from
        /// the old one.
        /// </summary>
        public int SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }

        /// <summary>
        /// Built on each read from the first and last name. A null name adds nothing, so "Ann" with
        /// a null surname gives "Ann " and two nulls give a single space. The name setters raise
        /// only their own property names, so bindings to this value do not refresh by themselves
        /// when a name changes.
        /// </summary>
        public string CrewFullName
        {
            get
            {
                return CrewFirstName + " " + CrewLastName;
            }
        }

        /// <summary>
        /// An empty string when there is no start date. Otherwise .Date drops the time of day
        /// before the value is formatted with the application date format.
        /// </summary>
        public string FormattedRecStartDate
        {
            get
            {
                if (!RecruitmentStartDate.HasValue)
                {
                    return string.Empty;
                }
                return RecruitmentStartDate.Value.Date.ToString(Constants.ApplicationDateFormat);
            }
        }

        /// <summary>
        /// N2 gives two decimals with the current culture's group separator. For example, currency
        /// "EUR" and 1234.5 give "EUR 1,234.50" under an English culture. A null currency with a
        /// value leaves a leading space, and a null wage gives an empty string.
        /// </summary>
        public string FormattedExpectedWage
        {
            get
            {
                return ExpectedWage.HasValue ? ExpectedWageCurrency + " " + string.Format("{0:N2}", ExpectedWage) : string.Empty;
            }
        }

        /// <summary>
        /// A status id of 11 always shows "N/A", whatever the hours are. Any other status shows the
        /// hours, with null shown as "0": 36 hours gives "36".
        /// </summary>
        public string EstimatedHours
        {
            get
            {
                return RecruitmentTrackingStatusId == 11 ? "N/A" : HoursInStatus.GetValueOrDefault(0).ToString();
            }
        }

        /// <summary>
        /// Set raises a notification only when the text actually changes. The value never reaches
        /// the entity.
        /// </summary>
        public string CrewAttributeDetails
        {
            get
            {
                return _crewAttributeDetails;
            }
            set
            {
                Set(() => CrewAttributeDetails, ref _crewAttributeDetails, value);
            }
        }

        /// <summary>
        /// Null both when the list is missing and when it is empty, never 0. Three ids give 3.
        /// Because this reads AttributeIDs live, NotifyCrewAttributeCountChanged is the way to
        /// refresh bindings after the list changes.
        /// </summary>
        public int? CrewAttributeCount
        {
            get
            {
                return Entity?.AttributeIDs != null && Entity.AttributeIDs.Any() ? Entity.AttributeIDs.Count() : (int?)null;
            }
        }
        #endregion

        #region Collections

        /// <summary>
        /// Replaced wholesale only by OnInitialised and Cleanup. GetCrewAttributes clears and
        /// refills the same instance rather than assigning a new one.
        /// </summary>
        public SpecialisedObservableCollection<CrewAttributeValueDetailViewModel> AttributeValuesList
        {
            get
            {
                return _attributeValuesList;
            }
            set
            {
                Set(() => AttributeValuesList, ref _attributeValuesList, value);
            }
        }
        #endregion

        /// <summary>
        /// Shows the date only: .Date removes the time before formatting, and an empty string is
        /// used when there is no date.
        /// </summary>
        public string FormattedLastContactedDate
        {
            get
            {
                return LastContactedDate.HasValue ? LastContactedDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty;
            }
        }

        /// <summary>
        /// Unlike the other formatted dates this keeps the time, using the long date-time format,
        /// and again gives an empty string when there is no date.
        /// </summary>
        public string FormattedLastMemoDate
        {
            get
            {
                return LastRecruitmentMemoDate.HasValue ? LastRecruitmentMemoDate.Value.ToString(Constants.ApplicationLongDateTimeFormat) : string.Empty;
            }
        }

        /// <summary>
        /// Created once, on first read. Whether it can run depends on CrewId. Nothing in this class
        /// raises CanExecuteChanged for this command, so a later CrewId change is not pushed to the
        /// UI here.
        /// </summary>
        public RelayCommand LinkServiceCommand
        {
            get
            {
                return _linkServiceCommand ?? (_linkServiceCommand = new RelayCommand(LinkService, CanLinkService));
            }
        }

        /// <summary>
        /// Created once, on first read. Its enabled state comes from CanGetCrewAttributes, and
        /// RaiseCommandChange refreshes it when it is asked to.
        /// </summary>
        public RelayCommand GetCrewAttributesCommand
        {
            get
            {
                return _getCrewAttributesCommand ?? (_getCrewAttributesCommand = new RelayCommand(GetCrewAttributes, CanGetCrewAttributes));
            }
        }

        /// <summary>
        /// The same test CrewAttributeCount uses: there must be at least one attribute id to
        /// request.
        /// </summary>
        private bool CanGetCrewAttributes()
        {
            return Entity?.AttributeIDs != null && Entity.AttributeIDs.Any();
        }

        /// <summary>
        /// A null, empty or whitespace-only CrewId disables linking.
        /// </summary>
        private bool CanLinkService()
        {
            return !string.IsNullOrWhiteSpace(CrewId);
        }

        /// <summary>
        /// The guard is checked again because Execute can be called without the UI having checked
        /// CanExecute first.
        /// </summary>
        private void LinkService()
        {
            if (CanLinkService())
            {
                // Opens the overlap service record navigation for this crew, passing today's date
                // without a time and LinkServiceDetails as the callback that receives the selected
                // record.
                VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, CrewId, false, LinkServiceDetails, DateTime.Now.Date);
            }
        }

        /// <summary>
        /// Refreshes both the count binding and the get-attributes command together. This is the
        /// hook for callers that change AttributeIDs in place.
        /// </summary>
        public void NotifyCrewAttributeCountChanged()
        {
            RaisePropertyChanged(() => CrewAttributeCount);
            RaiseCommandChange();
        }

        /// <summary>
        /// Only touches the command if it has already been created. A command built later evaluates
        /// CanGetCrewAttributes when it is first used.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_getCrewAttributesCommand != null)
            {
                _getCrewAttributesCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Callback from the service record navigation. Only a CrewServiceHistory changes this
        /// wrapper; an argument of any other type leaves it as it was.
        /// </summary>
        public void LinkServiceDetails(object serviceDetails)
        {
            var serviceHistory = serviceDetails as CrewServiceHistory;
            if (serviceHistory != null)
            {
                // Goes through the property setter, so a different rank description marks the row
                // dirty and raises a notification.
                CrewPersonalRankDesc = serviceHistory.RankDescription;
            }

            var planningDetails = serviceDetails as CrewPlanningPreview;
            if (planningDetails != null)
            {
            }

            if (serviceHistory != null || planningDetails != null)
            {
            }
        }

        /// <summary>
        /// Loads attribute value details for this crew into AttributeValuesList. As an async void
        /// command handler, only a cancellation is caught here; any other exception from the call
        /// is not handled in this method.
        /// </summary>
        private async void GetCrewAttributes()
        {
            // Clears earlier results first, so running the command again does not append duplicate
            // rows.
            if (AttributeValuesList != null && AttributeValuesList.Any())
            {
                AttributeValuesList.Reset();
            }

            // Stays null when the call is cancelled, and the null check below then skips adding
            // rows.
            List<CrewAttributeValueDetail> data = null;

            // Busy marker set before the request and paired with RemoveIsBusy in the finally
            // block, so it is cleared on success, on cancellation and on any other exception.
            AttributeValuesList.AddIsBusy();

            try
            {
                // The request sends this wrapper's CrewId and the entity's own attribute id list.
                // The token comes from the base class, which lets the base cancel the pending
                // call.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeValueDetails(new GetCrewAttributeRequest
                {
                    CrewId = CrewId,
                    IsShowInContract = false,
                    AttributeIds = this.Entity.AttributeIDs
                }
                  , CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //skip all processing
            }
            finally
            {
                // ?. because Cleanup may set the list to null while the request is still running.
                AttributeValuesList?.RemoveIsBusy();
            }

            // Checked again after the await for the same reason, and also to skip an empty result.
            if (data != null && data.Any() && AttributeValuesList != null)
            {
                //AttributeValueList does not locally contain the data that we are loading. 
                //Therefore, in this case, we skip through the 'IsDirty' checking on each binded attribute value.
                AttributeValuesList.AddRange(data.Select(x => new CrewAttributeValueDetailViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Drops the cached command, cleans up and detaches the attribute list, then lets the base
        /// clean up. A pending GetCrewAttributes that finishes afterwards finds a null list and
        /// adds nothing.
        /// </summary>
        public override void Cleanup()
        {
            _getCrewAttributesCommand = null;
            if (AttributeValuesList != null)
            {
                AttributeValuesList.Cleanup();
                AttributeValuesList = null;
            }
            // Runs last, after this wrapper's own members have been released.
            base.Cleanup();
        }
    }
}
