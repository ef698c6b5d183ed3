/*
 * Backs the detail pane for a post-fixture accounts menu entry: Refresh takes a VesselFilterItem,
 * reads an accounting company id and approval type from its entity's OtherIdentifiers, and sets
 * the header title and visibility. For invoice entries it then loads company data. Two service
 * calls run in parallel under one cancellation token, followed by a status fetch. Their results
 * fill the header properties and push the company currency into two of the six tabs built in
 * InitialiseItems. A messenger subscription re-runs Refresh after invoice payment actions, and
 * Cleanup releases child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAvailableForPosting;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAwaitingFinalisation;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaymentOfAdvance;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureSelectionForPayment;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using AccountingCompanyPreviewWrapperViewModel = EvraTo.Framework.Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureInvoices
{
    /// <summary>
    /// Detail view model whose child collection holds six post-fixture invoice stage tabs and whose
    /// header is filled from the accounting company named by the Refresh parameter.
    /// </summary>
    public class PostFixtureInvItemViewModel : DetailViewModel
    {
        #region Private members

        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private AccCompanyDetail _accountingCompany;
        private string _accountingCompanyId;
        private string _headerTitle;
        private VesselFilterItem _selectedVessel;
        private UserMenuItem _selectedMenu;
        private bool _headerIsVisible;

        private KPI _accountingCompanyManagement;
        private string _accountingCompanyTitle;
        private string _accountingCompanyDisplay;
        private string _statusId;

        /// <summary>
        /// Last accounts payable company result; it is reset to null before each fetch, and
        /// UpdateValues only runs after checking it is non-null.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;

        private VesselManagementDetailViewModel _showVesselMappedDetails;
        private InvoiceSummaryForApprovalViewModel _invoiceCountHeader;
        /// <summary>
        /// Set from the "AwaitingInvoiceApprovalType" entry in the entity's OtherIdentifiers during
        /// Refresh, and reset to null on each Refresh that gets a parameter.
        /// </summary>
        private AwaitingApprovalInvoiceTypeEnum? _awaitingApprovalInvoiceType;
        /// <summary>
        /// Tab view models created in InitialiseItems. GetAccountingCompanyAsync writes the company
        /// currency into the payment-of-advance and awaiting-finalisation tabs.
        /// </summary>
        private PostFixtureAvailableForPostingViewModel _postFixtureAvailableForPostingViewModel;
        private PostFixtureSelectionForPaymentTabViewModel _postFixtureSelectionForPaymentTabViewModel;
        private PostFixtureConfirmPaymentTabViewModel _postFixtureConfirmPaymentTabViewModel;
        private PostFixtureAwaitingFinalisationTabViewModel _postFixtureAwaitingFinalisationTabViewModel;
        private PostFixturePaidTabViewModel _postFixturePaidTabViewModel;
        private PostFixturePaymentOfAdvanceViewModel _postFixturePaymentOfAdvanceViewModel;

        #endregion

        #region Properties
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get => _accountingCompanyDetail;
            set => Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
        }

        public AccCompanyDetail AccountingCompany
        {
            get => _accountingCompany;
            set
            {
                // ManagementTypeDescription is computed from AccountingCompany, so a change
                // notification is raised for it whenever the company is replaced.
                Set(() => AccountingCompany, ref _accountingCompany, value);
                RaisePropertyChanged(() => ManagementTypeDescription);
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        /// <summary>
        /// Takes only the first VesselManagementDetail entry. It returns that entry's VmoDesc when
        /// the list is non-empty, the office type is set and the text is non-empty, and null
        /// otherwise. For example, if the first entry has an empty VmoDesc, the result is null even
        /// when later entries carry text.
        /// </summary>
        public string ManagementTypeDescription => AccountingCompany?.VesselManagementDetail != null && AccountingCompany.VesselManagementDetail.Any() 
                                                && AccountingCompany.VesselManagementDetail.FirstOrDefault()?.VesselManagementOfficeType != null && !string.IsNullOrEmpty(AccountingCompany.VesselManagementDetail.FirstOrDefault()?.VesselManagementOfficeType.VmoDesc) 
        ? AccountingCompany.VesselManagementDetail.FirstOrDefault()?.VesselManagementOfficeType.VmoDesc : null;
        /// <summary>
        /// These three are plain auto-properties with no notification;
        /// GetVesselManagemenetDetailsForSelectedMenu raises PropertyChanged for them by hand after
        /// assigning.
        /// </summary>
        public string AccountingCompanyStatusDescription { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }

        public string HeaderTitle
        {
            get => _headerTitle;
            set => Set(() => HeaderTitle, ref _headerTitle, value);
        }

        public VesselFilterItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // Mirrors the vessel's entity into SelectedMenu, so every vessel change also runs
                // the menu setter, which clears AccountingCompanyId.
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
            get => _selectedMenu;
            set
            {
                // Assigned directly rather than through Set, so no PropertyChanged is raised for
                // SelectedMenu itself.
                _selectedMenu = value;
                // Every assignment clears the company id. Refresh depends on this order: it sets
                // SelectedVessel first, then reads CoyId back in.
                AccountingCompanyId = null;
                // Invoice entries show the header and keep the current title. Other entries with
                // text use that text as the title and hide the header. A null item or null
                // DisplayText leaves the header untouched.
                if (value != null && value.DisplayText != null && value.UserMenuItemType == UserMenuItemType.PostFixtureAccountsInvoice)
                {
                    HeaderIsVisible = true;
                }
                else if (value != null && value.DisplayText != null)
                {
                    HeaderTitle = value.DisplayText;
                    HeaderIsVisible = false;
                }

                // The child item is only re-selected when the vessel's entity is itself an invoice
                // entry.
                if (SelectedVessel != null)
                {
                    if (this.SelectedVessel.Entity?.UserMenuItemType == UserMenuItemType.PostFixtureAccountsInvoice)
                    {
                        SetChildItemSelected();
                    }
                }
            }
        }

        /// <summary>
        /// async void, so callers do not wait for the selection to finish. It does nothing when the
        /// menu has no identifier.
        /// </summary>
        private async void SetChildItemSelected()
        {
            if (_selectedMenu != null && !string.IsNullOrEmpty(_selectedMenu.Identifier))
            {
                await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
            }
        }

        public bool HeaderIsVisible
        {
            get => _headerIsVisible;
            set => Set(() => HeaderIsVisible, ref _headerIsVisible, value);
        }

        public KPI AccountingCompanyManagement
        {
            get => _accountingCompanyManagement;
            set => Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
        }

        public string AccountingCompanyTitle
        {
            get => _accountingCompanyTitle;
            set => Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
        }

        public string AccountingCompanyDisplay
        {
            get => _accountingCompanyDisplay;
            set => Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
        }

        public string StatusId
        {
            get => _statusId;
            set => Set(() => StatusId, ref _statusId, value);
        }

        public VesselManagementDetailViewModel ShowVesselMappedDetails
        {
            get => _showVesselMappedDetails;
            set => Set(() => ShowVesselMappedDetails, ref _showVesselMappedDetails, value);
        }

        public InvoiceSummaryForApprovalViewModel InvoiceCountHeader
        {
            get => _invoiceCountHeader;
            set => Set(() => InvoiceCountHeader, ref _invoiceCountHeader, value);
        }
        
        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            // Built once from GetAllActions on first read and cached for the life of the instance.
            get { return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            // Commands are created lazily and cached; Cleanup clears this one, so a later read
            // creates a fresh command.
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        private RelayCommand _viewAgentPaymentsBalancesCommand;
        public RelayCommand ViewAgentPaymentsBalancesCommand
        {
            get { return _viewAgentPaymentsBalancesCommand ?? (_viewAgentPaymentsBalancesCommand = new RelayCommand(ViewAgentPaymentBalance)); }
        }

        private RelayCommand _showPostBunkerUsageCommand;
        public RelayCommand ShowPostBunkerUsageCommand
        {
            get { return _showPostBunkerUsageCommand ?? (_showPostBunkerUsageCommand = new RelayCommand(ShowPostBunkerUsage)); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and calls Initialise, and
        /// it does not subscribe to refresh messages.
        /// </summary>
        public PostFixtureInvItemViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            Initialise();
        }

        public PostFixtureInvItemViewModel(INavigationContext context) : base(context)
        {
            // Only this constructor subscribes, so RefreshAfterActions runs only for instances
            // built with a real navigation context.
            Messenger.Default.Register<PostFixtureRefreshMessage>(this, RefreshAfterActions);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// A cancelled call is swallowed and leaves entity null, in which case neither
        /// AccountingCompanyDetail nor the vessel's preview is touched.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try { entity = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token); }
            catch (OperationCanceledException) { }

            if(entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);

                // Relies on SelectedVessel being set, which holds on the Refresh path that leads
                // here.
                SelectedVessel.SelectedAccountingCompanyPreviewWrapperViewModel = GetAccountingCompanyPreviewWrapperViewMode(AccountingCompanyDetail);
            }
        }

        /// <summary>
        /// Copies the detail view model into a fresh preview contract, turning
        /// AccountingCompanyType into its key value with GetKeyValue, and wraps it for the vessel
        /// filter item.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel GetAccountingCompanyPreviewWrapperViewMode(AccountingCompanyDetailViewModel accountingCompanyDetail)
        {
            EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview accountingCompanyPreview = new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview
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
            return new AccountingCompanyPreviewWrapperViewModel(accountingCompanyPreview, NavigationContext, string.Empty, false);
        }
        private async Task GetAccountingCompanyAsync(string coyId, CancellationToken token)
        {
            try
            {
                // Assigning through the property also raises ManagementTypeDescription for the new
                // company.
                AccountingCompany = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(coyId, token);
                // Runs only for invoice entries whose company has at least one vessel management
                // entry, and only after the tabs exist. The first entry's VesId becomes the menu
                // identifier and is selected in the vessel filter.
                if (_selectedMenu.UserMenuItemType == UserMenuItemType.PostFixtureAccountsInvoice && AccountingCompany != null &&
                    AccountingCompany.VesselManagementDetail != null && AccountingCompany.VesselManagementDetail.Any() && _postFixturePaymentOfAdvanceViewModel != null)
                {
                    _selectedMenu.Identifier = AccountingCompany.VesselManagementDetail.FirstOrDefault().VesId;
                    await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
                    // The company currency is copied into both tabs, so their amounts follow the
                    // currency of the loaded company.
                    _postFixturePaymentOfAdvanceViewModel.FuncCurr = AccountingCompany.CoyCurr;
                    _postFixtureAwaitingFinalisationTabViewModel.DetailsView.BaseCur = AccountingCompany.CoyCurr;
                }
            }
            catch (OperationCanceledException) { }
        }

        #endregion

        #region Override

        /// <summary>
        /// The array order is the tab order: payment of advance, available for posting, selection
        /// for payment, confirm payment, awaiting finalisation, paid.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            _postFixturePaymentOfAdvanceViewModel = new PostFixturePaymentOfAdvanceViewModel(NavigationContext);
            // Available for posting is the tab marked as selected when the collection is built.
            _postFixtureAvailableForPostingViewModel = new PostFixtureAvailableForPostingViewModel(NavigationContext, VesselEntityType.Invoice) { IsSelected = true};
            _postFixtureSelectionForPaymentTabViewModel = new PostFixtureSelectionForPaymentTabViewModel(NavigationContext);
            _postFixtureConfirmPaymentTabViewModel = new PostFixtureConfirmPaymentTabViewModel(NavigationContext);
            _postFixtureAwaitingFinalisationTabViewModel = new PostFixtureAwaitingFinalisationTabViewModel(NavigationContext);
            _postFixturePaidTabViewModel = new PostFixturePaidTabViewModel(NavigationContext);
            return IsInDesignMode == false ?
                new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { _postFixturePaymentOfAdvanceViewModel, _postFixtureAvailableForPostingViewModel, _postFixtureSelectionForPaymentTabViewModel, _postFixtureConfirmPaymentTabViewModel, _postFixtureAwaitingFinalisationTabViewModel, _postFixturePaidTabViewModel }) :
                new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { _postFixturePaymentOfAdvanceViewModel, _postFixtureAvailableForPostingViewModel, _postFixtureSelectionForPaymentTabViewModel, _postFixtureConfirmPaymentTabViewModel, _postFixtureAwaitingFinalisationTabViewModel, _postFixturePaidTabViewModel });
        }

        /// <summary>
        /// Shows the header first and then assigns SelectedMenu. For a non-invoice item with
        /// DisplayText, the setter hides the header again, so the end result depends on the item
        /// type.
        /// </summary>
        private void RefreshVisibility(UserMenuItem SelectedMenuItem)
        {
            HeaderIsVisible = true;
            SelectedMenu = SelectedMenuItem;
        }

        private async void GetVesselManagemenetDetailsForSelectedMenu(string accountingCompanyId)
        {
            // Shares the current-token slot with SelectedAccountingCompanyChanged. Starting this
            // fetch cancels whatever token that method created, so only the latest request fills
            // the header.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Cleared before the call, so a cancelled fetch leaves it null and the header values
            // from the previous company stay as they were.
            _baseParameter = null;

            try
            {
                _baseParameter =
                    await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest { AccountingCompanyId = accountingCompanyId }, cancelToken);

            }
            catch (OperationCanceledException)
            {
            }

            if (_baseParameter != null)
            {
                AccountingCompanyStatusDescription = _baseParameter.AccountingCompanyStatusDescription;
                FinancialYearStartDate = _baseParameter.FinancialYearStartDate;
                FinancialYearEndDate = _baseParameter.FinancialYearEndDate;
                RaisePropertyChanged(() => FinancialYearStartDate);
                RaisePropertyChanged(() => FinancialYearEndDate);
                RaisePropertyChanged(() => AccountingCompanyStatusDescription);
                UpdateValues();
            }
            
        }

        /// <summary>
        /// Derives the header display values from _baseParameter, which the caller has already
        /// checked is non-null.
        /// </summary>
        private void UpdateValues()
        {
            // Status mapping: Active gives Ok, Inactive gives Expired, ClosePeriod gives
            // ExpiresSoon, and any other id, including null, gives None.
            AccountingCompanyManagement =
                _baseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Active) ? KPI.Ok :
                _baseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Inactive) ? KPI.Expired :
                _baseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.ClosePeriod) ? KPI.ExpiresSoon : KPI.None;
            // Multi-vessel companies show the fixed text "Multi vessel"; single-vessel companies
            // show their vessel name.
            AccountingCompanyTitle = _baseParameter.IsMultiVesselCompany ? "Multi vessel" : _baseParameter.VesselName;
            // With id "C1" and the title "Multi vessel", the display is "C1 - Multi vessel". With
            // an empty title it is just "C1". A null id gives null.
            AccountingCompanyDisplay = _baseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ? $"{_baseParameter.AccountingCompanyId} - {AccountingCompanyTitle}" : _baseParameter.AccountingCompanyId;
            // Converts the status key to an AccountingCompanyDisplayStatus member name, parses it
            // and shows that member's description. An empty or null status gives an empty string.
            StatusId = !string.IsNullOrEmpty(_baseParameter.AccountingCompanyStatusId) ? ((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), _baseParameter.AccountingCompanyStatusId))).GetDescription() : "";
        }

        private void NavigateVessel()
        {
            // Does nothing until a vessel item with an entity is selected; it passes the entity's
            // Identifier with two false flags.
            if (SelectedVessel != null && SelectedVessel.Entity!=null)
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SelectedVessel.Entity.Identifier, false, false);
            }
        }

        private async void OnMenuItemSelected(UserMenuItemType userMenuItem)
        {
            // Only invoice entries trigger a company load; other menu types keep whatever company
            // data is already loaded.
            if (UserMenuItemType.PostFixtureAccountsInvoice == userMenuItem)
            {
                SelectedAccountingCompanyChanged(AccountingCompanyId);
            }
        }

        private async void SelectedAccountingCompanyChanged(string coyId)
        {
            // A blank id skips all service calls: it re-selects the child from the current menu
            // identifier and clears AccountingCompany. It returns before AddIsBusy, so no
            // RemoveIsBusy is needed on this path.
            if (string.IsNullOrWhiteSpace(coyId))
            {
                if (_selectedMenu != null && !string.IsNullOrEmpty(_selectedMenu.Identifier))
                {
                    await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
                }
                AccountingCompany = null;
                return;
            }

            try
            {
                // Cancels any load still running for an earlier selection before starting this
                // one, so late results from the old company are dropped.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Paired with RemoveIsBusy in the finally block, so the busy indicator is released
                // on success, cancellation or any other exception.
                AddIsBusy();
                // Both calls catch their own cancellation, so WhenAll finishes normally after a
                // cancel. The header call below is skipped once this token has been cancelled.
                await Task.WhenAll(GetAccountCompanyAdditionalInfo(coyId, token), GetAccountingCompanyAsync(coyId, token));
                if (token.IsCancellationRequested) return;

                // Not awaited, so the busy indicator is removed before the header status arrives.
                // This call also replaces the token created above.
                GetVesselManagemenetDetailsForSelectedMenu(coyId);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Ignored for a null parameter, a parameter that is not a VesselFilterItem, or an item
        /// without an entity.
        /// </summary>
        public override void Refresh(Object parameter)
        {
            if (parameter != null)
            {
                _awaitingApprovalInvoiceType = null;
                // Setting the vessel runs the SelectedMenu setter, which clears
                // AccountingCompanyId before CoyId is read back below. Without a CoyId entry the
                // id stays null, and the load takes the blank-id path.
                SelectedVessel = parameter as VesselFilterItem;
                if (this.SelectedVessel != null && this.SelectedVessel.Entity != null)
                {
                    Dictionary<string, object> itemParameter = null;
                    itemParameter = SelectedVessel.Entity.OtherIdentifiers;
                    if (itemParameter != null)
                    {
                        if (itemParameter.ContainsKey("AwaitingInvoiceApprovalType"))
                        {
                            // Unboxing from object needs the stored value to be exactly this enum
                            // type.
                            _awaitingApprovalInvoiceType = (AwaitingApprovalInvoiceTypeEnum)itemParameter["AwaitingInvoiceApprovalType"];
                        }
                        if (itemParameter.ContainsKey("CoyId"))
                        {
                            AccountingCompanyId = (string)itemParameter["CoyId"];
                        }
                    }
                    // Overrides any visibility the SelectedMenu setter chose: the header is shown
                    // only for invoice entries.
                    HeaderIsVisible = SelectedVessel != null ? SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.PostFixtureAccountsInvoice : false;
                    HeaderTitle = SelectedVessel.Entity.DisplayText;
                    // When the entity has no display text, the menu type's description is used as
                    // the title.
                    if (string.IsNullOrEmpty(HeaderTitle))
                    {
                        HeaderTitle = SelectedVessel.Entity.UserMenuItemType.GetDescription();
                    }
                    // Starts the company load without waiting, so base.Refresh and the
                    // notification below run while the load is still in flight.
                    OnMenuItemSelected(SelectedVessel.Entity.UserMenuItemType);
                    base.Refresh(SelectedVessel);
                    // AccountingCompany may still hold the previous company here; the
                    // AccountingCompany setter raises this notification again once the new company
                    // arrives.
                    RaisePropertyChanged(() => ManagementTypeDescription);
                }
               
            }
        }

        private void RefreshAfterActions(PostFixtureRefreshMessage invoicePaymentStatus)
        {
            // Reacts only to hold, release, select-for-payment, confirm and finalise actions, and
            // only after a parameter has been stored by an earlier refresh.
            if (base.Parameter != null && (invoicePaymentStatus.InvoiceCommentFunctionality == Data.Enumerations.InvoiceCommentFunctionality.PaymentOnHold ||
                invoicePaymentStatus.InvoiceCommentFunctionality == Data.Enumerations.InvoiceCommentFunctionality.Release ||
                invoicePaymentStatus.InvoiceCommentFunctionality == Data.Enumerations.InvoiceCommentFunctionality.SelectForPayment ||
                invoicePaymentStatus.InvoiceCommentFunctionality == Data.Enumerations.InvoiceCommentFunctionality.ConfirmPayment ||
                invoicePaymentStatus.InvoiceCommentFunctionality == Data.Enumerations.InvoiceCommentFunctionality.FinalisePayment))
            {
                // Re-runs Refresh with the stored parameter, which reloads the same vessel item
                // and its company from the services.
                Refresh(base.Parameter);
            }
        }

        /// <summary>
        /// Each menu item gets its own RelayCommand rather than the cached command properties,
        /// though both call the same methods.
        /// </summary>
        List<Common.ViewModel.Menu.MenuItem> GetAllActions()
        {
            List<Common.ViewModel.Menu.MenuItem> menuItems = new List<Common.ViewModel.Menu.MenuItem>();

            menuItems.Add(new MenuItem
            {
                Command = new RelayCommand(ViewAgentPaymentBalance),
                Label = "View Agent Payments Balances",
                Icon = "ViewGeometry",
                DisplaySize = DisplaySize.DisplayText
            });
            menuItems.Add(new MenuItem
            {
                Command = new RelayCommand(ShowPostBunkerUsage),
                Label = "Post Bunker Usage",
                Icon = "PostInvoiceGeometry",
                DisplaySize = DisplaySize.DisplayText
            });


            return menuItems;
        }
        private void ViewAgentPaymentBalance()
        {
            // Passes the current vessel item, which may be null, to the agent payment balance
            // screen.
            this.VMService.ModuleNavigationService.AccountsPayable.NavigatePFAgentPaymentBalance(NavigationContext, SelectedVessel);

        }
        private void ShowPostBunkerUsage()
        {
            // Opens the bunker usage posting screen with only the navigation context, regardless
            // of the selected vessel.
            this.VMService.ModuleNavigationService.AccountsPayable.NavigatePFPostBunkerUsage(NavigationContext);
        }
		#endregion
		/// <summary>
		/// Cleans up and releases the child view models this instance holds, then calls the base
		/// cleanup last. The vessel is cleared through its field, so the SelectedVessel setter and
		/// its menu side effects do not run.
		/// </summary>
		public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_postFixtureAvailableForPostingViewModel != null)
            {
                _postFixtureAvailableForPostingViewModel.Cleanup();
                _postFixtureAvailableForPostingViewModel = null;
            }

            if (_showVesselMappedDetails != null)
            {
                _showVesselMappedDetails.Cleanup();
                _showVesselMappedDetails = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }


            if (_invoiceCountHeader != null)
            {
                _invoiceCountHeader.Cleanup();
                _invoiceCountHeader = null;
            }

            // Also drops the cached company data and the selected menu, so a later property read
            // returns null until a new Refresh loads them.
            _accountingCompany = null;
            _baseParameter = null;
            _accountingCompany = null;
            _selectedMenu = null;
            _navigateVesselCommand = null;

            base.Cleanup();
        }
	}
}
