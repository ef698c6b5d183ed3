using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member of a working list, and the bio-data tab and sub-tab to open for them.
    /// </summary>
    public class CrewWorkingListViewModel : BaseEntityWrapper<CrewWorkingList>
    {
        #region Fields

        private readonly bool _forSeafarer;
        private BioDataTabName<CrewBioDataTab>? _tabToBeSelected;
        private BioDataTabName<CrewBioDataSubTab>? _subTabToBeSelected;
        private string _selectedRecordId;
        private SpecialisedObservableCollection<CrewTraingBookingDetails> _trainingBookingList;
        private DateTime? _joiningDate;

        #endregion

        #region Constructors

        public CrewWorkingListViewModel(CrewWorkingList entity, INavigationContext navigationContext, bool forSeafarer = false)
            : base(entity ?? new CrewWorkingList(), navigationContext, false)
        {
            _forSeafarer = forSeafarer;
        }

        /// <summary>
        /// A crew member not read from a list yet; the caller sets who it is.
        /// </summary>
        public CrewWorkingListViewModel(INavigationContext navigationContext, bool forSeafarer = false)
            : this(null, navigationContext, forSeafarer)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewWorkingList.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity?.CrewForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.CrewSurName"/>
        /// </summary>
        public string CrewSurName
        {
            get { return Entity?.CrewSurName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSurName, value))
                {
                    Entity.CrewSurName = value;
                    RaisePropertyChanged(() => CrewSurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.CrewRankId"/>
        /// </summary>
        public string CrewRankId
        {
            get { return Entity?.CrewRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRankId, value))
                {
                    Entity.CrewRankId = value;
                    RaisePropertyChanged(() => CrewRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.IsPlanningApplicable"/>
        /// </summary>
        public bool? IsPlanningApplicable
        {
            get { return Entity?.IsPlanningApplicable; }
            set
            {
                if (Entity != null && !Equals(Entity.IsPlanningApplicable, value))
                {
                    Entity.IsPlanningApplicable = value;
                    RaisePropertyChanged(() => IsPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.RecruitmentCellId"/>
        /// </summary>
        public string RecruitmentCellId
        {
            get { return Entity?.RecruitmentCellId; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentCellId, value))
                {
                    Entity.RecruitmentCellId = value;
                    RaisePropertyChanged(() => RecruitmentCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.NavigateSelectedTab"/>
        /// </summary>
        public string NavigateSelectedTab
        {
            get { return Entity?.NavigateSelectedTab; }
            set
            {
                if (Entity != null && !Equals(Entity.NavigateSelectedTab, value))
                {
                    Entity.NavigateSelectedTab = value;
                    RaisePropertyChanged(() => NavigateSelectedTab);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The bio-data tab to open; none opens the default tab.
        /// </summary>
        public BioDataTabName<CrewBioDataTab>? TabToBeSelected
        {
            get { return _tabToBeSelected; }
            set { Set(() => TabToBeSelected, ref _tabToBeSelected, value); }
        }

        /// <summary>
        /// The sub-tab of TabToBeSelected to open.
        /// </summary>
        public BioDataTabName<CrewBioDataSubTab>? SubTabToBeSelected
        {
            get { return _subTabToBeSelected; }
            set { Set(() => SubTabToBeSelected, ref _subTabToBeSelected, value); }
        }

        /// <summary>
        /// The record to select once the tab is open.
        /// </summary>
        public string SelectedRecordId
        {
            get { return _selectedRecordId; }
            set { Set(() => SelectedRecordId, ref _selectedRecordId, value); }
        }

        /// <summary>
        /// The crew member's training bookings in the period shown.
        /// </summary>
        public SpecialisedObservableCollection<CrewTraingBookingDetails> TrainingBookingList
        {
            get { return _trainingBookingList; }
            set { Set(() => TrainingBookingList, ref _trainingBookingList, value); }
        }

        /// <summary>
        /// The date the crew member is planned to join.
        /// </summary>
        public DateTime? JoiningDate
        {
            get { return _joiningDate; }
            set { Set(() => JoiningDate, ref _joiningDate, value); }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.CrewNationalityId"/>
        /// </summary>
        public string CrewNationalityId
        {
            get { return Entity?.CrewNationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewNationalityId, value))
                {
                    Entity.CrewNationalityId = value;
                    RaisePropertyChanged(() => CrewNationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity?.ContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.CrewRank"/>
        /// </summary>
        public string CrewRank
        {
            get { return Entity != null ? Entity.CrewRank : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRank, value))
                {
                    Entity.CrewRank = value;
                    RaisePropertyChanged(() => CrewRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _incompatibleSlots;
        /// <summary>
        /// The slots the crew member cannot be planned in, comma separated.
        /// </summary>
        public string IncompatibleSlots
        {
            get { return _incompatibleSlots; }
            set { Set(() => IncompatibleSlots, ref _incompatibleSlots, value); }
        }

        private string _appraisalId;
        /// <summary>
        /// The appraisal the crew member is planned from.
        /// </summary>
        public string AppraisalId
        {
            get { return _appraisalId; }
            set { Set(() => AppraisalId, ref _appraisalId, value); }
        }

        private string _onBoardAppraisalId;
        /// <summary>
        /// The onboard appraisal the crew member is planned from.
        /// </summary>
        public string OnBoardAppraisalId
        {
            get { return _onBoardAppraisalId; }
            set { Set(() => OnBoardAppraisalId, ref _onBoardAppraisalId, value); }
        }
        #endregion

        public override void Cleanup()
        {
            if (_trainingBookingList != null)
            {
                _trainingBookingList.Cleanup();
                _trainingBookingList = null;
            }

            base.Cleanup();
        }

        private bool _isPayslipSelected;
        /// <summary>
        /// Whether the documents screen opens on the crew member's pay slips.
        /// </summary>
        public bool IsPayslipSelected
        {
            get { return _isPayslipSelected; }
            set { Set(() => IsPayslipSelected, ref _isPayslipSelected, value); }
        }

        private string _serviceId;
        /// <summary>
        /// The service the crew member is planned from.
        /// </summary>
        public string ServiceId
        {
            get { return _serviceId; }
            set { Set(() => ServiceId, ref _serviceId, value); }
        }

        private CrewDispensationDetailViewModel _crewDispensationDetailViewModel;
        /// <summary>
        /// A waiver prepared for the crew member, which the waiver tab opens for adding.
        /// </summary>
        public CrewDispensationDetailViewModel CrewDispensationDetailViewModel
        {
            get { return _crewDispensationDetailViewModel; }
            set { Set(() => CrewDispensationDetailViewModel, ref _crewDispensationDetailViewModel, value); }
        }

        /// <summary>
        /// A crew member with no navigation context yet, for a parameter that only carries a tab.
        /// </summary>
        public CrewWorkingListViewModel()
            : this(null, null)
        {
        }

        private string _documentId;
        private string _documentDesc;
        private bool _isValidPrimary;

        /// <summary>
        /// The crew document the documents tab opens on.
        /// </summary>
        public string DocumentId
        {
            get { return _documentId; }
            set { Set(() => DocumentId, ref _documentId, value); }
        }

        /// <summary>
        /// The description of <see cref="DocumentId"/>.
        /// </summary>
        public string DocumentDesc
        {
            get { return _documentDesc; }
            set { Set(() => DocumentDesc, ref _documentDesc, value); }
        }

        /// <summary>
        /// Whether <see cref="DocumentId"/> is a valid primary document.
        /// </summary>
        public bool IsValidPrimary
        {
            get { return _isValidPrimary; }
            set { Set(() => IsValidPrimary, ref _isValidPrimary, value); }
        }

        /// <summary>
        /// <see cref="CrewWorkingList.IsNavigateToServiceHistoryTab"/>
        /// </summary>
        public bool IsNavigateToServiceHistoryTab
        {
            get { return Entity != null && Entity.IsNavigateToServiceHistoryTab; }
            set
            {
                if (Entity != null && !Equals(Entity.IsNavigateToServiceHistoryTab, value))
                {
                    Entity.IsNavigateToServiceHistoryTab = value;
                    RaisePropertyChanged(() => IsNavigateToServiceHistoryTab);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
