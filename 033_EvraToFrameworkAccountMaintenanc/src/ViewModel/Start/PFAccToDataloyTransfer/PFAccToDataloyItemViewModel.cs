/*
 * Shows account and status details for the vessel or menu entry picked in the side list. Refresh
 * takes a VesselFilterItem, reads the accounting company id from its OtherIdentifiers under
 * "CoyId", sets the header, and loads data for fiscal watch work queue entries. A load runs two
 * service calls in parallel, then a third that fills _baseParameter, from which UpdateValues
 * derives the KPI, title, display and status text. Each load first releases the shared current
 * cancellation token and creates a new one, and the code swallows OperationCanceledException at
 * each call. Cleanup tears down the selected vessel and the company detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PFAccToDataloyTransfer
{
    public class PFAccToDataloyItemViewModel : DetailViewModel
    {
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private EvraTo.Contracts.Custom.Accounts.AccCompanyDetail _accountingCompany;
        private string _accountingCompanyId;
        private string _headerTitle;
        private VesselFilterItem _selectedVessel;
        private UserMenuItem _selectedMenu;
        private bool _headerIsVisible;
        private KPI _accountingCompanyManagement;
        private string _accountingCompanyTitle;
        private string _accountingCompanyDisplay;
        private string _statusId;
        private string _functionalCurrency;
        private string _chartHeaderId;
        /// <summary>
        /// Holds the last accounts payable company result. It is cleared before each fetch, and
        /// UpdateValues reads it only after a non-null check.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;
        public AccountsPayableInvoice DefaultSelectedInvoice;
        private PFAccToDataloyCollectionViewModel _pfAccToDataloyCollection;
        public Action<DateTime?> SaveExecuted;
        private bool _isAccToDataloyVisible;
        private AccountingCompanyPreviewWrapperViewModel _selectedAcountingCompanyPreviewWrapperViewModel;
        private RelayCommand _displayAccountTotalsCommand;
        private RelayCommand _rollBackTotalsCommand;
        private RelayCommand _checkSelCompCommand;
        private RelayCommand _transferTotToDloyCommand;
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public EvraTo.Contracts.Custom.Accounts.AccCompanyDetail AccountingCompany
        {
            get { return _accountingCompany; }
            // Also raises ManagementTypeDescription, because that property is computed from
            // AccountingCompany and has no backing field to notify on its own.
            set
            {
                Set(() => AccountingCompany, ref _accountingCompany, value);
                RaisePropertyChanged(() => ManagementTypeDescription);
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public string ManagementTypeDescription
        {
            get
            {
                // Only the first vessel management detail counts. For example, details [A with
                // VmoDesc "X", B] give "X". The result is null when the company, the list, the
                // first item's office type or its description is missing or empty.
                if(AccountingCompany != null && AccountingCompany.VesselManagementDetail != null && AccountingCompany.VesselManagementDetail.Any() && AccountingCompany.VesselManagementDetail.FirstOrDefault().VesselManagementOfficeType != null && !String.IsNullOrEmpty(AccountingCompany.VesselManagementDetail.FirstOrDefault().VesselManagementOfficeType.VmoDesc))
                {
                    return AccountingCompany.VesselManagementDetail.FirstOrDefault().VesselManagementOfficeType.VmoDesc;
                }
                return null;
            }
        }

        /// <summary>
        /// These three are plain auto properties and raise no change notification themselves.
        /// GetVesselManagemenetDetailsForSelectedMenu raises it for them after assigning.
        /// </summary>
        public string AccountingCompanyStatusDescription { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }

        public string HeaderTitle
        {
            get { return _headerTitle; }
            set { Set(() => HeaderTitle, ref _headerTitle, value); }
        }

        public VesselFilterItem SelectedVessel
        {
            get { return _selectedVessel; }
            // Forwards the vessel's Entity to SelectedMenu, or null when the vessel is null. That
            // in turn clears AccountingCompanyId.
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
                if (value != null)
                {
                    SelectedMenu = value.Entity;
                }
                else
                {
                    SelectedMenu = null;
                }
            }
        }

        public UserMenuItem SelectedMenu
        {
            get { return _selectedMenu; }
            set
            {
                // The field is written directly rather than through Set, so no change notification
                // is raised for SelectedMenu.
                _selectedMenu = value;
                // Every assignment clears the company id, null included. This is why Refresh sets
                // SelectedVessel first and only then reads "CoyId".
                AccountingCompanyId = null;
                // A work queue entry keeps the current HeaderTitle and shows the header. Any other
                // entry with text takes that text as the title and hides the header. A null value
                // or null DisplayText leaves both unchanged.
                if (value != null && value.DisplayText != null && value.UserMenuItemType == UserMenuItemType.VesselFiscalWatchWorkQueue)
                {
                    HeaderIsVisible = true;
                }
                else if (value != null && value.DisplayText != null)
                {
                    HeaderTitle = value.DisplayText;
                    HeaderIsVisible = false;
                }
                // The type is checked on SelectedVessel.Entity, not on value. When SelectedMenu is
                // set directly, the vessel's entity type decides whether the child is reselected.
                if (SelectedVessel != null && SelectedVessel.Entity != null)
                {
                    if (SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.VesselFiscalWatchWorkQueue)
                    {
                        SetChildItemSelected();
                    }
                }
            }
        }

        public bool HeaderIsVisible
        {
            get { return _headerIsVisible; }
            set { Set(() => HeaderIsVisible, ref _headerIsVisible, value); }
        }

        public KPI AccountingCompanyManagement
        {
            get { return _accountingCompanyManagement; }
            set { Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value); }
        }

        public string AccountingCompanyTitle
        {
            get { return _accountingCompanyTitle; }
            set { Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value); }
        }

        public string AccountingCompanyDisplay
        {
            get { return _accountingCompanyDisplay; }
            set { Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value); }
        }

        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }

        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        public PFAccToDataloyCollectionViewModel PFAccToDataloyCollection
        {
            get { return _pfAccToDataloyCollection; }
            set { Set(() => PFAccToDataloyCollection, ref _pfAccToDataloyCollection, value); }
        }

        public bool IsAccToDataloyVisible
        {
            get { return _isAccToDataloyVisible; }
            set { Set(() => IsAccToDataloyVisible, ref _isAccToDataloyVisible, value); }
        }
        public AccountingCompanyPreviewWrapperViewModel SelectedAcountingCompanyPreviewWrapperViewModel
        {
            get { return _selectedAcountingCompanyPreviewWrapperViewModel; }
            set { Set(() => SelectedAcountingCompanyPreviewWrapperViewModel, ref _selectedAcountingCompanyPreviewWrapperViewModel, value); }
        }

        private bool _isSelectedMenuVessel = false;
        public bool IsSelectedMenuVessel
        {
            get { return _isSelectedMenuVessel; }
            set { Set(() => IsSelectedMenuVessel, ref _isSelectedMenuVessel, value); }
        }

        public RelayCommand DisplayAccountTotalsCommand
        {
            get { return _displayAccountTotalsCommand ?? (_displayAccountTotalsCommand = new RelayCommand(DisplayAccountTotals, CanDisplayAccountTotals)); }
        }
        public RelayCommand RollBackTotalsCommand
        {
            get { return _rollBackTotalsCommand ?? (_rollBackTotalsCommand = new RelayCommand(RollBackTotals, CanRollBackTotals)); }
        }
        public RelayCommand CheckSelCompCommand
        {
            get { return _checkSelCompCommand ?? (_checkSelCompCommand = new RelayCommand(CheckSelComp, CanCheckSelComp)); }
        }
        public RelayCommand TransferTotToDloyCommand
        {
            get { return _transferTotToDloyCommand ?? (_transferTotToDloyCommand = new RelayCommand(TransferTotToDloy, CanTransferTotToDloy)); }
        }


        /// <summary>
        /// Design-time constructor that builds a design navigation context and calls Initialise.
        /// </summary>
        public PFAccToDataloyItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            Initialise();
        }

        /// <summary>
        /// Runtime constructor, used by PFAccToDataloyStartViewModel.CreateDetail with the shell's
        /// navigation context.
        /// </summary>
        public PFAccToDataloyItemViewModel(INavigationContext context)
            : base(context)
        {
        }
        /// <summary>
        /// A cancelled call leaves entity null, so nothing is assigned. On success the detail view
        /// model is replaced, and a preview wrapper built from it is stored on SelectedVessel.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException) { }

            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
                SelectedVessel.SelectedAccountingCompanyPreviewWrapperViewModel = GetAccountingCompanyPreviewWrapperViewMode(AccountingCompanyDetail);
            }
        }

        /// <summary>
        /// Copies nine fields from the detail into a new AccountingCompanyPreview. The company type
        /// is converted to its key string with GetKeyValue.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel GetAccountingCompanyPreviewWrapperViewMode(AccountingCompanyDetailViewModel accountingCompanyDetail)
        {
            var entity = new AccountingCompanyPreview()
            {
                AccountingCompanyId = accountingCompanyDetail.AccountingCompanyId,
                AccountingCompanyType = accountingCompanyDetail.AccountingCompanyType.GetKeyValue(),
                AccountingCompanyName = accountingCompanyDetail.AccountingCompanyName,
                PurchaseLedgerCutOffDate = accountingCompanyDetail.PurchaseLedgerCutOffDate,
                FinancialYearStartDate = accountingCompanyDetail.FinancialYearStartDate,
                FinancialYearEndDate = accountingCompanyDetail.FinancialYearEndDate,
                IsMultiVesselCompany = accountingCompanyDetail.IsMultiVesselCompany,
                VesselName = accountingCompanyDetail.VesselName,
                IsInactive = accountingCompanyDetail.IsInactive
            };

            return new AccountingCompanyPreviewWrapperViewModel(entity, NavigationContext, string.Empty, false);
        }

        /// <summary>
        /// Releases the current token and creates its own. SelectedAccountingCompanyChanged
        /// therefore calls this only after its parallel calls have finished with the earlier token.
        /// </summary>
        private async Task GetVesselManagemenetDetailsForSelectedMenu(string accountingCompanyId)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Reset first, so a cancelled fetch leaves nothing stale for UpdateValues.
            _baseParameter = null;
            try
            {
                _baseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest { AccountingCompanyId = accountingCompanyId }, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (_baseParameter != null)
            {
                AccountingCompanyStatusDescription = _baseParameter.AccountingCompanyStatusDescription;
                this.FinancialYearStartDate = _baseParameter.FinancialYearStartDate;
                this.FinancialYearEndDate = _baseParameter.FinancialYearEndDate;
                this.FunctionalCurrency = _baseParameter.FunctionalCurrency;
                // The auto properties assigned above need these explicit notifications for
                // bindings to refresh.
                RaisePropertyChanged(() => this.FinancialYearStartDate);
                RaisePropertyChanged(() => this.FinancialYearEndDate);
                RaisePropertyChanged(() => this.FunctionalCurrency);
                RaisePropertyChanged(() => AccountingCompanyStatusDescription);
                UpdateValues();
            }

        }

        /// <summary>
        /// Maps the status key to a KPI: PendingFinalAccounts gives High, LockedFinalAccounts gives
        /// Low, Closed gives Medium, and anything else gives Unknown.
        /// </summary>
        private void UpdateValues()
        {
            AccountingCompanyManagement = _baseParameter.AccountingCompanyStatusId == AccountingCompanyStatus.PendingFinalAccounts.GetKeyValue()
                    ? KPI.High
                    : _baseParameter.AccountingCompanyStatusId == AccountingCompanyStatus.LockedFinalAccounts.GetKeyValue()
                        ? KPI.Low
                        : _baseParameter.AccountingCompanyStatusId == AccountingCompanyStatus.Closed.GetKeyValue()
                            ? KPI.Medium
                            : KPI.Unknown;

            // A multi-vessel company shows "Multi vessel", otherwise the vessel name. With id
            // "C01" and title "Sea" the display is "C01 - Sea". With an empty title it is just
            // "C01".
            AccountingCompanyTitle = _baseParameter.IsMultiVesselCompany ? "Multi vessel" : _baseParameter.VesselName;
            AccountingCompanyDisplay = _baseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ?
                $"{_baseParameter.AccountingCompanyId} - {AccountingCompanyTitle}" : _baseParameter.AccountingCompanyId;

            // Turns the status key into the matching AccountingCompanyDisplayStatus member name
            // via EnumsHelper, parses it and shows its description. An empty status id gives "".
            StatusId = !string.IsNullOrEmpty(_baseParameter.AccountingCompanyStatusId) ? ((AccountingCompanyDisplayStatus)Enum.Parse
                (typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), _baseParameter.AccountingCompanyStatusId)))
                .GetDescription() : "";
        }

        private void NavigateVessel()
        {
            if (AccountingCompanyId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(AccountingCompanyId, false, false);
            }
        }

        /// <summary>
        /// Only work queue entries start a load. Refresh returns before the load finishes, and the
        /// busy state is tracked inside SelectedAccountingCompanyChanged.
        /// </summary>
        private async void OnMenuItemSelected(UserMenuItemType userMenuItem)
        {
            if (userMenuItem == UserMenuItemType.VesselFiscalWatchWorkQueue)
            {
                SelectedAccountingCompanyChanged(AccountingCompanyId);
            }
        }

        /// <summary>
        /// With a blank id, no load runs: the side list child is reselected from the menu
        /// identifier when there is one, and AccountingCompany is cleared.
        /// </summary>
        private async Task SelectedAccountingCompanyChanged(string coyId)
        {
            if (string.IsNullOrWhiteSpace(coyId))
            {
                if (_selectedMenu != null && !String.IsNullOrEmpty(_selectedMenu.Identifier))
                {
                    await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
                }
                AccountingCompany = null;
                return;
            }

            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Busy is added here and removed in finally. It is released on cancellation and on
                // any other exception, which then propagates.
                this.AddIsBusy();
                // Both calls share one token and each swallows its own cancellation. The
                // ThrowIfCancellationRequested that follows is what stops the third step after a
                // cancel.
                await Task.WhenAll(GetAccountCompanyAdditionalInfo(coyId, token), GetAccountingCompanyAsync(coyId, token));
                token.ThrowIfCancellationRequested();
                // Runs after the parallel pair because it replaces the current token, and it fills
                // the status, year dates and currency.
                await GetVesselManagemenetDetailsForSelectedMenu(coyId);
            }
            catch (OperationCanceledException)
            {
                // nop as it should be handled up stream
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// A null parameter, or one that is not a VesselFilterItem, leaves the view untouched
        /// beyond clearing SelectedVessel. When OtherIdentifiers is null, no header update or load
        /// happens, but base.Refresh still runs.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Must come before reading "CoyId", since setting SelectedVessel clears
                // AccountingCompanyId through SelectedMenu.
                SelectedVessel = parameter as VesselFilterItem;
                if (SelectedVessel != null && SelectedVessel.Entity != null)
                {
                    Dictionary<string, object> otherIdentities = null;
                    otherIdentities = SelectedVessel.Entity.OtherIdentifiers;
                    if (otherIdentities != null)
                    {
                        if (otherIdentities.ContainsKey("CoyId"))
                        {
                            AccountingCompanyId = (string)otherIdentities["CoyId"];
                        }

                        // Overrides the visibility the SelectedMenu setter just chose.
                        HeaderIsVisible = SelectedVessel != null && SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.VesselFiscalWatchWorkQueue;
                        HeaderTitle = SelectedVessel.Entity.DisplayText;
                        // Falls back to the menu type's description when the entry has no display
                        // text.
                        if (string.IsNullOrEmpty(HeaderTitle))
                        {
                            HeaderTitle = SelectedVessel.Entity.UserMenuItemType.GetDescription();
                        }
                        OnMenuItemSelected(SelectedVessel.Entity.UserMenuItemType);
                    }
                    base.Refresh(SelectedVessel);
                    RaisePropertyChanged(() => ManagementTypeDescription);
                }
            }
        }

        /// <summary>
        /// Setting AccountingCompany also refreshes ManagementTypeDescription. For work queue menus
        /// with at least one management detail, the first detail's VesId becomes the menu
        /// Identifier, and that child is selected in the side list.
        /// </summary>
        private async Task GetAccountingCompanyAsync(string coyId, CancellationToken token)
        {
            try
            {
                AccountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(coyId, token);
                if (_selectedMenu.UserMenuItemType == UserMenuItemType.VesselFiscalWatchWorkQueue && AccountingCompany != null && AccountingCompany.VesselManagementDetail != null && AccountingCompany.VesselManagementDetail.Any())
                {
                    _selectedMenu.Identifier = AccountingCompany.VesselManagementDetail.FirstOrDefault().VesId;
                    await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Lets the SelectedMenu setter, which cannot await, trigger child selection. Nothing
        /// happens without a non-empty menu identifier.
        /// </summary>
        private async void SetChildItemSelected()
        {
            if (_selectedMenu != null && !String.IsNullOrEmpty(_selectedMenu.Identifier))
            {
                await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
            }
        }

        public List<MenuItem> InitialContextMenu()
        {
            var contextMenuItems = new List<MenuItem>();

            return contextMenuItems;
        }

        private void RaiseCommandChanges()
        {
            if (PFAccToDataloyCollection != null)
            {
                if (_displayAccountTotalsCommand != null)
                {
                    _displayAccountTotalsCommand.RaiseCanExecuteChanged();
                }
                if (_rollBackTotalsCommand != null)
                {
                    _rollBackTotalsCommand.RaiseCanExecuteChanged();
                }
                if (_checkSelCompCommand != null)
                {
                    _checkSelCompCommand.RaiseCanExecuteChanged();
                }
                if (_transferTotToDloyCommand != null)
                {
                    _transferTotToDloyCommand.RaiseCanExecuteChanged();
                }
            }
        }
        private bool CanDisplayAccountTotals()
        {
            return false;
        }
        private async void DisplayAccountTotals()
        {
        }
        private bool CanRollBackTotals()
        {
            return false;
        }
        private async void RollBackTotals()
        {
        }
        private bool CanCheckSelComp()
        {
            return false;
        }
        private async void CheckSelComp()
        {
        }
        private bool CanTransferTotToDloy()
        {
            return false;
        }
        private async void TransferTotToDloy()
        {
        }

        /// <summary>
        /// Replaces the current token and queries by AccountingCompanyId with IsCalledFromAP false.
        /// On cancellation it returns the empty preview created at the start, not null.
        /// </summary>
        public async Task<AccountingCompanyPreview> GetAccountingCompanyDetails()
        {
            AccountingCompanyPreview accountingCompanyPreview = new AccountingCompanyPreview();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new Framework.Common.Model.Finance.GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = AccountingCompanyId, IsCalledFromAP = false }, cancelToken);
            }
            catch (OperationCanceledException) { }
            return accountingCompanyPreview;
        }

        /// <summary>
        /// Cleans up through the fields, bypassing the setters, so SelectedMenu and
        /// AccountingCompanyId are not touched and no notifications fire before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            base.Cleanup();
        }

    }
}
