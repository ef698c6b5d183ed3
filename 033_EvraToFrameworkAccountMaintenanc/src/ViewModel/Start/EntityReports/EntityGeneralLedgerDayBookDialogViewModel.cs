/*
 * Gathers the inputs for a general ledger day-book report: an entity, a From/To account range, a
 * date range and an output format. Selecting an entity loads its details, and when a chart header
 * id is present it builds the From and To account lookups filtered to that chart's general posting
 * accounts. The two lookup handlers keep the range in order by clearing whichever side was just
 * changed when From sorts after To, and clearing From also clears To. Validation requires an
 * entity and, once a From account is chosen, a To account.
 */
using GalaSoft.MvvmLight;
using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityGeneralLedgerDayBookDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        #endregion

        #region Public Properties

        /// <summary>
        /// Raises a change notification so the view can rebind to a new lookup.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;

        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set { Set(() => FromAccountLookup, ref _fromAccountLookup, value); }
        }

        private ChartDetailAccountLookupControlViewModel _toAccountLookup;

        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get { return _toAccountLookup; }
            set { Set(() => ToAccountLookup, ref _toAccountLookup, value); }
        }
        private AccCompanyDetail _accoutingCompanyDetails;

        public AccCompanyDetail AccoutingCompanyDetails
        {
            get { return _accoutingCompanyDetails; }
            set { Set(() => AccoutingCompanyDetails, ref _accoutingCompanyDetails, value); }
        }

        private string _toAccountId;

        public string ToAccountId
        {
            get { return _toAccountId; }
            set { Set(() => ToAccountId, ref _toAccountId, value); }
        }

        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isPDF;

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel;

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isWord;

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        #endregion        
        #region Constructors 
        public EntityGeneralLedgerDayBookDialogViewModel()
            : base("General Ledger DayBook", "General Ledger DayBook")
        {
        }


        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand => _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print));

        /// <summary>
        /// Excel is set as the default format and the rules are registered before the entity lookup
        /// is created, so its callback never runs against an unregistered rule set.
        /// </summary>
        protected override async void Initialise()
        {
            IsExcel = true;

            AddValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);

            base.Initialise();
        }
        #endregion

        #region Private Method 

        /// <summary>
        /// When both sides are chosen and the comparison returns 1, meaning From sorts after To
        /// (for example From 2000 against To 1000), From is rejected and cleared. An empty From
        /// then also clears To, because a To account is only kept alongside a From account.
        /// </summary>
        private void FromAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                // The comparison is on the AccountId strings, so ordering is textual: "900" sorts
                // after "1000".
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    FromAccountLookup.SelectedItem = null;
                }
            }
            if (FromAccountLookup.SelectedItem == null)
            {
                ToAccountLookup.SelectedItem = null;
            }
            // Command availability is re-evaluated after every range change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same ordering check as on the From side, but the rejected To account is the one cleared
        /// and From is kept.
        /// </summary>
        private void ToAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// A cleared selection sets the id to null and leaves the existing account lookups
        /// untouched; only a non-blank id triggers the detail load.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                EntityChanged(AccountingCompanyId);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs without being awaited from the selection handler; it cancels any pending call on
        /// the shared token first, so a quick change of entity abandons the earlier load.
        /// </summary>
        private async void EntityChanged(string accId)
        {
            //TokenSource for Cancel the Task    
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                _accoutingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Lookups are rebuilt only when the details carry a chart header id; without one, the
            // previous From and To lookups stay as they were.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && _accoutingCompanyDetails != null && _accoutingCompanyDetails.ChhId != null)
            {
                // Both lookups use the same filter: general posting accounts of this chart,
                // inactive ones included and paying accounts excluded. They differ only in their
                // change handler and the "DEBIT"/"CREDIT" argument.
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeChanged, "DEBIT");
                FromAccountLookup.Filter = new ChartAccountDetailRequest() { ChartHeaderId = _accoutingCompanyDetails.ChhId, ChdPosting = EnumsHelper.GetKeyValue<AccountType>(AccountType.General), IsPayingAccount = false, FetchOnlyActiveAccounts = false };

                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeChanged, "CREDIT");
                ToAccountLookup.Filter = new ChartAccountDetailRequest() { ChartHeaderId = _accoutingCompanyDetails.ChhId, ChdPosting = EnumsHelper.GetKeyValue<AccountType>(AccountType.General), IsPayingAccount = false, FetchOnlyActiveAccounts = false };
            }
        }
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
            // The rule is keyed to ToAccountId, but it reads the lookups' current selections, so
            // it fails when a From account is chosen and the To selection is missing or has a
            // blank AccountId.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                var errorMsg = string.Empty;
                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
                {
                    if (ToAccountLookup == null || ToAccountLookup.SelectedItem == null || string.IsNullOrWhiteSpace(ToAccountLookup.SelectedItem.AccountId))
                    {
                        errorMsg = "To account is missing.";
                    }
                }
                return errorMsg;
            });
        }

        private void Print()
        {
            if (Validate())
            {
            }
        }

        /// <summary>
        /// Cleans up each lookup it created before base cleanup and drops references to the command
        /// and the loaded entity details.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }

            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }

            if (_accoutingCompanyDetails != null)
            {
                _accoutingCompanyDetails = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
