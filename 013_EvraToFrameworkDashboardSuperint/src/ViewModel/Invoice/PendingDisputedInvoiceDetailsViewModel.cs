/*
 * Backs a dashboard tile that lists pending or disputed invoices under three tabs: PO, Non-PO and
 * Agents. Each tab is loaded by a different service call into the one shared PoList. Refresh with
 * a matching view key stores the parameter, builds a UserMenuItem from it, picks a tab from the
 * parameter's tab index or the last remembered one, loads that tab's rows and then the tab counts.
 * SelectContent later reuses the stored parameter and menu item, so it relies on such a Refresh
 * having run first. Selecting a row and running NavigateInvoiceCommand opens invoice management
 * for it, and Cleanup releases the list, the tabs and the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Contracts.Enums.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice.Enumeration;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice
{
    internal class PendingDisputedInvoiceDetailsViewModel : TileViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Built once in the constructor. The count code writes to it by position, so the order PO,
        /// Non-PO, Agents (indexes 0, 1, 2) that CreateTabItems returns must be kept.
        /// </summary>
        private List<ContentTabItemViewModel> _tabItems;
        /// <summary>
        /// Holds the rows of whichever tab is selected. Every load replaces this collection instead
        /// of editing it, and first cleans up the old one when it has items.
        /// </summary>
        private SpecialisedObservableCollection<object> _poList;
        /// <summary>
        /// The row chosen in the view. NavigateInvoiceView checks its runtime type:
        /// PurchaseInvoiceDetails for the PO tab, InvoiceForApprovalDetails for the other two.
        /// </summary>
        private object _selectedActivity;
        /// <summary>
        /// IsNonPoINvoice is true for both the Non-PO and Agents tabs, while IsAgentInvoice is true
        /// only for Agents. Together the pair tells the view which of the three tabs is showing.
        /// </summary>
        private bool _isNonPoINvoice;
        private bool _isAgentInvoice;
        /// <summary>
        /// Rebuilt by GetInputParameter on each GetData. Its OtherIdentifiers holds "CoyId" only
        /// when the parameter came from a company dashboard.
        /// </summary>
        private UserMenuItem _menuItem;
        /// <summary>
        /// Remembers the last tab index passed in, so a later refresh without a TabIndex reopens
        /// the same tab. Null or 0 means the PO tab.
        /// </summary>
        private int? _selectedTabIndex;
        private string _userId;
        /// <summary>
        /// The last parameter given to GetData, reused when the user switches tabs.
        /// </summary>
        private DashboardContentParameters _parameter;
        /// <summary>
        /// Filled by GetVesselNameAsync for company dashboards. It serves as the vessel name of
        /// agent rows whose own name is empty.
        /// </summary>
        private string _vesselName;

        public List<ContentTabItemViewModel> TabItems
        {
            get { return _tabItems; }
            set { Set(ref _tabItems, value); }
        }
        public SpecialisedObservableCollection<dynamic> PoList
        {
            get { return _poList; }
            set { Set(ref _poList, value); }
        }
        public dynamic SelectedActivity
        {
            get { return _selectedActivity; }
            set { Set(ref _selectedActivity, value); }
        }
        public bool IsNonPoINvoice
        {
            get { return _isNonPoINvoice; }
            set { Set(ref _isNonPoINvoice, value); }
        }
        public bool IsAgentInvoice
        {
            get { return _isAgentInvoice; }
            set { Set(ref _isAgentInvoice, value); }
        }

        /// <summary>
        /// True when the group currency from global settings, upper-cased, equals the GroupCurrency
        /// constant. With no settings, or a blank value, the constant itself is used, so the result
        /// is then true.
        /// </summary>
        public bool IsGroupCurrencyUSD
        {
            get
            {
                var groupCurr = VMService.ModuleService.GlobalSettings != null &&
                   !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)
                   ? VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper()
                   : CurrencyConstants.GroupCurrency.GetKeyValue();
                return groupCurr == CurrencyConstants.GroupCurrency.GetKeyValue();
            }
        }

        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Created on first access and then reused. Cleanup nulls the field, so a later
                // access builds a new command.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }

        private RelayCommand<dynamic> _navigateInvoiceCommand;
        public RelayCommand<dynamic> NavigateInvoiceCommand
        {
            get
            {
                // Same lazy creation as SelectContentCommand. The command argument is ignored,
                // since NavigateInvoiceView reads SelectedActivity instead.
                return _navigateInvoiceCommand ?? (_navigateInvoiceCommand = new RelayCommand<dynamic>(NavigateInvoiceView));
            }
        }

        /// <summary>
        /// Passes the view key that Refresh(parameter) checks to the base. The tab list is built
        /// before any refresh, so TabItems is set from construction until Cleanup.
        /// </summary>
        public PendingDisputedInvoiceDetailsViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
                : base(eventAggregator, "PendingDisputedInvoiceDetailsView", true)
        {
            _eventAggregator = eventAggregator;
            TabItems = CreateTabItems();
        }

        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Ignores parameters meant for other views. For a company dashboard with a CoyId, the
        /// vessel name is fetched before the data, so agent rows mapped during GetData can fall
        /// back to it. base.Refresh runs only after the data has loaded, and as an async void
        /// method it cannot be awaited by callers.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("PendingDisputedInvoiceDetailsView"))
            {
                if (!string.IsNullOrEmpty(parameter.CoyId) && parameter.ParameterType == QueryParameterType.CompanyDashboard)
                {
                    // SelectedFilterId is passed as the vessel id here, and the name it yields
                    // stays in _vesselName for later agent loads.
                    await GetVesselNameAsync(parameter.SelectedFilterId);
                }
                await GetData(parameter);
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Handles a tab click: it clears every selection, marks the clicked tab, sets the two
        /// flags, loads that tab's rows and then recounts all tabs. It uses _parameter and
        /// _menuItem stored by GetData, so it needs a prior Refresh; the Agents branch in
        /// particular dereferences the stored parameter.
        /// </summary>
        public async void SelectContent(ContentTabItemViewModel viewModel)
        {
            if (viewModel != null)
            {
                // Selection is cleared on every tab first, so exactly the tabs of the clicked
                // content type end up selected.
                TabItems.ToList().ForEach(x => x.IsSelected = false);

                if (viewModel.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.NonPurchaseOrderInvocie)
                {
                    TabItems.Where(x => x.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.NonPurchaseOrderInvocie).ToList().ForEach(y =>
                    {
                        y.IsSelected = true;
                    });

                    IsNonPoINvoice = true;
                    IsAgentInvoice = false;

                    await GetNonPoInvoiceDetails(_parameter);
                }
                else if (viewModel.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.PurchaseOrderInvoice)
                {
                    TabItems.Where(x => x.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.PurchaseOrderInvoice).ToList().ForEach(y =>
                    {
                        y.IsSelected = true;
                    });

                    IsNonPoINvoice = false;
                    IsAgentInvoice = false;

                    await GetPOInvoiceDetails(_menuItem, _parameter);
                }
                else if (viewModel.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.AgentsInvoices)
                {
                    TabItems.Where(x => x.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.AgentsInvoices).ToList().ForEach(y =>
                    {
                        y.IsSelected = true;
                    });

                    IsNonPoINvoice = true;
                    IsAgentInvoice = true;

                    await GetAgentsInvoicesDetails(_parameter);
                }
                // Counts are fetched again after every switch, so the tab headers are refreshed
                // along with the new rows.
                await GetTabsCount(_parameter);
            }
        }

        /// <summary>
        /// Stores the parameter and the derived menu item for later tab switches, then chooses and
        /// loads a tab. Any exception during loading is caught and dropped, and RemoveIsBusy runs
        /// in finally whether or not loading succeeded.
        /// </summary>
        private async Task GetData(DashboardContentParameters parameter)
        {
            try
            {
                if (parameter != null)
                {
                    _parameter = parameter;
                    _menuItem = GetInputParameter(parameter);

                    if (parameter != null)
                    {
                        // Reset Tab Selection
                        TabItems.ToList().ForEach(x => x.IsSelected = false);

                        // Only a supplied index overwrites the remembered one; a null TabIndex
                        // keeps the previous choice.
                        if (parameter.TabIndex != null)
                        {
                            _selectedTabIndex = parameter.TabIndex;
                        }

                        // && binds tighter than ||, so this reads: no TabIndex given and the
                        // remembered index is null or 0, or TabIndex given as 0. Example: a
                        // refresh with TabIndex 2 stores 2, and a later refresh with TabIndex null
                        // reaches the Agents branch because _selectedTabIndex is still 2.
                        if (parameter.TabIndex == null && (_selectedTabIndex == null || _selectedTabIndex == 0) || parameter.TabIndex != null && parameter.TabIndex == 0)
                        {
                            TabItems.Where(x => x.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.PurchaseOrderInvoice).ToList().ForEach(y =>
                            {
                                y.IsSelected = true;
                            });

                            IsNonPoINvoice = false;
                            IsAgentInvoice = false;

                            // The PO branch passes the local parameter, while the other two pass
                            // _parameter; both hold the same object here because of the assignment
                            // above.
                            await GetPOInvoiceDetails(_menuItem, parameter);
                        }
                        else if (parameter.TabIndex == null && _selectedTabIndex == 1 || parameter.TabIndex != null && parameter.TabIndex == 1)
                        {
                            TabItems.Where(x => x.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.NonPurchaseOrderInvocie).ToList().ForEach(y =>
                            {
                                y.IsSelected = true;
                            });

                            IsNonPoINvoice = true;
                            IsAgentInvoice = false;

                            await GetNonPoInvoiceDetails(_parameter);
                        }

                        else if (parameter.TabIndex == null && _selectedTabIndex == 2 || parameter.TabIndex != null && parameter.TabIndex == 2)
                        {
                            TabItems.Where(x => x.ContentType == Dashboard.Superintendent.ViewModel.Invoice.Enumeration.ActivityCategoryType.AgentsInvoices).ToList().ForEach(y =>
                            {
                                y.IsSelected = true;
                            });

                            IsNonPoINvoice = true;
                            IsAgentInvoice = true;

                            await GetAgentsInvoicesDetails(_parameter);
                        }
                        // Counts load after whichever branch ran. This includes an index outside 0
                        // to 2, where no tab is selected and no rows are loaded.
                        await GetTabsCount(_parameter);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after the loads and counts have finished, since each of them awaits its own
                // busy bracket first.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs the PO and Non-PO count requests together and waits for both. The agents count is
        /// not fetched: it is copied from parameter.AgentsInvoiceCount. Indexes 0, 1 and 2 follow
        /// the order in CreateTabItems.
        /// </summary>
        private async Task GetTabsCount(DashboardContentParameters parameter)
        {
            await Task.WhenAll(GetPOInvoiceCount(parameter), GetNonPoInvoiceCount(parameter));
            if (TabItems != null && TabItems.Any())
            {
                TabItems[2].Count = parameter.AgentsInvoiceCount;
            }
        }

        /// <summary>
        /// Asks for the PO invoice count using the parameter's management flags, type id and filter
        /// id. With a null parameter the request goes out with type -1 and a null identifier. If
        /// the call throws, the tab count becomes 0.
        /// </summary>
        private async Task GetPOInvoiceCount(DashboardContentParameters parameter)
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeid = -1;
            string identifier = null;

            if (parameter != null)
            {
                isEnteringMgmt = parameter.IsEnteringMgmt;
                isLeftMgmt = parameter.IsLeftMgmt;
                isLeavingMgmt = parameter.IsLeavingMgmt;
                typeid = parameter.TypeId;
                identifier = parameter.SelectedFilterId;
            }

            int result = 0;
            // The busy indicator is raised just around the service call; the tab count is written
            // after it is lowered.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SuperintendentDashboardService.GetPurchaseInvoiceCountOverview(typeid, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (TabItems != null && TabItems.Any())
            {
                TabItems[0].Count = result;
            }
        }

        /// <summary>
        /// Follows the same steps as GetPOInvoiceCount, but for the Non-PO tab. The type defaults
        /// to 0 when the parameter is null, and a company id is added for type 1.
        /// </summary>
        private async Task GetNonPoInvoiceCount(DashboardContentParameters parameter)
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeid = 0;
            string identifier = null;

            if (parameter != null)
            {
                isEnteringMgmt = parameter.IsEnteringMgmt;
                isLeftMgmt = parameter.IsLeftMgmt;
                isLeavingMgmt = parameter.IsLeavingMgmt;
                typeid = parameter.TypeId;
                identifier = parameter.SelectedFilterId;
            }

            int result = 0;
            AddIsBusy();
            try
            {
                // For type id 1 the company id is read from _menuItem.OtherIdentifiers, which
                // GetInputParameter fills only for company dashboard parameters. Other type ids
                // send null.
                result = await VMService.DataService.SuperintendentDashboardService.GetInvoiceForApprovalCountOverview(typeid, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, typeid == 1 ? _menuItem.OtherIdentifiers["CoyId"].ToString() : null);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (TabItems != null && TabItems.Any())
            {
                // A failed call still writes 0 here, so the header shows zero rather than its
                // previous value.
                TabItems[1].Count = result;
            }
        }

        private int GetTypeIdInput()
        {
            return _menuItem.UserMenuItemType == UserMenuItemType.EnterpriseInvoice
                    ? 0
                    : _menuItem.UserMenuItemType == UserMenuItemType.CompanyInvoice
                        ? 1
                        : _menuItem.UserMenuItemType == UserMenuItemType.OwningManagerInvoice
                            ? 2
                            : _menuItem.UserMenuItemType == UserMenuItemType.ManagerInvoice
                                ? 3
                                : _menuItem.UserMenuItemType == UserMenuItemType.Equipment
                                    ? 4
                                    : _menuItem.UserMenuItemType == UserMenuItemType.InvoiceSystemManagement
                                        ? 5
                                        : _menuItem.UserMenuItemType == UserMenuItemType.InvoiceCompanyManagement
                                            ? 6
                                            : _menuItem.UserMenuItemType == UserMenuItemType.InvoiceVesselManagement
                                                ? 7
                                                : _menuItem.UserMenuItemType == UserMenuItemType.InvoiceDepartureVessel
                                                    ? 8
                                                    : _menuItem.UserMenuItemType == UserMenuItemType.InvoiceDisputedVessel
                                                        ? 9
                                                        : -1;
        }

        /// <summary>
        /// Loads PO invoice rows into PoList. The company id for type 1 comes from the _menuItem
        /// field. A thrown call is swallowed and leaves result as the empty list, so the tab shows
        /// no rows.
        /// </summary>
        private async Task GetPOInvoiceDetails(UserMenuItem menuItem, DashboardContentParameters parameter)
        {
            AddIsBusy();
            List<PurchaseInvoiceDetails> result = new List<PurchaseInvoiceDetails>();
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeid = 0;
            string identifier = null;

            if (parameter != null)
            {
                isEnteringMgmt = parameter.IsEnteringMgmt;
                isLeftMgmt = parameter.IsLeftMgmt;
                isLeavingMgmt = parameter.IsLeavingMgmt;
                typeid = parameter.TypeId;
                identifier = parameter.SelectedFilterId;
            }
            try
            {
                // The currency flag sent is the negation of IsGroupCurrencyUSD, so it is true when
                // the group currency differs from the constant.
                result = await VMService.DataService.SuperintendentDashboardService.GetPurchasOrdereInvoiceDetailsSummary(typeid, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, !IsGroupCurrencyUSD, identifier, typeid == 1 ? (string)_menuItem.OtherIdentifiers["CoyId"] : null);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // The old collection is cleared and cleaned up before it is replaced. An empty old
                // list is replaced without cleanup.
                if (PoList != null && PoList.Any())
                {
                    PoList.Clear();
                    PoList.Cleanup();
                }

                // A non-empty result is wrapped together with the NavigationContext, whereas the
                // empty case below uses the parameterless constructor.
                PoList = new SpecialisedObservableCollection<dynamic>(NavigationContext, result.Select(x => x));
            }
            else
            {
                PoList = new SpecialisedObservableCollection<dynamic>();
            }
        }

        /// <summary>
        /// Loads agent invoices through the paged core accounts API and maps each to
        /// InvoiceForApprovalDetails, so the Agents tab shares a row type with Non-PO. It needs a
        /// non-null parameter whose AgentsInvoiceRequest is set, because the request object is
        /// taken from it directly.
        /// </summary>
        private async Task GetAgentsInvoicesDetails(DashboardContentParameters parameter)
        {
            // for token refresh
            ReleaseCurrentCancelationToken();
            // The token created here is the one handed to the paged request below.
            var token = CreateCurrentCancelationToken();

            // Asks for page 1 with a page size of 0, and only that single response is read.
            var paging = new PagedRequest
            {
                PageNumber = 1,
                PageSize = 0
            };
            InvoiceForApprovalRequest request = new InvoiceForApprovalRequest();

            List<InvoiceForApproval> resultList = new List<InvoiceForApproval>();
            List<InvoiceForApprovalDetails> result = new List<InvoiceForApprovalDetails>();

            request = parameter.AgentsInvoiceRequest;
            // Sets the invoice type on the request object held by the parameter itself, so the
            // stored parameter keeps this value afterward.
            request.AwaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.DirecToAgent;

            AddIsBusy();
            try
            {

                // The request object is wrapped with the paging settings in a CorePagedRequest,
                // and the rows come back in data.Result.
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetInvoicesForApprovalPaged(new CorePagedRequest<InvoiceForApprovalRequest>(paging, request), token);
                // A null or empty result leaves resultList empty, which ends with an empty PoList
                // below.
                if (data.Result != null && data.Result.Any())
                {
                    resultList.AddRange(data.Result);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
          

            if (resultList.Any())
            {
                foreach (var item in resultList)
                {
                    InvoiceForApprovalDetails purchaseInvoice = new InvoiceForApprovalDetails();
                    // Falls back to the vessel name fetched in Refresh when the service row has
                    // none. Outside company dashboards, _vesselName may be null or still hold a
                    // name from an earlier refresh.
                    purchaseInvoice.VesselName = string.IsNullOrEmpty(item.VesselName) ? _vesselName : item.VesselName;
                    purchaseInvoice.CoyId = item.AccountingCompanyId;
                    purchaseInvoice.CmpName = item.SupplierName;
                    purchaseInvoice.CurId = item.InvoiceCurrency;
                    purchaseInvoice.InhOrder = item.InvoiceNumber;
                    purchaseInvoice.CurId = item.InvoiceCurrency;
                    purchaseInvoice.InhTotalCurr = item.InvoiceAmount;
                    purchaseInvoice.TotalUSDAmount = item.InvoiceAmountUSD;
                    purchaseInvoice.AmountGroupCurrency = item.InvoiceAmountGrpCurr;
                    // These map the detail count and the highest account number into the
                    // short-named fields that the Non-PO rows also use.
                    purchaseInvoice.cntacc = item.DetailsCount;
                    purchaseInvoice.maxacc = item.MaxAccountNumber;
                    purchaseInvoice.InhVoucher = item.InvoiceVoucherNumber;
                    purchaseInvoice.InhDateSupInv = item.InvoiceDate;
                    purchaseInvoice.InhDateSupPay = item.InvoiceDueDate;
                    purchaseInvoice.JrnShortDesc = item.JournalTypeShortDescription;
                    purchaseInvoice.AstOrigin = item.InvoiceSource;
                    purchaseInvoice.VoyageNumber = item.VoyageNumber;
                    purchaseInvoice.PortName = item.PortName;
                    purchaseInvoice.AstId = item.AstId;
                    purchaseInvoice.InhVoucher = item.InvoiceVoucherNumber;
                    result.Add(purchaseInvoice);
                }

                if (result != null && result.Any())
                {
                    if (PoList != null && PoList.Any())
                    {
                        PoList.Clear();
                        PoList.Cleanup();
                    }

                    PoList = new SpecialisedObservableCollection<dynamic>(NavigationContext, result.Select(x => x));
                }
                else
                {
                    PoList = new SpecialisedObservableCollection<dynamic>();
                }
            }
            else
            {
                PoList = new SpecialisedObservableCollection<dynamic>();
            }
        }

        /// <summary>
        /// Looks up the vessel header for the given id and stores its name in _vesselName. Only
        /// cancellation is caught, so any other exception from the lookup leaves this method and
        /// Refresh. A null result or a cancelled lookup keeps the previous name.
        /// </summary>
        private async Task GetVesselNameAsync(string vesselId)
        {
            VesselPreview vesselHeaderDetails = null;
            AddIsBusy();

            // for token refresh
            ReleaseCurrentCancelationToken();
            // The token is replaced before the lookup, and the new one is passed to the vessel
            // service.
            var token = CreateCurrentCancelationToken();
            try
            {
                vesselHeaderDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (vesselHeaderDetails != null)
            {
                _vesselName = vesselHeaderDetails.Name;
            }

        }

        /// <summary>
        /// Loads Non-PO rows. With a null parameter, the request object is sent with its default
        /// values. The company id is added only for type 1 and is taken from _menuItem.
        /// </summary>
        private async Task GetNonPoInvoiceDetails(DashboardContentParameters parameter)
        {
            List<InvoiceForApprovalDetails> result = new List<InvoiceForApprovalDetails>();

            FleetSuperintendentInvoiceRequestParameter invoiceRequestParameter = new FleetSuperintendentInvoiceRequestParameter();

            if (parameter != null)
            {
                invoiceRequestParameter.IsEnteringMgmt = parameter.IsEnteringMgmt;
                invoiceRequestParameter.IsLeftMgmt = parameter.IsLeftMgmt;
                invoiceRequestParameter.IsLeavingMgmt = parameter.IsLeavingMgmt;
                invoiceRequestParameter.TypeId = parameter.TypeId;
                invoiceRequestParameter.Identifier = parameter.SelectedFilterId;
                invoiceRequestParameter.CoyId = parameter.TypeId == 1 ? Convert.ToString(_menuItem.OtherIdentifiers["CoyId"]) : null;
            }


            AddIsBusy();
            try
            {
                // A thrown call leaves result as the empty list created above, so PoList becomes
                // empty.
                result = await VMService.DataService.SuperintendentDashboardService.GetInvoiceForApprovalDetailSummary(invoiceRequestParameter);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                if (PoList != null && PoList.Any())
                {
                    PoList.Clear();
                    PoList.Cleanup();
                }

                PoList = new SpecialisedObservableCollection<dynamic>(NavigationContext, result.Select(x => x));
            }
            else
            {
                PoList = new SpecialisedObservableCollection<dynamic>();
            }
        }

        /// <summary>
        /// Translates the dashboard kind into a UserMenuItem. An unlisted parameter type, or a null
        /// parameter, yields an item with the default type and no identifiers.
        /// </summary>
        private UserMenuItem GetInputParameter(DashboardContentParameters parameter)
        {
            UserMenuItem item = new UserMenuItem();
            if (parameter != null)
            {
                switch (parameter.ParameterType)
                {
                    case QueryParameterType.EnterpriseDashboard:
                        item.UserMenuItemType = UserMenuItemType.EnterpriseInvoice;
                        break;

                    case QueryParameterType.ManagerDashboard:
                        item.UserMenuItemType = UserMenuItemType.ManagerInvoice;
                        item.Identifier = parameter.SelectedFilterId;
                        break;

                    case QueryParameterType.OwningManagerDashboard:
                        item.UserMenuItemType = UserMenuItemType.OwningManagerInvoice;
                        item.Identifier = parameter.SelectedFilterId;
                        break;

                    // For company dashboards the flags are checked in the order entering, leaving,
                    // left; only the first true one counts, and TypeId then refines it. Example:
                    // IsEnteringMgmt with TypeId 6 gives InvoiceCompanyManagement, with TypeId 1
                    // gives CompanyInvoice, and with any other TypeId gives
                    // InvoiceSystemManagement. With no flag set, it stays CompanyInvoice.
                    case QueryParameterType.CompanyDashboard:
                        item.UserMenuItemType = UserMenuItemType.CompanyInvoice;

                        if (parameter.IsEnteringMgmt)
                        {
                            item.UserMenuItemType = UserMenuItemType.InvoiceSystemManagement;

                            if (parameter.TypeId == 6)
                            {
                                item.UserMenuItemType = UserMenuItemType.InvoiceCompanyManagement;
                            }
                            else if (parameter.TypeId == 1)
                            {
                                item.UserMenuItemType = UserMenuItemType.CompanyInvoice;
                            }
                        }
                        else if (parameter.IsLeavingMgmt)
                        {
                            item.UserMenuItemType = UserMenuItemType.InvoiceVesselManagement;

                            if (parameter.TypeId == 1)
                            {
                                item.UserMenuItemType = UserMenuItemType.CompanyInvoice;
                            }
                        }
                        else if (parameter.IsLeftMgmt)
                        {
                            item.UserMenuItemType = UserMenuItemType.InvoiceDepartureVessel;

                            if (parameter.TypeId == 9)
                            {
                                item.UserMenuItemType = UserMenuItemType.InvoiceDisputedVessel;
                            }
                            else if (parameter.TypeId == 1)
                            {
                                item.UserMenuItemType = UserMenuItemType.CompanyInvoice;
                            }
                        }
                        item.Identifier = parameter.SelectedFilterId;
                        // Only this case creates OtherIdentifiers, which the type-1 "CoyId"
                        // lookups in the load and count methods depend on.
                        item.OtherIdentifiers = new Dictionary<string, object>();
                        item.OtherIdentifiers.Add("CoyId", parameter.CoyId);
                        break;

                    case QueryParameterType.FleetSuperintendent:
                        item.UserMenuItemType = UserMenuItemType.Equipment;
                        item.Identifier = parameter.SelectedFilterId;
                        break;
                }
                return item;
            }
            return item;
        }

        /// <summary>
        /// This order fixes the indexes used by GetTabsCount and matches tab indexes 0, 1 and 2 in
        /// GetData.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            return new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel
                {
                    Text = "PO",
                    ContentType = ActivityCategoryType.PurchaseOrderInvoice
                },
                new ContentTabItemViewModel
                {
                    Text = "Non-PO",
                    ContentType = ActivityCategoryType.NonPurchaseOrderInvocie
                },
                new ContentTabItemViewModel
                {
                    Text = "Agents",
                    ContentType = ActivityCategoryType.AgentsInvoices
                }
            };
        }

        /// <summary>
        /// Opens invoice management for the selected row. A branch runs only when the row's runtime
        /// type and the selected tab agree, and a tab must be selected. With no row selected, or a
        /// mismatched pair, nothing happens.
        /// </summary>
        private void NavigateInvoiceView(dynamic obj)
        {
            if (SelectedActivity != null)
            {
                ContentTabItemViewModel viewModel = TabItems.FirstOrDefault(x => x.IsSelected);

                if ((SelectedActivity is InvoiceForApprovalDetails) && viewModel.ContentType == Invoice.Enumeration.ActivityCategoryType.NonPurchaseOrderInvocie)
                {
                    InvoiceForApprovalDetails data = SelectedActivity as InvoiceForApprovalDetails;
                    ManagementVesselDetail vesselDetail = new ManagementVesselDetail() { AccountingCompanyId = data.CoyId };
                    // Non-PO rows open by voucher number, with an approval type derived from the
                    // row's source id.
                    var approvalInvoiceType = GetApprovalInvoiceType(data);
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(vesselDetail, data.InhVoucher, null, false, true, approvalInvoiceType);
                }
                else if ((SelectedActivity is PurchaseInvoiceDetails) && viewModel.ContentType == Invoice.Enumeration.ActivityCategoryType.PurchaseOrderInvoice)
                {
                    PurchaseInvoiceDetails data = SelectedActivity as PurchaseInvoiceDetails;
                    // The company id is the text before the first hyphen of the PO number, for
                    // example "AB-1234" gives "AB". The PO number is expected to contain a hyphen.
                    string coyId = data.PONumber.Substring(0, data.PONumber.IndexOf("-"));
                    ManagementVesselDetail vesselDetail = new ManagementVesselDetail() { AccountingCompanyId = coyId };
                    // PO rows open by invoice id instead of voucher number, through a different
                    // navigation method.
                    VMService.ModuleNavigationService.Invoicing.NavigateToInvoiceManagement(vesselDetail, data.IncId, null, false, true, true);
                }
                else if ((SelectedActivity is InvoiceForApprovalDetails) && viewModel.ContentType == Invoice.Enumeration.ActivityCategoryType.AgentsInvoices)
                {
                    // Agent rows use the same navigation as Non-PO rows, since both are
                    // InvoiceForApprovalDetails; only the selected tab tells the two apart.
                    InvoiceForApprovalDetails data = SelectedActivity as InvoiceForApprovalDetails;
                    ManagementVesselDetail vesselDetail = new ManagementVesselDetail() { AccountingCompanyId = data.CoyId };
                    var approvalInvoiceType = GetApprovalInvoiceType(data);
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(vesselDetail, data.InhVoucher, null, false, true, approvalInvoiceType);
                }
            }
        }

        /// <summary>
        /// Maps the row's source id to an approval invoice type by comparing it with each
        /// AccountsSourceType key. A blank source id, or one matching none of the listed keys,
        /// falls through to Staging.
        /// </summary>
        private AwaitingApprovalInvoiceTypeEnum GetApprovalInvoiceType(InvoiceForApprovalDetails selectedItem)
        {
            if (!string.IsNullOrWhiteSpace(selectedItem.AstId))
            {
                if (selectedItem.AstId == AccountsSourceType.InvoiceUploadService.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.B2BeInvoicing.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.ReceptOrder.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.ABC.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.BlueFolder.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.ManualInvoicing.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.FAL.GetKeyValue())
                {
                    return AwaitingApprovalInvoiceTypeEnum.Staging;
                }
                else if (selectedItem.AstId == AccountsSourceType.Orca.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.TDI.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.EDI.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.EasyFlow.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.Manual.GetKeyValue()
                    || selectedItem.AstId == AccountsSourceType.Electronic.GetKeyValue())
                {
                    return AwaitingApprovalInvoiceTypeEnum.Internal;
                }
                else if (selectedItem.AstId == AccountsSourceType.SeaWeb.GetKeyValue())
                {
                    return AwaitingApprovalInvoiceTypeEnum.DirecToAgent;
                }
                else if (selectedItem.AstId == AccountsSourceType.CaseSync.GetKeyValue())
                {
                    return AwaitingApprovalInvoiceTypeEnum.DirecToOwner;
                }
            }

            return AwaitingApprovalInvoiceTypeEnum.Staging;

        }

        /// <summary>
        /// Cleans up and drops the row list, clears and drops the tabs, and forgets the selection
        /// and both cached commands before the base cleanup runs. The tabs are not rebuilt
        /// afterward, while the commands are recreated lazily if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (PoList != null)
            {
                PoList.Cleanup();
                PoList = null;
            }

            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }

            if (SelectedActivity != null)
            {
                _selectedActivity = null;
            }

            _selectContentCommand = null;
            _navigateInvoiceCommand = null;

            base.Cleanup();
        }
    }
}
