/*
 * Drives a detail screen that lists invoices available for posting bunker usage under a chosen
 * menu node (vessel, loading port, discharge port or accounting company) and posts the selected
 * invoice. Refresh takes a VesselFilterItem, builds a new invoice collection view model with an
 * InvoiceSearchRequest for that node, sets the header values, starts the accounting company loads
 * for company nodes and then calls Search. Search hooks the collection's selection event, so every
 * selection change recomputes AccountingCompanyId, TotalFunctionalAmount and the enabled state of
 * the commands. Posting opens a dialog whose callback sends the request, attaches each voucher's
 * validation errors to the selected rows, reports a summary and re-runs Refresh with the stored
 * Parameter. Each async load calls ReleaseCurrentCancelationToken before
 * CreateCurrentCancelationToken, so the loads share one current token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.Helper.Data;
using System.IO;
using System.Diagnostics;
using System.Windows.Media.Converters;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixurePostBunkerUsage
{
    /// <summary>
    /// Detail view model whose state is built in Refresh, not in the constructor, so each Refresh
    /// replaces the collection, context menu and header values for the new node.
    /// </summary>
    public class PFPostBunkerUsageItemViewModel : DetailViewModel
    {
        public AccountsPayableInvoice DefaultSelectedInvoice = null;

        private PFPostBunkerUsageCollectionViewModel _pfPostBunkerUsageCollection;
        /// <summary>
        /// Invoice collection for the current node. It stays null until Refresh gets a
        /// VesselFilterItem, and is replaced on every Refresh, so most members null-check it before
        /// use.
        /// </summary>
        public PFPostBunkerUsageCollectionViewModel PFPostBunkerUsageCollection
        {
            get
            {
                return this._pfPostBunkerUsageCollection;
            }
            set
            {
                base.Set<PFPostBunkerUsageCollectionViewModel>(() => this.PFPostBunkerUsageCollection, ref this._pfPostBunkerUsageCollection, value);
            }
        }

        private string _accountingCompanyId;
        /// <summary>
        /// Company id read and written along several paths: Refresh sets it from the node's CoyId,
        /// every SelectedMenu assignment clears it, and SelectedItemChange and RaiseCommandChanges
        /// overwrite it from the selected rows. PostBunkerUsage and the export file name read it.
        /// </summary>
        public string AccountingCompanyId
        {
            get
            {
                return this._accountingCompanyId;
            }
            set
            {
                base.Set<string>(() => this.AccountingCompanyId, ref this._accountingCompanyId, value);
            }
        }

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get
            {
                return this._contextMenu;
            }
            set
            {
                base.Set<List<MenuItem>>(() => this.ContextMenu, ref this._contextMenu, value);
            }
        }

        public Action<DateTime?> SaveExecuted;

        private bool _isPostBunkerUsageVisible;
        public bool IsPostBunkerUsageVisible
        {
            get { return this._isPostBunkerUsageVisible; }
            set
            {
                base.Set<bool>(() => this.IsPostBunkerUsageVisible, ref this._isPostBunkerUsageVisible, value);
            }
        }

        /// <summary>
        /// Company id for which SelectedAcountingCompanyPreviewWrapperViewModel was last fetched.
        /// PostBunkerUsage compares it with AccountingCompanyId to decide whether to fetch again.
        /// </summary>
        private string _selectedAcountingCompanyPreviewCoyId;

        private AccountingCompanyPreviewWrapperViewModel _selectedAcountingCompanyPreviewWrapperViewModel;
        public AccountingCompanyPreviewWrapperViewModel SelectedAcountingCompanyPreviewWrapperViewModel
        {
            get
            {
                return this._selectedAcountingCompanyPreviewWrapperViewModel;
            }
            set
            {
                base.Set<AccountingCompanyPreviewWrapperViewModel>(() => this.SelectedAcountingCompanyPreviewWrapperViewModel, ref this._selectedAcountingCompanyPreviewWrapperViewModel, value);
            }
        }

        private bool _headerIsVisible;

        public bool HeaderIsVisible
        {
            get
            {
                return this._headerIsVisible;
            }
            set
            {
                base.Set<bool>(() => this.HeaderIsVisible, ref this._headerIsVisible, value);
            }
        }

        private string _headerTitle;

        public string HeaderTitle
        {
            get
            {
                return this._headerTitle;
            }
            set
            {
                base.Set<string>(() => this.HeaderTitle, ref this._headerTitle, value);
            }
        }

        private string _vesselId;
        public string VesselId
        {
            get
            {
                return this._vesselId;
            }
            set
            {
                base.Set<string>(() => this.VesselId, ref this._vesselId, value);
            }
        }

        private AccCompanyDetail _accountingCompany;
        public AccCompanyDetail AccountingCompany
        {
            get
            {
                return this._accountingCompany;
            }
            set
            {
                base.Set<AccCompanyDetail>(() => this.AccountingCompany, ref this._accountingCompany, value);
                // ManagementTypeDescription is computed from AccountingCompany, so the view is
                // told that it changed as well.
                this.RaisePropertyChanged(() => this.ManagementTypeDescription);
            }
        }

        /// <summary>
        /// Returns the office type description of the first vessel management entry. It returns
        /// null when the company, the entry list, the first entry's office type or the description
        /// is missing or empty.
        /// </summary>
        public string ManagementTypeDescription
        {
            get
            {
                if (AccountingCompany != null &&
                   AccountingCompany.VesselManagementDetail != null &&
                   AccountingCompany.VesselManagementDetail.Any() &&
                   AccountingCompany.VesselManagementDetail.FirstOrDefault().VesselManagementOfficeType != null &&
                   !string.IsNullOrEmpty(AccountingCompany.VesselManagementDetail.FirstOrDefault().VesselManagementOfficeType.VmoDesc))

                    return AccountingCompany.VesselManagementDetail.FirstOrDefault().VesselManagementOfficeType.VmoDesc;
                return null;
            }
        }

        /// <summary>
        /// These three are plain auto-properties with no change notification;
        /// GetVesselManagemenetDetailsForSelectedMenu raises PropertyChanged for them by hand after
        /// it sets them.
        /// </summary>
        public string AccountingCompanyStatusDescription { get; set; }

        public DateTime? FinancialYearEndDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }

        private UserMenuItem _selectedMenu;
        public UserMenuItem SelectedMenu
        {
            get
            {
                return this._selectedMenu;
            }
            set
            {
                // The field is set without change notification. Clearing AccountingCompanyId here
                // means any code that needs the id, as Refresh does, must set it after assigning
                // SelectedVessel or SelectedMenu.
                _selectedMenu = value;
                AccountingCompanyId = null;

                // An accounting company node shows the header and leaves HeaderTitle as it is. Any
                // other node with text takes its text as the title and hides the header. A null
                // menu or null text changes neither.
                if (value != null && value.DisplayText != null && value.UserMenuItemType == UserMenuItemType.AccountingCompany)
                {
                    HeaderIsVisible = true;
                }
                else if (value != null && value.DisplayText != null)
                {
                    HeaderTitle = value.DisplayText;
                    HeaderIsVisible = false;
                }

                // The child item is re-selected only for accounting company nodes.
                // SelectedVessel's setter stores its field before assigning SelectedMenu, so this
                // check already sees the new vessel.
                if (SelectedVessel != null)
                {
                    if (SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.AccountingCompany)
                    {
                        SetChildItemSelected();
                    }
                }

            }
        }

        private decimal _totalFunctionalAmount;
        /// <summary>
        /// Sum of FunctionalAmount over the selected rows, recomputed by RaiseCommandChanges; it is
        /// zero when there is no collection or no selection list. For example, rows of 100.50 and
        /// 20.00 give 120.50.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get
            {
                return this._totalFunctionalAmount;
            }
            set
            {
                base.Set<decimal>(() => this.TotalFunctionalAmount, ref this._totalFunctionalAmount, value);
            }
        }

        /// <summary>
        /// Payables record of the company, loaded by GetVesselManagemenetDetailsForSelectedMenu. It
        /// is reset to null before each load, and UpdateValues reads it only after a non-null
        /// result.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;

        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return this._accountingCompanyDetail; }
            set
            {
                base.Set<AccountingCompanyDetailViewModel>(() => this.AccountingCompanyDetail, ref this._accountingCompanyDetail, value);
            }
        }

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(new Action<VGridView>(this.Export)));
            }
        }

        private VesselFilterItem _selectedVessel;
        public VesselFilterItem SelectedVessel
        {
            get
            {
                return this._selectedVessel;
            }
            set
            {
                // Setting the vessel filter also drives SelectedMenu, so a null filter clears the
                // menu and, through it, AccountingCompanyId.
                base.Set<VesselFilterItem>(() => this.SelectedVessel, ref this._selectedVessel, value);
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

        private bool _isSelectedMenuVessel = false;
        /// <summary>
        /// Refresh sets this to true only for accounting company nodes and to false for every other
        /// node type.
        /// </summary>
        public bool IsSelectedMenuVessel
        {
            get { return this._isSelectedMenuVessel; }
            set
            {
                base.Set<bool>(() => this.IsSelectedMenuVessel, ref this._isSelectedMenuVessel, value);
            }
        }

        private KPI _accountingCompanyManagement;
        /// <summary>
        /// Status indicator that UpdateValues derives from the payables status id.
        /// </summary>
        public KPI AccountingCompanyManagement
        {
            get { return this._accountingCompanyManagement; }
            set
            {
                base.Set<KPI>(() => this.AccountingCompanyManagement, ref this._accountingCompanyManagement, value);
            }
        }

        private string _accountingCompanyTitle;
        public string AccountingCompanyTitle
        {
            get { return this._accountingCompanyTitle; }
            set
            {
                base.Set<string>(() => this.AccountingCompanyTitle, ref this._accountingCompanyTitle, value);
            }
        }

        private string _accountingCompanyDisplay;
        public string AccountingCompanyDisplay
        {
            get { return this._accountingCompanyDisplay; }
            set
            {
                base.Set<string>(() => this.AccountingCompanyDisplay, ref this._accountingCompanyDisplay, value);
            }
        }

        private string _statusId;
        public string StatusId
        {
            get { return this._statusId; }
            set
            {
                base.Set<string>(() => this.StatusId, ref this._statusId, value);
            }
        }


        public bool _isColVisible = false;
        /// <summary>
        /// Refresh sets this to true once a search request gets an InputId; nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool IsColVisible
        {
            get { return this._isColVisible; }
            set
            {
                base.Set<bool>(() => this.IsColVisible, ref this._isColVisible, value);
            }
        }

        private bool _isCreateMemoActionVisible;

        /// <summary>
        /// Refresh forces this to false for any node that has an entity. ShowInvoiceDetail passes
        /// it to the invoice dialog as its memo flag.
        /// </summary>
        public bool IsCreateMemoActionVisible
        {
            get { return this._isCreateMemoActionVisible; }
            set
            {
                base.Set<bool>(() => this.IsCreateMemoActionVisible, ref this._isCreateMemoActionVisible, value);
            }
        }

        private RelayCommand _postBunkerUsageCommand;
        public RelayCommand PostBunkerUsageCommand
        {
            get
            {
                // Created on first read and cached. Its enabled state comes from
                // CanPostBunkerUsage, which RaiseCommandChanges re-queries after each selection
                // change.
                return this._postBunkerUsageCommand ??
                    (this._postBunkerUsageCommand = new RelayCommand(new Action(this.PostBunkerUsage), new Func<bool>(this.CanPostBunkerUsage)));
            }
        }


        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Cached like the post command. It is enabled through CanShowInvoiceDetail and
                // re-queried in RaiseCommandChanges.
                return this._displayInvoiceDetailCommand ??
                    (this._displayInvoiceDetailCommand = new RelayCommand(this.ShowInvoiceDetail, this.CanShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Nothing is set up here; the view's state is built when Refresh is called with a node.
        /// </summary>
        public PFPostBunkerUsageItemViewModel(INavigationContext context)
            :
            base(context)
        {

        }

        /// <summary>
        /// Rebuilds the screen for the given node. It discards the old collection and company
        /// preview and rebuilds the context menu. For a VesselFilterItem it then creates a new
        /// collection, fills its search request, sets the header, starts the company loads and
        /// searches. For a parameter of any other type it only clears state before base.Refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {

            if (PFPostBunkerUsageCollection != null)
            {
                PFPostBunkerUsageCollection.Cleanup();
                PFPostBunkerUsageCollection = null;
            }
            // Clearing the preview makes the next PostBunkerUsage fetch a fresh company preview.
            SelectedAcountingCompanyPreviewWrapperViewModel = null;

            // The menu is written through the field, so no ContextMenu change notification is
            // raised here. Both items reuse the cached commands, whose enabled state follows the
            // selection.
            _contextMenu = new List<MenuItem>();

            _contextMenu.Add(new MenuItem()
            {
                Label = "Post Bunker Usage",
                Command = PostBunkerUsageCommand,
                Icon = "FinaliseGeometry"
            });


            _contextMenu.Add(new MenuItem()
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });

            // A parameter that is not a VesselFilterItem gives null here. That clears
            // SelectedVessel, SelectedMenu and AccountingCompanyId and skips the rest of the
            // setup.
            var vesselfilter = parameter as VesselFilterItem;
            SelectedVessel = vesselfilter;

            if (vesselfilter != null)
            {
                // Only accounting company nodes keep their Identifier as VesselId; every other
                // node type clears it.
                if (vesselfilter.Entity.UserMenuItemType == UserMenuItemType.AccountingCompany)
                {
                    VesselId = vesselfilter.Entity.Identifier;
                    IsSelectedMenuVessel = true;

                }
                else
                {
                    VesselId = null;
                    IsSelectedMenuVessel = false;
                }

                // InitialContextMenu is passed as a method group, so the collection receives it as
                // a delegate and can build its menu items when it needs them.
                PFPostBunkerUsageCollection = new PFPostBunkerUsageCollectionViewModel(NavigationContext, vesselfilter, InitialContextMenu, null);

                if (vesselfilter != null && vesselfilter.Entity != null)
                {
                    // Vessel, loading port and discharge port nodes search by the node Identifier,
                    // with MenuItem holding the node type's key value converted to int. The
                    // request is filled only when the new collection does not already have one.
                    if (vesselfilter.Entity.UserMenuItemType == UserMenuItemType.Vessel ||
                        vesselfilter.Entity.UserMenuItemType == UserMenuItemType.LoadingPort ||
                        vesselfilter.Entity.UserMenuItemType == UserMenuItemType.DischargePort)
                    {
                        if (PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SearchRequest == null)
                        {
                            PFPostBunkerUsageCollection.SearchRequest = new InvoiceSearchRequest();
                            PFPostBunkerUsageCollection.SearchRequest.InputId = vesselfilter.Entity.Identifier;
                            PFPostBunkerUsageCollection.SearchRequest.MenuItem = Convert.ToInt32(EnumsHelper.GetKeyValue(vesselfilter.Entity.UserMenuItemType));
                            IsColVisible = true;
                        }
                    }
                    else if (vesselfilter.Entity.UserMenuItemType == UserMenuItemType.AccountingCompany)
                    {
                        if (PFPostBunkerUsageCollection != null)
                        {
                            // Accounting company nodes always get a fresh request, with MenuItem
                            // left null. A node without a CoyId entry searches with no InputId.
                            PFPostBunkerUsageCollection.SearchRequest = new InvoiceSearchRequest();
                            Dictionary<string, object> dictionary = null;
                            dictionary = vesselfilter.Entity.OtherIdentifiers;
                            if (dictionary.ContainsKey("CoyId"))
                            {
                                // This is read after SelectedVessel was assigned above, because
                                // assigning SelectedMenu clears AccountingCompanyId.
                                AccountingCompanyId = (string)vesselfilter.Entity.OtherIdentifiers["CoyId"];
                                PFPostBunkerUsageCollection.SearchRequest.InputId = AccountingCompanyId;
                                IsColVisible = true;
                            }
                            PFPostBunkerUsageCollection.SearchRequest.MenuItem = null;
                        }
                    }

                    // When the node has no display text, the title falls back to the description
                    // of the node type.
                    HeaderIsVisible = SelectedVessel != null && SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.AccountingCompany;
                    HeaderTitle = SelectedVessel.Entity.DisplayText;
                    if (string.IsNullOrEmpty(HeaderTitle))
                    {
                        HeaderTitle = EnumsHelper.GetDescription(SelectedVessel.Entity.UserMenuItemType);
                    }

                    // Starts the company header loads without awaiting them (the method is async
                    // void), so Search below runs while they are still in flight.
                    OnMenuItemSelected(SelectedVessel.Entity.UserMenuItemType);
                    IsCreateMemoActionVisible = false;
                }

                // Search hooks the new collection's selection event and loads its rows.
                Search();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Only accounting company nodes load company details; for other node types this does
        /// nothing.
        /// </summary>
        private async void OnMenuItemSelected(UserMenuItemType userMenuItem)
        {
            if (userMenuItem == UserMenuItemType.AccountingCompany)
            {
                SelectedAccountingCompanyChanged(AccountingCompanyId);
            }
        }

        /// <summary>
        /// Loads the header data for coyId. A blank id re-selects the current menu child, when the
        /// menu has an Identifier, and clears AccountingCompany. Any other id replaces the current
        /// token, marks the view busy, runs both company loads together and then starts the
        /// payables status load. A cancellation is swallowed, and the busy mark is always removed.
        /// </summary>
        private async void SelectedAccountingCompanyChanged(string coyId)
        {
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
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                // Task.WhenAll waits for both loads. They share one token, so cancelling it stops
                // both.
                await Task.WhenAll(GetAccountCompanyAdditionalInfo(coyId, token), GetAccountingCompanyAsync(coyId, token));

                // This load is async void and not awaited, so RemoveIsBusy in the finally block
                // can run before it finishes. It also replaces the current token with its own.
                GetVesselManagemenetDetailsForSelectedMenu(coyId);
            }
            catch (OperationCanceledException)
            {
                //Do Nothing
            }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// Fetches additional company info. On success it wraps the info as AccountingCompanyDetail
        /// and gives SelectedVessel a preview built from it. A cancelled call or a null result
        /// leaves both unchanged.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            AccountingCompanyDetail _accountCompanyDetail = null;
            try
            {
                _accountCompanyDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {
                //Do Nothing
            }
            if (_accountCompanyDetail != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(_accountCompanyDetail, NavigationContext);
                // This preview is set on SelectedVessel. This view model's own
                // SelectedAcountingCompanyPreviewWrapperViewModel is filled separately by
                // PostBunkerUsage.
                SelectedVessel.SelectedAccountingCompanyPreviewWrapperViewModel = GetAccountingCompanyPreviewWrapperViewMode(AccountingCompanyDetail);
            }
        }
        /// <summary>
        /// Copies the identity, dates, vessel and status fields of the detail into a new
        /// AccountingCompanyPreview, storing the company type enum as its key value. The wrapper
        /// gets string.Empty and false as its remaining arguments.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel GetAccountingCompanyPreviewWrapperViewMode(AccountingCompanyDetailViewModel accountingCompanyDetail)
        {
            var accountingCompanyPreview = new AccountingCompanyPreview()
            {
                AccountingCompanyId = accountingCompanyDetail.AccountingCompanyId,
                AccountingCompanyType = EnumsHelper.GetKeyValue(accountingCompanyDetail.AccountingCompanyType),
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

        /// <summary>
        /// Loads the company by id. For an accounting company menu whose company has vessel
        /// management entries, it points the menu at the first entry's vessel and selects that
        /// child. Cancellation is swallowed.
        /// </summary>
        private async Task GetAccountingCompanyAsync(string coyId, CancellationToken token)
        {
            try
            {
                AccountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(coyId, token);

                if (_selectedMenu.UserMenuItemType == UserMenuItemType.AccountingCompany &&
                    AccountingCompany != null &&
                    AccountingCompany.VesselManagementDetail != null &&
                    AccountingCompany.VesselManagementDetail.Any())
                {
                    // The menu's Identifier is overwritten with a vessel id, so later
                    // SetChildItemSelected calls select that vessel.
                    _selectedMenu.Identifier = AccountingCompany.VesselManagementDetail.FirstOrDefault().VesId;
                    await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
                }
            }
            catch (OperationCanceledException)
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Loads the payables view of the company. It fills the status and financial year
        /// properties, raises their notifications, then derives the display values in UpdateValues.
        /// A cancelled call leaves _baseParameter null, so nothing is updated.
        /// </summary>
        private async void GetVesselManagemenetDetailsForSelectedMenu(string accountingCompanyId)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Cleared first so that a cancelled call cannot leave the previous company's record
            // behind for UpdateValues.
            _baseParameter = null;
            try
            {
                _baseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = accountingCompanyId }, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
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

        private void UpdateValues()
        {
            // Maps the status key to an indicator: Open gives Positive, New gives Information,
            // Close gives Warning, and any other value, including null, gives Neutral.
            AccountingCompanyManagement = _baseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Open) ? KPI.Positive : _baseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.New) ? KPI.Information : _baseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Close) ? KPI.Warning : KPI.Neutral;
            // Multi-vessel companies get the title "Multi vessel"; any other company is titled by
            // its vessel name.
            AccountingCompanyTitle = _baseParameter.IsMultiVesselCompany ? "Multi vessel" : _baseParameter.VesselName;
            // For example, id C1 with the title V gives "C1 - V". An empty title, or a null id,
            // gives just the id.
            AccountingCompanyDisplay = (_baseParameter.AccountingCompanyId != null) && (!string.IsNullOrEmpty(AccountingCompanyTitle)) ? string.Format("{0} - {1}", _baseParameter.AccountingCompanyId, AccountingCompanyTitle) : _baseParameter.AccountingCompanyId;
            // Despite its name, StatusId holds a description. The status key is mapped back to a
            // string that Enum.Parse turns into an AccountingCompanyDisplayStatus member, whose
            // description is taken. An empty status gives an empty string.
            StatusId = !string.IsNullOrEmpty(_baseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), (EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), _baseParameter.AccountingCompanyStatusId)))) : "";
        }
        /// <summary>
        /// Enabled only when exactly one row is selected, using the collection's SelectedItemCount.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            if (PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SelectedItemCount == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the invoice dialog for the first selected row's company, voucher number and header
        /// id. The memo flag comes from IsCreateMemoActionVisible; the other three flags are fixed.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (PFPostBunkerUsageCollection != null
                && PFPostBunkerUsageCollection.SelectedItems != null
                && PFPostBunkerUsageCollection.SelectedItems.FirstOrDefault() != null)
            {

                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                                             PFPostBunkerUsageCollection.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID,
                                             PFPostBunkerUsageCollection.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                                            PFPostBunkerUsageCollection.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId,
                                             IsCreateMemoActionVisible, false, true, false);
            }
        }
        /// <summary>
        /// Selects the child node matching the menu Identifier inside SelectedVessel. The
        /// SelectedMenu setter calls it only when SelectedVessel is set. A null menu or an empty
        /// Identifier does nothing.
        /// </summary>
        private async void SetChildItemSelected()
        {
            if (_selectedMenu != null && !string.IsNullOrEmpty(_selectedMenu.Identifier))
            {
                await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
            }

        }

        /// <summary>
        /// Handler for the collection's selection change. With exactly one row selected in the
        /// filtered list, it takes that row's company id. RaiseCommandChanges then recomputes the
        /// id from SelectedItems, along with the total and the command states.
        /// </summary>
        public void SelectedItemChange()
        {
            if (PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.Any() && PFPostBunkerUsageCollection.FilteredList != null && PFPostBunkerUsageCollection.FilteredList.SelectedItems != null && PFPostBunkerUsageCollection.FilteredList.SelectedItems.Count == 1)
            {
                AccountingCompanyId = PFPostBunkerUsageCollection.FilteredList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID;
            }
            RaiseCommandChanges();
        }


        /// <summary>
        /// Refuses to export while the collection is missing or busy, and tells the user to wait.
        /// </summary>
        private async void Export(VGridView gridView)
        {

            if (PFPostBunkerUsageCollection != null && !PFPostBunkerUsageCollection.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
                return;
            }

        }

        /// <summary>
        /// Builds an xlsx workbook from the grid, stores it through the document download service
        /// and opens the stored file. The heading uses the company name and id when both are known,
        /// and HeaderTitle otherwise.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            string headingName = AccountingCompany != null && !string.IsNullOrWhiteSpace(AccountingCompanyId) ? AccountingCompany.Company.CmpName + "-" + AccountingCompanyId : HeaderTitle;

            // Time parts are not zero-padded: for id C1 at 14:05:09, the name ends with " 14-5-9".
            // The extension is added below.
            string fileName = string.Format("AvailableForPosting_{0}_{1} {2}-{3}-{4}", AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = " Post Bunker Usage Invoices" + " - " + headingName;
            var stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);

            formatProvider.Export(workbook, stream);

            // The stream is rewound so the download service reads the workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The provider's first supported extension is appended to the file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // Only a non-empty path gets the success message and is opened with Process.Start.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");

                Process.Start(path);
            }

        }
        /// <summary>
        /// Menu handed to the collection as a delegate: a single item labelled Confirm Payment that
        /// runs the same post bunker usage command.
        /// </summary>
        public List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialContextMenu()
        {
            List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> result = new List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();

            result.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem()
            {
                Label = "Confirm Payment",
                Command = PostBunkerUsageCommand,
                Icon = "ConfirmGeometry"
            });

            return result;
        }

        /// <summary>
        /// Re-evaluates the post command, recomputes AccountingCompanyId and TotalFunctionalAmount
        /// from the selection, then re-evaluates the view command. Commands that have not been
        /// created yet are skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {

            if (PFPostBunkerUsageCollection != null)
            {
                if (_postBunkerUsageCommand != null)
                {
                    _postBunkerUsageCommand.RaiseCanExecuteChanged();
                }

            }

            if (PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SelectedItems != null)
            {
                // The id is kept only when all selected rows share one company. Rows from C1 and
                // C1 give C1; rows from C1 and C2 give null. An empty selection also gives null,
                // since its distinct count is 0.
                AccountingCompanyId = PFPostBunkerUsageCollection.SelectedItems.Select(x => x.Entity.AccountingCompanyID).Distinct().Count() == 1 ? PFPostBunkerUsageCollection.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID : null;
                TotalFunctionalAmount = PFPostBunkerUsageCollection.SelectedItems.Sum(x => x.Entity.FunctionalAmount);
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
            }

            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Checks whether exactly one invoice is selected for posting bunker usage.
        /// </summary>
        /// <returns>True if exactly one invoice is selected else false</returns>
        private bool CanPostBunkerUsage()
        {
            // Unlike CanShowInvoiceDetail, this counts SelectedItems directly rather than using
            // SelectedItemCount.
            return PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SelectedItems != null && PFPostBunkerUsageCollection.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Opens the post bunker usage dialog for the selected invoices
        /// </summary>
        private async void PostBunkerUsage()
        {
            if (PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SelectedItems != null && PFPostBunkerUsageCollection.SelectedItems.Any())
            {
                // When no company preview is held, or it belongs to another company, one is
                // fetched by AccountingCompanyId, which is only set when the selection shares one
                // company.
                if (SelectedAcountingCompanyPreviewWrapperViewModel == null || _selectedAcountingCompanyPreviewCoyId != AccountingCompanyId)
                {
                    _selectedAcountingCompanyPreviewCoyId = AccountingCompanyId;
                    // When the call is cancelled, the empty preview created up front is returned,
                    // so the wrapper is still built.
                    var acc = await GetAccountingCompanyDetails();
                    SelectedAcountingCompanyPreviewWrapperViewModel = new AccountingCompanyPreviewWrapperViewModel(acc, NavigationContext);
                }
                // The dialog gets a new list of the selected rows from ToList, along with
                // GetPostBunkerUsageDate as the callback that performs the post.
                VMService.ModuleNavigationService.AccountsPayable.PostBunkerUsageDialog(NavigationContext, SelectedAcountingCompanyPreviewWrapperViewModel,
                PFPostBunkerUsageCollection.SelectedItems.ToList(), GetPostBunkerUsageDate);
            }
        }
        /// <summary>
        /// Fetches the company preview for AccountingCompanyId, with IsCalledFromAP set to false,
        /// after replacing the current token. A cancelled call yields the empty preview created up
        /// front.
        /// </summary>
        public async Task<AccountingCompanyPreview> GetAccountingCompanyDetails()
        {
            AccountingCompanyPreview accountingCompanyPreview = new AccountingCompanyPreview();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {

                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new Framework.Common.Model.Finance.GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = AccountingCompanyId, IsCalledFromAP = false }, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            return accountingCompanyPreview;
        }
        /// <summary>
        /// Callback from the dialog. It is async void so it matches a void-returning callback while
        /// still awaiting the post.
        /// </summary>
        private async void GetPostBunkerUsageDate(DisbPostInvRequest request)
        {
            await PostBunkerUsage(request);
        }

        /// <summary>
        /// Posts the invoices form the list box(async implementation)
        /// </summary>
        private async Task PostBunkerUsage(DisbPostInvRequest request)
        {
            // The busy mark covers the selection check, the post, the message send and the
            // Refresh, and is removed at the end.
            AddIsBusy();
            if (PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SelectedItems != null && PFPostBunkerUsageCollection.SelectedItems.Any())
            {
                AccountsPayablePostingSummary validationResults = null;

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try

                {
                    // Make a call to post the invoices
                    validationResults = await VMService.DataService.AccountsServiceCoreAPI.PostBunkerInv(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }

                // A cancelled post leaves validationResults null. Then no summary or success
                // message is shown, but the message send and Refresh below still run.
                if (validationResults != null && PFPostBunkerUsageCollection != null && PFPostBunkerUsageCollection.SelectedItems != null && PFPostBunkerUsageCollection.SelectedItems.Any())
                {
                    // Group all the selected invoices(including the one with failures) by voucher number in order to pair the failed Voucher with the selected invoices
                    var selectedVouchersWithFailures = PFPostBunkerUsageCollection.SelectedItems.
                                    GroupJoin(validationResults.FailedVouchers, selected => selected.Entity.VoucherNumber, fv => fv.VoucherNumber,
                                    (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g }).ToList();

                    // The total is taken before the loop from the collection's SelectedItemCount
                    // and is used as the selected count in the summary.
                    int selectedInvoicesCount = PFPostBunkerUsageCollection.SelectedItemCount;
                    List<AvailableForPostingWrapper> failedInvoiceList = new List<AvailableForPostingWrapper>();

                    selectedVouchersWithFailures.ForEach(fv =>
                    {
                        var hasError = fv.ValidationErrors.Any();

                        if (hasError)
                        {
                            // Only the first matching failed voucher's errors are attached. A row
                            // with no matching voucher gets an empty group from GroupJoin.
                            fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                        }
                        else
                        {
                            if (fv.SelectedInvoices.PostingValidationErrorsList != null)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                            }
                        }

                        if (fv.SelectedInvoices.PostingValidationErrorsList != null)
                        {
                            failedInvoiceList.Add(fv.SelectedInvoices);
                        }
                    });

                    int successInvoiceCount = 0;
                    // When the server reports a concurrent processing error, the success count
                    // stays 0. Otherwise, for example, 5 selected with 2 failed gives 3.
                    if (!validationResults.IsConcurrentProcessError)
                    {
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;
                    }

                    // Collect all the invoices that have failures before posting and them in a list box
                    if (failedInvoiceList.Any())
                    {
                        var postSummary = new PostInvoiceSummaryDialogViewModel(NavigationContext, selectedInvoicesCount, successInvoiceCount, failedInvoiceList);
                        // Open the dialog window passing the invoice summary list box                        
                        VMService.DialogService.ShowInContext("AccountsPayable", "PostInvoiceSummaryDialogView", postSummary, NavigationContext);
                    }
                    else
                    {
                        // On full success, a string message is also sent through the default
                        // Messenger.
                        VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoicePostSussessMessage);

                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send("Refresh Pre Payment After Post");
                    }
                }
            }
            // Sent after every attempt, whatever its outcome. Refresh then rebuilds the collection
            // from the stored Parameter.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
            Refresh(Parameter);
            RemoveIsBusy();
        }

        private void CheckForFuturePostDate(DateTime purchaseLedgerCutOffDate)
        {
            if (SaveExecuted != null)
            {
            }
        }

        private void PostBunkerInvoices()
        {
        }

        /// <summary>
        /// Subscribes SelectedItemChange to the collection's selection event and reloads the
        /// collection between busy marks. It then refreshes the command states and the total, even
        /// when there is no collection.
        /// </summary>
        private void Search()
        {
            if (PFPostBunkerUsageCollection != null)
            {
                AddIsBusy();
                // Each Refresh creates a new collection before calling Search, so the handler is
                // attached to that collection. CleanUpInvoiceList removes it.
                PFPostBunkerUsageCollection.OnSelectedItemsChanged += SelectedItemChange;
                PFPostBunkerUsageCollection.Refresh();
                RemoveIsBusy();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Unsubscribes the selection handler before cleaning up the collection and dropping it.
        /// </summary>
        private void CleanUpInvoiceList()
        {
            if (_pfPostBunkerUsageCollection != null)
            {
                PFPostBunkerUsageCollection.OnSelectedItemsChanged -= SelectedItemChange;
                _pfPostBunkerUsageCollection.Cleanup();
                _pfPostBunkerUsageCollection = null;

            }
        }

        /// <summary>
        /// Drops the cached post and view commands, so their getters create new ones if this
        /// instance is used again. It then releases the collection and unregisters this instance
        /// from the "Refresh Selected" message before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _postBunkerUsageCommand = null;
            _displayInvoiceDetailCommand = null;
            CleanUpInvoiceList();
            Messenger.Default.Unregister<List<AvailableForPostingWrapper>>(this, "Refresh Selected");

            base.Cleanup();
        }
    }
}
