/*
 * Holds the bindable state behind a crew member's personal general tab: lookup lists for the
 * dropdowns, the loaded CrewPersonalDetails record, and selections for date of birth, nationality,
 * currency, rank, seniority and loyalty details. Most setters go through Set and act only when it
 * reports a change. Their hooks copy the chosen value into CrewPersonalDetails, call AddIsDirty
 * and RaiseCommandChanges, or recompute derived values such as the age and the rank seniority
 * years. Private flags kept here, such as _isRefresh, control whether a selection is written back
 * into the record.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VLoyalty;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Mvvm;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        private bool _isApplyingSelectAll;
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private User _user;
        private bool _isInitialLoad;
        private bool _skipOnCoreCertificateSelectedChanged;
        private bool _fetchAirportDetailsAfterSave;
        private bool _fetchRestrictedMappingsAfterSave;
        /// <summary>
        /// While this is true, a NationalityId change updates the selection but leaves
        /// CrwOriginCountry on CrewPersonalDetails as it is.
        /// </summary>
        private bool _isRefresh;       

        /// <summary>
        /// Backed by _canUseNewCoreCertificateCheck, declared further down; Set raises the change
        /// notification so bindings on this flag update.
        /// </summary>
        public bool CanUseNewCoreCertificateCheck { get => _canUseNewCoreCertificateCheck; set => Set(() => CanUseNewCoreCertificateCheck, ref _canUseNewCoreCertificateCheck, value); }

       
        
        /// <summary>
        /// True only when the current rank's CcaId is non-blank and matches the AttributeName of at
        /// least one entry in _restrictCMPRankCategories. A null CrewPersonalDetails or CrewRank, a
        /// whitespace id, or a null or empty category list all give false. For example, a CcaId of
        /// "A" with one category whose AttributeName is "A" gives true; with a category named "B"
        /// only, it gives false.
        /// </summary>
        private bool IsCrewRankCategoryRestricted
        {
            get
            {
                var rankCategoryId = CrewPersonalDetails?.CrewRank?.CcaId;

                var isRestricted = !string.IsNullOrWhiteSpace(rankCategoryId)
                    && _restrictCMPRankCategories != null
                    && _restrictCMPRankCategories.Any()
                    && _restrictCMPRankCategories.Any(x => x.AttributeName == rankCategoryId);

                return isRestricted;
            }
        }


        private bool _shouldAddValidationRule;
        private string _previousRank;
        private string _previousRankDesc;
        private CrewActivePromotionResponse _activePromotionRecord;
        private string _oldRecruiterCell;
        private int? _defaultRecruitmentStatus;
        private string _employmentTypeOnLoad;
        private string _employmentEntityOnLoad;
        private CrewServiceOnBoardViewModel _crewServiceDetail;
        //Restricted Specific
        private List<CrewScreenFieldColumnDetail> _crewFieldColumnList;
        /// <summary>
        /// Rank categories read by IsCrewRankCategoryRestricted; while this is null, no rank counts
        /// as restricted.
        /// </summary>
        private List<TableAttribute> _restrictCMPRankCategories;
        private List<CrewCoreCertificateMappingResponse> _localMappedTemplateList;
        private bool _canUseNewCoreCertificateCheck;

        /// <summary>
        /// Expression-bodied, so every read returns the same fixed message and no change is ever
        /// raised for it.
        /// </summary>
        public string ExternalSourceRecord => "This data comes from an external source and cannot be changed.";
        private bool _isAddToRecruitmentTracking;
        public bool IsAddToRecruitmentTracking
        {
            get => _isAddToRecruitmentTracking;
            set
            {
                // The side effects run only when the flag really changes and a record is loaded;
                // with no CrewPersonalDetails the flag is stored but the tab is not marked dirty.
                if (Set(() => IsAddToRecruitmentTracking, ref _isAddToRecruitmentTracking, value) && CrewPersonalDetails != null)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    // The && is evaluated before the ?:, so a status is assigned only when a
                    // default exists and the flag is being turned on. For example, with a default
                    // of 3, true sets RecruitmentStatusId to 3; false, or no default, sets it to
                    // null.
                    CrewPersonalDetails.RecruitmentStatusId = _defaultRecruitmentStatus.HasValue && value ? _defaultRecruitmentStatus : null;
                }
            }
        }
        /// <summary>
        /// Computed from VLoyaltyDetails and has no setter of its own, so it relies on the
        /// VLoyaltyDetails setter to announce its changes.
        /// </summary>
        public bool NotRegisteredVisibility => VLoyaltyDetails == null;

        private VLoyaltyDetails _vLoyaltyDetails;
        public VLoyaltyDetails VLoyaltyDetails
        {
            get => _vLoyaltyDetails;
            set
            {
                if (Set(() => VLoyaltyDetails, ref _vLoyaltyDetails, value))
                {
                    // Without this notification, a binding on NotRegisteredVisibility would keep
                    // showing the state from before the loyalty details were replaced.
                    RaisePropertyChanged(() => NotRegisteredVisibility);
                }
            }
        }
        AirportLookupControlViewModel _nearestAirportLookupControl;
        public AirportLookupControlViewModel NearestAirportLookupControl
        {
            get => _nearestAirportLookupControl;
            set => Set(() => NearestAirportLookupControl, ref _nearestAirportLookupControl, value);
        }

        private List<CrewPoolDetails> _planningCellList;
        public List<CrewPoolDetails> PlanningCellList
        {
            get => _planningCellList;
            set => Set(() => PlanningCellList, ref _planningCellList, value);
        }
        private int _selectedCoreCertificateCount;
        public int SelectedCoreCertificateCount
        {
            get => _selectedCoreCertificateCount;
            set => Set(() => SelectedCoreCertificateCount, ref _selectedCoreCertificateCount, value);
        }
        private List<Lookup> _mobilisationCellList;
        public List<Lookup> MobilisationCellList
        {
            get => _mobilisationCellList;
            set => Set(() => MobilisationCellList, ref _mobilisationCellList, value);
        }

        private bool _isCrewOnboard;
        public bool IsCrewOnboard
        {
            get => _isCrewOnboard;
            set => Set(() => IsCrewOnboard, ref _isCrewOnboard, value);
        }

        private bool _isRemoveFromPool;
        public bool IsRemoveFromPool
        {
            get => _isRemoveFromPool;
            set => Set(() => IsRemoveFromPool, ref _isRemoveFromPool, value);
        }

        private List<Lookup> _genderList;
        public List<Lookup> GenderList
        {
            get => _genderList;
            set => Set(() => GenderList, ref _genderList, value);
        }
        private List<Lookup> _maritalStatusList;
        public List<Lookup> MaritalStatusList
        {
            get => _maritalStatusList;
            set => Set(() => MaritalStatusList, ref _maritalStatusList, value);
        }

        private List<Lookup> _crewTitleList;
        public List<Lookup> CrewTitleList
        {
            get => _crewTitleList;
            set => Set(() => CrewTitleList, ref _crewTitleList, value);
        }
        private List<Lookup> _days;
        public List<Lookup> Days
        {
            get => _days;
            set => Set(() => Days, ref _days, value);
        }
        private List<Lookup> _month;
        public List<Lookup> Month
        {
            get => _month;
            set => Set(() => Month, ref _month, value);
        }

        private List<Lookup> _year;
        public List<Lookup> Year
        {
            get => _year;
            set => Set(() => Year, ref _year, value);
        }

        private List<Lookup> _currencyList;
        public List<Lookup> CurrencyList
        {
            get => _currencyList;
            set => Set(() => CurrencyList, ref _currencyList, value);
        }

        private string _selectedCurrency;
        public string SelectedCurrency
        {
            get => _selectedCurrency;
            set
            {
                // Marks the tab dirty and refreshes commands only on a real change. Nothing here
                // copies the currency into CrewPersonalDetails.
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => SelectedCurrency);
                }
            }
        }

        /// <summary>
        /// The three date-of-birth parts are kept as strings. Each setter calls CalculateAge as
        /// soon as its own part changes, so CalculateAge sees the new part together with whatever
        /// the other two hold at that moment.
        /// </summary>
        private string _selectedDay;
        private string _selectedMonth;
        private string _selectedYear;
        private int? _age;
        public string SelectedDay
        {
            get => _selectedDay;
            set
            {
                if (Set(() => SelectedDay, ref _selectedDay, value))
                {
                    CalculateAge();
                }
            }
        }

        public string SelectedMonth
        {
            get => _selectedMonth;
            set
            {
                if (Set(() => SelectedMonth, ref _selectedMonth, value))
                {
                    CalculateAge();
                }
            }
        }

        public string SelectedYear
        {
            get => _selectedYear;
            set
            {
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    CalculateAge();
                }
            }
        }
        public int? Age
        {
            get => _age;
            set
            {
                // Only clearing the age has an effect beyond storing it. A new number leaves
                // CrwDob untouched, while null removes the date of birth from the record, provided
                // one is loaded.
                if (Set(() => Age, ref _age, value) && !Age.HasValue)
                {
                    if (CrewPersonalDetails != null)
                    {
                        CrewPersonalDetails.CrwDob = null;
                        // The save command's can-execute state is re-queried directly, as well as
                        // through RaiseCommandChanges, because the record's date of birth has just
                        // been removed.
                        SavePersonalDetailsCommand.RaiseCanExecuteChanged();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        private CrewPersonalDetailsEntityResponseViewModel _crewPersonalDetails;
        public CrewPersonalDetailsEntityResponseViewModel CrewPersonalDetails
        {
            get => _crewPersonalDetails;
            set => Set(() => CrewPersonalDetails, ref _crewPersonalDetails, value);
        }

        private RankLookupControlViewModel _rankList;
        public RankLookupControlViewModel RankList
        {
            get => _rankList;
            set => Set(() => RankList, ref _rankList, value);
        }

        private List<Lookup> _nationalityList;
        public List<Lookup> NationalityList
        {
            get => _nationalityList;
            set => Set(() => NationalityList, ref _nationalityList, value);
        }

        private Lookup _nationalityId;
        public Lookup NationalityId
        {
            get => _nationalityId;
            set
            {
                if (Set(() => NationalityId, ref _nationalityId, value))
                {
                    // The chosen lookup's Identifier becomes CrwOriginCountry. A null selection
                    // leaves the stored country unchanged, and while _isRefresh is true the record
                    // is not written at all.
                    if (value != null && !_isRefresh)
                    {
                        CrewPersonalDetails.CrwOriginCountry = value.Identifier;
                    }
                }
            }
        }

        private List<Lookup> _countries;
        public List<Lookup> Countries
        {
            get => _countries;
            set => Set(() => Countries, ref _countries, value);
        }

        private int? _currentRankSeniorityYears;
        public int? CurrentRankSeniorityYears
        {
            get => _currentRankSeniorityYears;
            set => Set(() => CurrentRankSeniorityYears, ref _currentRankSeniorityYears, value);
        }

        private List<TableAttribute> _partnerInstituteList;

        private TableAttribute _selectedPartnerInstitute;

        private bool _isPartnerInstitute;


        private int? _joinedCompanyYears;
        public int? JoinedCompanyYears
        {
            get => _joinedCompanyYears;
            set => Set(() => JoinedCompanyYears, ref _joinedCompanyYears, value);

        }

        private int? _ownerStartYears;
        public int? OwnerStartYears
        {
            get => _ownerStartYears;
            set => Set(() => OwnerStartYears, ref _ownerStartYears, value);

        }

        private List<Lookup> _crewingOfficeList;
        public List<Lookup> CrewingOfficeList
        {
            get => _crewingOfficeList;
            set => Set(() => CrewingOfficeList, ref _crewingOfficeList, value);
        }

        private List<Lookup> _technicalOfficeList;
        public List<Lookup> TechnicalOfficeList
        {
            get => _technicalOfficeList;
            set => Set(() => TechnicalOfficeList, ref _technicalOfficeList, value);
        }

        private List<Lookup> _regionalOfficeList;
        public List<Lookup> RegionalOfficeList
        {
            get => _regionalOfficeList;
            set => Set(() => RegionalOfficeList, ref _regionalOfficeList, value);
        }

        private BaseScrollItem<SearchCrewRankResponse> _selectedRankItem;
        public BaseScrollItem<SearchCrewRankResponse> SelectedRankItem
        {
            get => _selectedRankItem;
            set
            {
                // The rank-specific follow-up in OnSelectedRankItemChanged runs only when Set
                // reports a change, so assigning the same item again does not repeat it.
                if (Set(() => SelectedRankItem, ref _selectedRankItem, value))
                {
                    OnSelectedRankItemChanged();
                }
            }
        }

        private KPI _personalCompanyNumberForegroundColor;
        public KPI PersonalCompanyNumberForegroundColor
        {
            get => _personalCompanyNumberForegroundColor;
            set => Set(() => PersonalCompanyNumberForegroundColor, ref _personalCompanyNumberForegroundColor, value);
        }
        private DateTime? _selectedrankSeniorityDate;
        public DateTime? SelectedRankSeniorityDate
        {
            get => _selectedrankSeniorityDate;
            set
            {
                // A non-null date is copied into CrwSeniorityDate, and CurrentRankSeniorityYears
                // is derived from it. Null clears both values; the record is cleared only when one
                // is loaded.
                if (Set(() => SelectedRankSeniorityDate, ref _selectedrankSeniorityDate, value))
                {
                    // A second notification for this property, raised after the one Set already
                    // sent.
                    RaisePropertyChanged(() => SelectedRankSeniorityDate);
                    if (SelectedRankSeniorityDate != null)
                    {
                        CrewPersonalDetails.CrwSeniorityDate = SelectedRankSeniorityDate;
                        // The years are measured against DateTime.Now at the moment of assignment,
                        // so the figure is not recomputed later unless a different date is set.
                        CurrentRankSeniorityYears = NumberOfYearsCalculator(DateTime.Now, Convert.ToDateTime(SelectedRankSeniorityDate));
                    }
                    else
                    {
                        CurrentRankSeniorityYears = null;
                        if (CrewPersonalDetails != null)
                        {
                            CrewPersonalDetails.CrwSeniorityDate = null;
                        }
                    }
                }
            }
        }

        public List<CadetProgramTypeDetails> _cadetProgramTypeList;
        private List<Lookup> _cadetStudyStageList;
        private CadetProgramTypeDetails _selectedCadetProgramType;
        private DateTime? _educationStartDate;

        private string _optimiserIconShortCode;
        private string _optimiserIconDescription;
        private KPI _planningSearchTypeBackground;
        private bool _isCrewUnderReview;
        private OptimisedRecordLockResponse _crewLockedInOptimiserDetails;
        private string _planningOfficeDesc;
        private List<CMPTechnicalOfficeFleetDetail> _technicalFleets;
        private CMPTechnicalOfficeFleetDetail _selectedTechnicalFleet;
        private List<CrewPoolDetails> _cmpCellsList;
        private CrewPoolDetails _selectedCMPCell;
        private List<CrewPoolDetails> _recruiterCellList;
        private CrewPoolDetails _selectedRecruiterCell;
        private List<CrewPoolUserDetail> _recruitersDetailList;
        private CrewPoolUserDetail _selectedRecruiterDetail;
        private bool _canAccessRecruiterCell;
        private DateTime _ownerStartAllowedFutureDate;
        private DateTime _joinedGroupAllowedFutureDate;
        /// <summary>
        /// These RelayCommand fields hold the tab's commands. Through RaiseCanExecuteChanged, the
        /// view re-queries whether each command can currently run.
        /// </summary>
        private RelayCommand _savePersonalDetailsCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _getPlanningCrewPoolUserDetailCommand;
        private RelayCommand _getMobilisationCrewPoolUserDetailCommand;
        private RelayCommand _getCmpCellCrewPoolUserDetailCommand;
        private RelayCommand _removeFromPoolCommand;
    }
}
