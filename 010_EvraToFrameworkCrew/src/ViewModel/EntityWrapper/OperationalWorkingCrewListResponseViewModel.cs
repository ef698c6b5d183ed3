/*
 * Wraps one crew-list response entity as a bindable row view model. Each wrapped property reads
 * from and writes to the entity, marks the row dirty on change and raises a change notification.
 * The entity constructors then call OnInitialised once to build display-only values: full name,
 * lock visibility, days until the end date with its colour, and the employment icon. Two lazily
 * created relay commands load availability and planning details through the data service into
 * child view models that this row owns. Choosing a colour code raises UpdateCrewColorCodeRequested
 * unless SkipSaveCrewColorCodeInJson is set, and Cleanup tears all of this down.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EmploymentType = EvraTo.DataServices.Shared.Enumerations.Crew.CrewEmploymentType;
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// The base class is closed over the response entity type and exposes Entity,
    /// NavigationContext, the dirty tracking and the cancellation token helpers used below.
    /// </summary>
    public class OperationalWorkingCrewListResponseViewModel : BaseEntityWrapper<OperationalWorkingCrewListResponse>
    {
        /// <summary>
        /// Raised with this row only from the SelectedStandardColorCodeDetails setter, and only
        /// when the selection really changes and SkipSaveCrewColorCodeInJson is false. Cleanup
        /// removes every handler.
        /// </summary>
        public Action<OperationalWorkingCrewListResponseViewModel> UpdateCrewColorCodeRequested;

        #region Wrapper Entity

        /// <summary>
        /// Every wrapped property in this region follows the same pattern. The getter yields null
        /// when there is no entity. The setter writes through to the entity and calls
        /// AddConditionalIsDirty only when the value differs. It raises PropertyChanged even when
        /// the value is unchanged.
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                // With no entity the write is dropped and no notification is raised, so bindings
                // keep showing null.
                if (Entity == null) return;
                // The static object.Equals compares boxed values, so two nulls count as equal and
                // a repeated equal value does not mark the row dirty.
                if (!Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    AddConditionalIsDirty();
                }
                // Raised outside the change check, so re-assigning the same value still refreshes
                // bindings.
                RaisePropertyChanged(() => ClientName);
            }
        }

        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewId);
            }
        }

        public bool? CrewReadyForPromotion
        {
            get { return Entity?.CrewReadyForPromotion; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewReadyForPromotion, value))
                {
                    Entity.CrewReadyForPromotion = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewReadyForPromotion);
            }
        }

        public string CrewPid
        {
            get { return Entity?.CrewPid; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewPid, value))
                {
                    Entity.CrewPid = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewPid);
            }
        }

        /// <summary>
        /// CrewFullName is derived from this value only in OnInitialised. Changing the surname
        /// later does not update CrewFullName.
        /// </summary>
        public string CrewSurname
        {
            get { return Entity?.CrewSurname; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewSurname, value))
                {
                    Entity.CrewSurname = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewSurname);
            }
        }

        /// <summary>
        /// Like CrewSurname, this feeds CrewFullName only once, at construction.
        /// </summary>
        public string CrewForeName
        {
            get { return Entity?.CrewForeName; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewForeName);
            }
        }

        public string RnkDescription
        {
            get { return Entity?.RnkDescription; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.RnkDescription, value))
                {
                    Entity.RnkDescription = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => RnkDescription);
            }
        }

        public string RnkShortCode
        {
            get { return Entity?.RnkShortCode; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.RnkShortCode, value))
                {
                    Entity.RnkShortCode = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => RnkShortCode);
            }
        }

        public string NatId
        {
            get { return Entity?.NatId; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.NatId, value))
                {
                    Entity.NatId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => NatId);
            }
        }

        public string MobilisationCellDesc
        {
            get { return Entity?.MobilisationCellDesc; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.MobilisationCellDesc, value))
                {
                    Entity.MobilisationCellDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => MobilisationCellDesc);
            }
        }

        public string PlanningCellDesc
        {
            get { return Entity?.PlanningCellDesc; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.PlanningCellDesc, value))
                {
                    Entity.PlanningCellDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlanningCellDesc);
            }
        }

        public string CMPCellDesc
        {
            get { return Entity?.CMPCellDesc; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CMPCellDesc, value))
                {
                    Entity.CMPCellDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CMPCellDesc);
            }
        }

        public string CrewStatus
        {
            get { return Entity?.CrewStatus; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewStatus, value))
                {
                    Entity.CrewStatus = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewStatus);
            }
        }

        public string CurrentVesselName
        {
            get { return Entity?.CurrentVesselName; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CurrentVesselName, value))
                {
                    Entity.CurrentVesselName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CurrentVesselName);
            }
        }

        public DateTime? SetStartDate
        {
            get { return Entity?.SetStartDate; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.SetStartDate, value))
                {
                    Entity.SetStartDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => SetStartDate);
            }
        }

        /// <summary>
        /// OnInitialised reads this once to compute the day count and its colour. Changing the end
        /// date later does not recompute NumberOfDaysFromEndDate, CrewEndDateToCurrentDateDays or
        /// DaysForegroundColor.
        /// </summary>
        public DateTime? SetEndDate
        {
            get { return Entity?.SetEndDate; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.SetEndDate, value))
                {
                    Entity.SetEndDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => SetEndDate);
            }
        }

        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CompanyName);
            }
        }

        /// <summary>
        /// A string, not an enum. OnInitialised compares it against the key values of the
        /// employment type enum to pick the icon.
        /// </summary>
        public string CrewEmploymentType
        {
            get { return Entity?.CrewEmploymentType; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewEmploymentType, value))
                {
                    Entity.CrewEmploymentType = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewEmploymentType);
            }
        }

        public string CrewEmploymentEntity
        {
            get { return Entity?.CrewEmploymentEntity; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewEmploymentEntity, value))
                {
                    Entity.CrewEmploymentEntity = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewEmploymentEntity);
            }
        }

        public string CrewAvlId
        {
            get { return Entity?.CrewAvlId; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewAvlId, value))
                {
                    Entity.CrewAvlId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewAvlId);
            }
        }

        public DateTime? CrewAvlFrom
        {
            get { return Entity?.CrewAvlFrom; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewAvlFrom, value))
                {
                    Entity.CrewAvlFrom = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewAvlFrom);
            }
        }

        public DateTime? CrewPreferredOnBoardDate
        {
            get { return Entity?.CrewPreferredOnBoardDate; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewPreferredOnBoardDate, value))
                {
                    Entity.CrewPreferredOnBoardDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewPreferredOnBoardDate);
            }
        }

        public bool? CrewIsEstimated
        {
            get { return Entity?.CrewIsEstimated; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewIsEstimated, value))
                {
                    Entity.CrewIsEstimated = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewIsEstimated);
            }
        }

        public int? PlanningRestrictedStatusId
        {
            get { return Entity?.PlanningRestrictedStatusId; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.PlanningRestrictedStatusId, value))
                {
                    Entity.PlanningRestrictedStatusId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlanningRestrictedStatusId);
            }
        }

        public string LastVesselName
        {
            get { return Entity?.LastVesselName; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.LastVesselName, value))
                {
                    Entity.LastVesselName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => LastVesselName);
            }
        }

        public DateTime? LastContactedDate
        {
            get { return Entity?.LastContactedDate; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.LastContactedDate, value))
                {
                    Entity.LastContactedDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => LastContactedDate);
            }
        }

        public int? NumberOfPlannedRecords
        {
            get { return Entity?.NumberOfPlannedRecords; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.NumberOfPlannedRecords, value))
                {
                    Entity.NumberOfPlannedRecords = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => NumberOfPlannedRecords);
            }
        }

        public DateTime? PlannedStartDate
        {
            get { return Entity?.PlannedStartDate; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.PlannedStartDate, value))
                {
                    Entity.PlannedStartDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlannedStartDate);
            }
        }

        public string PlannedVesselName
        {
            get { return Entity?.PlannedVesselName; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.PlannedVesselName, value))
                {
                    Entity.PlannedVesselName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlannedVesselName);
            }
        }

        public string RecruitmentCellDesc
        {
            get { return Entity?.RecruitmentCellDesc; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.RecruitmentCellDesc, value))
                {
                    Entity.RecruitmentCellDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => RecruitmentCellDesc);
            }
        }

        public string CrewRecruiter
        {
            get { return Entity?.CrewRecruiter; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewRecruiter, value))
                {
                    Entity.CrewRecruiter = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewRecruiter);
            }
        }

        public string CrewSupplyOfficeDescription
        {
            get { return Entity?.CrewSupplyOfficeDescription; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CrewSupplyOfficeDescription, value))
                {
                    Entity.CrewSupplyOfficeDescription = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewSupplyOfficeDescription);
            }
        }

        public string EmployeeId
        {
            get { return Entity?.EmployeeId; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.EmployeeId, value))
                {
                    Entity.EmployeeId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => EmployeeId);
            }
        }

        public int? MemoCount
        {
            get { return Entity?.MemoCount; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.MemoCount, value))
                {
                    Entity.MemoCount = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => MemoCount);
            }
        }

        public string LastMemoDesc
        {
            get { return Entity?.LastMemoDesc; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.LastMemoDesc, value))
                {
                    Entity.LastMemoDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => LastMemoDesc);
            }
        }

        /// <summary>
        /// Together with IsCrewTPA, this decides IsCrewLockVisible in OnInitialised. A null value
        /// there is treated the same as false.
        /// </summary>
        public bool? IsUserTPA
        {
            get { return Entity?.IsUserTPA; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsUserTPA);
            }
        }

        public bool? IsCrewTPA
        {
            get { return Entity?.IsCrewTPA; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.IsCrewTPA, value))
                {
                    Entity.IsCrewTPA = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsCrewTPA);
            }
        }

        public decimal? LastVesselDWT
        {
            get { return Entity?.LastVesselDWT; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.LastVesselDWT, value))
                {
                    Entity.LastVesselDWT = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => LastVesselDWT);
            }
        }

        public decimal? LastVesselContractWageTotal
        {
            get { return Entity?.LastVesselContractWageTotal; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.LastVesselContractWageTotal, value))
                {
                    Entity.LastVesselContractWageTotal = value;
                    AddConditionalIsDirty();
                }

                // Same pattern as the other wrapped properties: notification is raised whether or
                // not the value changed.
                RaisePropertyChanged(() => LastVesselContractWageTotal);
            }
        }

        public string LastVesselContractWageCurrency
        {
            get { return Entity?.LastVesselContractWageCurrency; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.LastVesselContractWageCurrency, value))
                {
                    Entity.LastVesselContractWageCurrency = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => LastVesselContractWageCurrency);
            }
        }

        public bool? IsLastVesselContractPermanent
        {
            get { return Entity?.IsLastVesselContractPermanent; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.IsLastVesselContractPermanent, value))
                {
                    Entity.IsLastVesselContractPermanent = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsLastVesselContractPermanent);
            }
        }

        public string CurrentVesselId
        {
            get { return Entity?.CurrentVesselId; }
            set
            {
                if (Entity == null) return;
                if (!Equals(Entity.CurrentVesselId, value))
                {
                    Entity.CurrentVesselId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CurrentVesselId);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Convenience overload that always starts with isStartMarkingDirty set to true.
        /// </summary>
        public OperationalWorkingCrewListResponseViewModel(OperationalWorkingCrewListResponse entity, INavigationContext context) : this(entity, context, true)
        {

        }

        /// <summary>
        /// Starts as true. Both constructors that call OnInitialised overwrite it; the
        /// parameterless constructor leaves it true.
        /// </summary>
        bool _isCrewLockVisible = true;
        /// <summary>
        /// Wraps an existing entity. It differs from the new-entity constructor below only in the
        /// entity it supplies and in passing false rather than true as the third base argument.
        /// </summary>
        public OperationalWorkingCrewListResponseViewModel(OperationalWorkingCrewListResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Convenience overload for a blank row, again with isStartMarkingDirty true.
        /// </summary>
        public OperationalWorkingCrewListResponseViewModel(INavigationContext context) :this (context,true)
        {

        }

        /// <summary>
        /// Supplies a freshly created empty entity. OnInitialised therefore sees all nulls: full
        /// name becomes "", the lock is hidden, the day string stays null, and the colour becomes
        /// Blue with NumberOfDaysFromEndDate 0. No employment icon is set.
        /// </summary>
        public OperationalWorkingCrewListResponseViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new OperationalWorkingCrewListResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Does not call OnInitialised, so every derived display property keeps its default and
        /// IsCrewLockVisible stays true.
        /// </summary>
        public OperationalWorkingCrewListResponseViewModel()
        { 
        }

        /// <summary>
        /// Computes the display-only values from the wrapped entity. It runs once per entity
        /// constructor and is not re-run when wrapped properties change later.
        /// </summary>
        private void OnInitialised()
        {
            // A blank or whitespace surname is dropped together with its separator. For example,
            // "Smith" and "John" give "Smith, John", while a null surname with "John" gives
            // "John". A null forename simply concatenates as nothing, so "Smith" alone gives
            // "Smith, ".
            CrewFullName = (string.IsNullOrWhiteSpace(CrewSurname) ? string.Empty : CrewSurname + ", ") + CrewForeName;

            // The lock shows only when the user is TPA and the crew is not. IsCrewTPA may be false
            // or null for that case. Any other combination, including a null IsUserTPA, hides it.
            if (IsUserTPA == true)
            {
                if (IsCrewTPA == true)
                {
                    IsCrewLockVisible = false;
                }
                else
                {
                    IsCrewLockVisible = true;
                }
            }
            else
            {
                IsCrewLockVisible = false;
            }

            // The HasValue test repeats the null test. Subtracting the two .Date values ignores
            // the time of day and uses local time. For example, an end date of the 10th seen on
            // the 7th gives "3", and seen on the 12th gives "-2". With no end date the string
            // keeps its previous value, which is null on a new row.
            if (SetEndDate != null && SetEndDate.HasValue == true)
            {
                CrewEndDateToCurrentDateDays = (SetEndDate.Value.Date - DateTime.Now.Date).Days.ToString();
            }

            // Stays 0 when TryParse fails, which is what a null day string produces.
            int daysValue = 0;
            // Only a negative day count, meaning the end date is already past, turns the colour
            // Red. Zero, positive and missing values all get Blue.
            if (int.TryParse(CrewEndDateToCurrentDateDays, out daysValue) == true && daysValue < 0)
            {
                DaysForegroundColor = KPI.Red;
            }
            else
            {
                DaysForegroundColor = KPI.Blue;
            }
            // Both "end date is today" and "no end date" store 0 here; only the string form tells
            // them apart.
            NumberOfDaysFromEndDate = daysValue;


            // Only the permanent, contract and casual types set an icon, and all three use Red.
            // Any other value, including null, leaves EmployementIcon and its description null and
            // EmploymentIconColor at its default.
            if (CrewEmploymentType == EnumsHelper.GetKeyValue(EmploymentType.Permanent))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Permanent);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Permanent);
                EmploymentIconColor = KPI.Red;
            }
            else if (CrewEmploymentType == EnumsHelper.GetKeyValue(EmploymentType.Contract))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Contract);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Contract);
                EmploymentIconColor = KPI.Red;
            }
            else if (CrewEmploymentType == EnumsHelper.GetKeyValue(EmploymentType.Casual))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Casual);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Casual);
                EmploymentIconColor = KPI.Red;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// When true, assigning SelectedStandardColorCodeDetails updates the selection without
        /// raising UpdateCrewColorCodeRequested. Nothing in this class sets it.
        /// </summary>
        public bool SkipSaveCrewColorCodeInJson { get; set; }

        private int _serialNumber;

        /// <summary>
        /// Set raises PropertyChanged only when the value differs. This class never assigns the
        /// serial number itself.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }

        /// <summary>
        /// The backing field is declared beside the constructors with a true initial value.
        /// OnInitialised is the only writer within this class.
        /// </summary>
        public bool IsCrewLockVisible
        {
            get { return _isCrewLockVisible; }
            set
            {
                Set(() => IsCrewLockVisible, ref _isCrewLockVisible, value);
            }
        }

        private int _numberOfDaysFromEndDate;

        /// <summary>
        /// Numeric form of the day count, 0 when there is no end date. It is kept alongside the
        /// string form below.
        /// </summary>
        public int NumberOfDaysFromEndDate
        {
            get { return _numberOfDaysFromEndDate; }
            set
            {
                Set(() => NumberOfDaysFromEndDate, ref _numberOfDaysFromEndDate, value);
            }
        }

        private string _crewEndDateToCurrentDateDays;

        /// <summary>
        /// Text form of the day count. It stays null when there is no end date, which is how
        /// OnInitialised tells that case apart when picking the colour.
        /// </summary>
        public string CrewEndDateToCurrentDateDays
        {
            get { return _crewEndDateToCurrentDateDays; }
            set
            {
                Set(() => CrewEndDateToCurrentDateDays, ref _crewEndDateToCurrentDateDays, value);
            }
        }

        private KPI _daysForegroundColor;

        public KPI DaysForegroundColor
        {
            get { return _daysForegroundColor; }
            set
            {
                Set(() => DaysForegroundColor, ref _daysForegroundColor, value);
            }
        }

        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;

        /// <summary>
        /// Owned by this row. GetAvailabilityDetails and Cleanup call Cleanup on the current
        /// instance before dropping it.
        /// </summary>
        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
        {
            get { return _crewAvailabilityData; }
            set
            {
                Set(() => CrewAvailabilityData, ref _crewAvailabilityData, value);
            }
        }

        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;

        /// <summary>
        /// Replaced wholesale by GetPlanningStatus rather than filled in place. Cleanup clears and
        /// drops it.
        /// </summary>
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList
        {
            get { return _crewPlanningPreviewList; }
            set
            {
                Set(() => CrewPlanningPreviewList, ref _crewPlanningPreviewList, value);
            }
        }

        private string _employementIcon;

        public string EmployementIcon
        {
            get { return _employementIcon; }
            set
            {
                Set(() => EmployementIcon, ref _employementIcon, value);
            }
        }

        private string _employementIconDescription;

        public string EmployementIconDescription
        {
            get { return _employementIconDescription; }
            set
            {
                Set(() => EmployementIconDescription, ref _employementIconDescription, value);
            }
        }

        private KPI _employmentIconColor;

        public KPI EmploymentIconColor
        {
            get { return _employmentIconColor; }
            set
            {
                Set(() => EmploymentIconColor, ref _employmentIconColor, value);
            }
        }

        private UserMappedOWLColorCodeDetailsResponse _selectedStandardColorCodeDetails;

        /// <summary>
        /// The event fires only when Set reports an actual change, so assigning the same reference
        /// again does nothing.
        /// </summary>
        public UserMappedOWLColorCodeDetailsResponse SelectedStandardColorCodeDetails
        {
            get { return _selectedStandardColorCodeDetails; }
            set
            {
                if (Set(() => SelectedStandardColorCodeDetails, ref _selectedStandardColorCodeDetails, value) == true)
                {
                    // Both conditions are required. With no subscribers, or with the skip flag
                    // set, the new selection is stored silently.
                    if (UpdateCrewColorCodeRequested != null && this.SkipSaveCrewColorCodeInJson == false)
                    {
                        UpdateCrewColorCodeRequested(this);
                    }
                }
            }
        }

        private string _crewFullName;

        /// <summary>
        /// Set once by OnInitialised from the surname and forename, using the "Surname, Forename"
        /// format traced there.
        /// </summary>
        public string CrewFullName
        {
            get { return _crewFullName; }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        #endregion

        #region Command

        private RelayCommand<string> _getCrewAvailabilityDetailsCommand;

        /// <summary>
        /// Created on first access and cached. The string parameter is passed straight to
        /// GetAvailabilityDetails as the crew id. Cleanup drops the cache, so a later access builds
        /// a new command.
        /// </summary>
        public RelayCommand<string> GetCrewAvailabilityDetailsCommand
        {
            get
            {
                return _getCrewAvailabilityDetailsCommand
                       ?? (_getCrewAvailabilityDetailsCommand = new RelayCommand<string>(GetAvailabilityDetails));
            }
        }

        private RelayCommand<string> _getPlanningStatusCommand;

        /// <summary>
        /// Lazily cached like the availability command. It forwards its string parameter as the
        /// crew id to GetPlanningStatus.
        /// </summary>
        public RelayCommand<string> GetPlanningStatusCommand
        {
            get
            {
                return _getPlanningStatusCommand
                       ?? (_getPlanningStatusCommand = new RelayCommand<string>(GetPlanningStatus));
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Replaces any previous availability view model with an empty placeholder straight away,
        /// so the view always has an object to bind to. With a null or empty crew id the
        /// placeholder is the final result. Otherwise the placeholder shows busy while the data
        /// service call runs.
        /// </summary>
        private async void GetAvailabilityDetails(string crewId)
        {
            if (CrewAvailabilityData != null)
            {
                // The old child is cleaned up before being dropped, so each replacement releases
                // the previous instance.
                CrewAvailabilityData.Cleanup();
                CrewAvailabilityData = null;
            }

            CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(this.NavigationContext);

            if (!string.IsNullOrEmpty(crewId))
            {
                CrewAvailabilityData.AddIsBusy();
                // Stays null when the call is cancelled or returns nothing. In either case the
                // empty placeholder remains.
                Contracts.DtoClasses.CrewAvailabilityNotificationMain availabilityData = null;

                try
                {

                    // Reuses the base class's current cancellation token rather than creating a
                    // new one as GetPlanningStatus does.
                    availabilityData = await VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(crewId, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // The null-conditional is needed because Cleanup may set CrewAvailabilityData
                    // to null while the call is being awaited.
                    CrewAvailabilityData?.RemoveIsBusy();
                }

                // On success the placeholder is swapped for a view model built from the result,
                // with false as its third argument. The placeholder is not cleaned up here.
                if (availabilityData != null)
                {
                    CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(availabilityData, this.NavigationContext, false);
                }


            }
        }

        /// <summary>
        /// Fetches the crew's planning records into a new collection. It first swaps in a fresh
        /// cancellation token through the base helpers and passes that token to the call.
        /// Cancellation is swallowed and handled like an empty result.
        /// </summary>
        private async void GetPlanningStatus(string crewId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // A new empty collection is published before the call, so the busy indicator shows on
            // an empty list rather than on stale rows.
            CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();

            List<CrewPlanningPreview> data = null;

            CrewPlanningPreviewList.AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Cleanup may null the backing field while the call is awaited, so the busy flag
                // is only cleared when a collection is still present.
                if (CrewPlanningPreviewList != null)
                {
                    CrewPlanningPreviewList.RemoveIsBusy();
                }
            }

            // Only a non-empty result replaces the collection. Each record is wrapped in a preview
            // view model with false as its third argument.
            if (data != null && data.Any() == true)
            {
                CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(data.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false)).ToList());
            }
            else
            {
                // Reached on null, empty or cancelled results. It resets the empty collection
                // created before the call, if Cleanup has not removed it.
                CrewPlanningPreviewList?.Reset();
            }
        }

        /// <summary>
        /// Releases owned children and subscriptions before the base cleanup. The availability
        /// child gets its own Cleanup. The planning list is cleared and its field nulled directly,
        /// which raises no property notification.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewAvailabilityData != null)
            {
                CrewAvailabilityData.Cleanup();
                CrewAvailabilityData = null;
            }

            if (_crewPlanningPreviewList != null)
            {
                _crewPlanningPreviewList.Clear();
                _crewPlanningPreviewList = null;
            }

            // Handlers are removed before SelectedStandardColorCodeDetails is nulled below.
            // Otherwise that assignment could raise UpdateCrewColorCodeRequested during teardown.
            if (UpdateCrewColorCodeRequested != null)
            {
                // GetInvocationList returns a snapshot array, so removing handlers from the
                // delegate while looping over it is fine. The field is then set to null anyway.
                foreach (var eventItem in UpdateCrewColorCodeRequested.GetInvocationList())
                {
                    UpdateCrewColorCodeRequested -= (Action<OperationalWorkingCrewListResponseViewModel>)eventItem;
                }
                UpdateCrewColorCodeRequested = null;
            }

            if (SelectedStandardColorCodeDetails != null)
            {
                // Goes through the setter, so bindings are notified. With the handlers already
                // gone, no colour code update is requested.
                SelectedStandardColorCodeDetails = null;
            }

            // Dropping the cached commands releases their references to this row's methods.
            // Reading the command properties afterwards would create new ones.
            _getPlanningStatusCommand = null;
            _getCrewAvailabilityDetailsCommand = null;

            // The base cleanup runs last, after this row's own children and handlers are released.
            base.Cleanup();
        }

        #endregion
    }
}
