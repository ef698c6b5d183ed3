using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accounting company's preview (id, name, status, type, chart, currency and ledger dates), as
    /// the accounting company lookups and company lists show and pick it.
    /// </summary>
    public class AccountingCompanyPreviewViewModel : BaseScrollItem<AccountingCompanyPreview>
    {
        #region Constructors

        public AccountingCompanyPreviewViewModel(AccountingCompanyPreview entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public AccountingCompanyPreviewViewModel()
        {
        }

        /// <summary>
        /// A row of a selectable list: <paramref name="isSelectedChanged"/> runs when the user ticks or unticks it.
        /// </summary>
        public AccountingCompanyPreviewViewModel(AccountingCompanyPreview entity, INavigationContext context, bool isSelected, Action isSelectedChanged, bool isViewMode)
            : this(entity, context)
        {
            IsSelected = isSelected;
            IsViewMode = isViewMode;
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IsSelected) && !_isSettingInternally)
                    isSelectedChanged?.Invoke();
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyName"/>
        /// </summary>
        public string AccountingCompanyName
        {
            get { return Entity?.AccountingCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyName, value))
                {
                    Entity.AccountingCompanyName = value;
                    RaisePropertyChanged(() => AccountingCompanyName);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyStatusId"/>
        /// </summary>
        public string AccountingCompanyStatusId
        {
            get { return Entity?.AccountingCompanyStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyStatusId, value))
                {
                    Entity.AccountingCompanyStatusId = value;
                    RaisePropertyChanged(() => AccountingCompanyStatusId);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyStatusDescription"/>
        /// </summary>
        public string AccountingCompanyStatusDescription
        {
            get { return Entity?.AccountingCompanyStatusDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyStatusDescription, value))
                {
                    Entity.AccountingCompanyStatusDescription = value;
                    RaisePropertyChanged(() => AccountingCompanyStatusDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyType"/>
        /// </summary>
        public string AccountingCompanyType
        {
            get { return Entity?.AccountingCompanyType; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyType, value))
                {
                    Entity.AccountingCompanyType = value;
                    RaisePropertyChanged(() => AccountingCompanyType);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            get { return Entity?.BaseCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.BaseCurrency, value))
                {
                    Entity.BaseCurrency = value;
                    RaisePropertyChanged(() => BaseCurrency);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.VesselName"/>
        /// </summary>
        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// <see cref="AccountingCompanyPreview.FinancialYearStartDate"/>
        /// </summary>
        public DateTime? FinancialYearStartDate
        {
            get { return Entity?.FinancialYearStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FinancialYearStartDate, value))
                {
                    Entity.FinancialYearStartDate = value;
                    RaisePropertyChanged(() => FinancialYearStartDate);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.FinancialYearEndDate"/>
        /// </summary>
        public DateTime? FinancialYearEndDate
        {
            get { return Entity?.FinancialYearEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FinancialYearEndDate, value))
                {
                    Entity.FinancialYearEndDate = value;
                    RaisePropertyChanged(() => FinancialYearEndDate);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.GeneralLedgerCutOffDate"/>; null without a company.
        /// </summary>
        public DateTime? GeneralLedgerCutOffDate
        {
            get { return Entity?.GeneralLedgerCutOffDate; }
        }

        #endregion

        /// <summary>
        /// <see cref="AccountingCompanyPreview.LastDepreciationDate"/>: the date depreciation was last posted to.
        /// </summary>
        public DateTime? LastDepreciationDate => Entity?.LastDepreciationDate;

        /// <summary>
        /// The company's id and name ("id - name"), or the id alone when it has no name.
        /// </summary>
        public string AccountingCompanyIdAndName => Entity == null
            ? string.Empty
            : string.IsNullOrWhiteSpace(Entity.AccountingCompanyName)
                ? Entity.AccountingCompanyId
                : string.Format("{0} - {1}", Entity.AccountingCompanyId, Entity.AccountingCompanyName);

        private bool _isIconVisible;

        /// <summary>
        /// True when the company's row shows its icon (the exchange revaluation marks the
        /// selected companies that take alternative rates).
        /// </summary>
        public bool IsIconVisible
        {
            get { return _isIconVisible; }
            set { Set(() => IsIconVisible, ref _isIconVisible, value); }
        }
    
        private bool _isSettingInternally;

        /// <summary>
        /// Whether the row is shown read-only.
        /// </summary>
        public bool IsViewMode { get; }

        /// <summary>
        /// Sets <see cref="BaseScrollItem{T}.IsSelected"/> without running the row's selection callback.
        /// </summary>
        public void SetIsSelectedInternally(bool value)
        {
            _isSettingInternally = true;
            IsSelected = value;
            _isSettingInternally = false;
        }
    }
}
