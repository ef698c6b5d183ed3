using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget option crew complement, as its views show and edit it.
    /// </summary>
    public class BudgetOptionCrewComplementViewModel : BaseEntityWrapper<BudgetOptionCrewComplement>
    {
        #region Constructors

        public BudgetOptionCrewComplementViewModel(BudgetOptionCrewComplement entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetOptionCrewComplementViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetOptionCrewComplement(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public BudgetOptionCrewComplementViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                    IsContractChanged = IsModified = true;
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.VesselSubTypeId"/>
        /// </summary>
        public string VesselSubTypeId
        {
            get { return Entity?.VesselSubTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselSubTypeId, value))
                {
                    Entity.VesselSubTypeId = value;
                    RaisePropertyChanged(() => VesselSubTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.BidId"/>
        /// </summary>
        public string BidId
        {
            get { return Entity?.BidId; }
            set
            {
                if (Entity != null && !Equals(Entity.BidId, value))
                {
                    Entity.BidId = value;
                    RaisePropertyChanged(() => BidId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.BudgetFromYear"/>
        /// </summary>
        public int BudgetFromYear
        {
            get { return Entity != null ? Entity.BudgetFromYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetFromYear, value))
                {
                    Entity.BudgetFromYear = value;
                    RaisePropertyChanged(() => BudgetFromYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.OptionNumber"/>
        /// </summary>
        public string OptionNumber
        {
            get { return Entity?.OptionNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OptionNumber, value))
                {
                    Entity.OptionNumber = value;
                    RaisePropertyChanged(() => OptionNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.CrewComplementId"/>
        /// </summary>
        public string CrewComplementId
        {
            get { return Entity?.CrewComplementId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewComplementId, value))
                {
                    Entity.CrewComplementId = value;
                    RaisePropertyChanged(() => CrewComplementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.OldCrewComplementId"/>
        /// </summary>
        public string OldCrewComplementId
        {
            get { return Entity != null ? Entity.OldCrewComplementId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OldCrewComplementId, value))
                {
                    Entity.OldCrewComplementId = value;
                    RaisePropertyChanged(() => OldCrewComplementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// When set, the row's changes are not passed on to the budget totals.
        /// </summary>
        public bool SupressNotification { get; set; }
        #endregion

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.IsOfficer"/>
        /// </summary>
        public bool IsOfficer
        {
            get { return Entity != null ? Entity.IsOfficer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOfficer, value))
                {
                    Entity.IsOfficer = value;
                    RaisePropertyChanged(() => IsOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.PayScaleYear"/>
        /// </summary>
        public string PayScaleYear
        {
            get { return Entity != null ? Entity.PayScaleYear : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleYear, value))
                {
                    Entity.PayScaleYear = value;
                    RaisePropertyChanged(() => PayScaleYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedRankItem;

        /// <summary>
        /// The rank picked in the grid's rank list.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedRankItem
        {
            get { return _selectedRankItem; }
            set { Set(() => SelectedRankItem, ref _selectedRankItem, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedNationalityItem;

        /// <summary>
        /// The nationality picked in the grid's nationality list.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedNationalityItem
        {
            get { return _selectedNationalityItem; }
            set { Set(() => SelectedNationalityItem, ref _selectedNationalityItem, value); }
        }

        private bool _isNewComplement;

        /// <summary>
        /// True for a row the user added, not yet saved.
        /// </summary>
        public bool IsNewComplement
        {
            get { return _isNewComplement; }
            set { Set(() => IsNewComplement, ref _isNewComplement, value); }
        }

        private bool _isDeleted;

        /// <summary>
        /// True once the user removed the row; it is sent as a deletion.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        private bool _isExisting;

        /// <summary>
        /// True for a row the budget already held.
        /// </summary>
        public bool IsExisting
        {
            get { return _isExisting; }
            set { Set(() => IsExisting, ref _isExisting, value); }
        }

        private bool _isModified;

        /// <summary>
        /// True once the user changed the row's rank, nationality, seniority or contract length.
        /// </summary>
        public bool IsModified
        {
            get { return _isModified; }
            set { Set(() => IsModified, ref _isModified, value); }
        }

        private bool _isRankChanged;

        /// <summary>
        /// True once the rank was changed.
        /// </summary>
        public bool IsRankChanged
        {
            get { return _isRankChanged; }
            set { Set(() => IsRankChanged, ref _isRankChanged, value); }
        }

        private bool _isNationalityChanged;

        /// <summary>
        /// True once the nationality was changed.
        /// </summary>
        public bool IsNationalityChanged
        {
            get { return _isNationalityChanged; }
            set { Set(() => IsNationalityChanged, ref _isNationalityChanged, value); }
        }

        private bool _isSenorityChanged;

        /// <summary>
        /// True once the seniority was changed.
        /// </summary>
        public bool IsSenorityChanged
        {
            get { return _isSenorityChanged; }
            set { Set(() => IsSenorityChanged, ref _isSenorityChanged, value); }
        }

        private bool _isContractChanged;

        /// <summary>
        /// True once the contract length was changed.
        /// </summary>
        public bool IsContractChanged
        {
            get { return _isContractChanged; }
            set { Set(() => IsContractChanged, ref _isContractChanged, value); }
        }

        private Action _validateCrewComplement;

        /// <summary>
        /// The screen's check of the whole complement, run when a row's rank, nationality or seniority changes.
        /// </summary>
        public Action ValidateCrewComplement
        {
            get { return _validateCrewComplement; }
            set { Set(() => ValidateCrewComplement, ref _validateCrewComplement, value); }
        }

        /// <summary>
        /// Raised when the rank changes, so the list fills in that rank's defaults.
        /// </summary>
        public event EventHandler RankIdChanged;

        /// <summary>
        /// The rank identifier (<see cref="BudgetOptionCrewComplement.RankId"/>), as the rank list selects it.
        /// </summary>
        public object SelectedRank
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value?.ToString()))
                {
                    Entity.RankId = value?.ToString();
                    IsRankChanged = IsModified = true;
                    RaisePropertyChanged(() => SelectedRank);
                    AddConditionalIsDirty();
                    RankIdChanged?.Invoke(this, EventArgs.Empty);
                    ValidateCrewComplement?.Invoke();
                }
            }
        }

        /// <summary>
        /// The nationality identifier (<see cref="BudgetOptionCrewComplement.NationalityId"/>).
        /// </summary>
        public object SelectedNationality
        {
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value?.ToString()))
                {
                    Entity.NationalityId = value?.ToString();
                    IsNationalityChanged = IsModified = true;
                    RaisePropertyChanged(() => SelectedNationality);
                    AddConditionalIsDirty();
                    ValidateCrewComplement?.Invoke();
                }
            }
        }

        /// <summary>
        /// The seniority (pay scale year) identifier (<see cref="BudgetOptionCrewComplement.PayScaleYearId"/>).
        /// </summary>
        public object SelectedSenority
        {
            get { return Entity?.PayScaleYearId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleYearId, value?.ToString()))
                {
                    Entity.PayScaleYearId = value?.ToString();
                    IsSenorityChanged = IsModified = true;
                    RaisePropertyChanged(() => SelectedSenority);
                    AddConditionalIsDirty();
                    ValidateCrewComplement?.Invoke();
                }
            }
        }

        /// <summary>
        /// A row needs a rank, a nationality, a seniority and a contract length.
        /// </summary>
        public void CreateValidationRules()
        {
            ResetValidation();
            AddPropertyValidation(() => SelectedRank, () => SelectedRank == null ? "Rank is required." : null);
            AddPropertyValidation(() => SelectedNationality, () => SelectedNationality == null ? "Nationality is required." : null);
            AddPropertyValidation(() => SelectedSenority, () => SelectedSenority == null ? "Seniority is required." : null);
            AddPropertyValidation(() => ContractLength, () => ContractLength == 0 ? "Contract length is required." : null);
        }

        /// <summary>
        /// Drops the row's rules (a row the screen does not check).
        /// </summary>
        public void ClearValidationRules()
        {
            ResetValidation();
        }
    }
}
