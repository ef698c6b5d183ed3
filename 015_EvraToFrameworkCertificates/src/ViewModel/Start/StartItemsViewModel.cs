/*
 * Keeps a side list of per-vessel certificate summaries, optionally topped by a summary header
 * that totals in-range, overdue and total certificate counts for an aggregate filter. Refresh
 * normalises the start parameter, keeps the shared SideListFilter in step and hands over to the
 * base list, which calls GetItems to fetch one page from the vessel service and pick the first
 * selection. Entity-changed messages from the messenger reload a single vessel's counts in place
 * and rebuild the header from the row sums, or reload the whole list when no vessel id is given.
 * Changes of selection go to the SelectedItemChanged callback and, in the vessel view with
 * daughter craft, to the filter tree. Cleanup drops the messenger registrations, the header and
 * the filter.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

#endregion

namespace EvraTo.Framework.Certificates.ViewModel.Start
{
    /// <summary>
    ///     The side list of vessel certificate summaries
    /// </summary>
    public class StartItemsViewModel : EvraTo.Framework.Common.Module.Patterns.ListDetailView.SideListViewModel<CertificateSummaryItemViewModel>
    {
        /// <summary>
        /// Public delegate field rather than an event, so assigning it replaces any earlier
        /// handler; OnSelectedItemChanged calls it with the new selection.
        /// </summary>
        public System.Action<CertificateSummaryItemViewModel> SelectedItemChanged;

        #region Fields

        /// <summary>
        /// Last parameter produced by ParameterTransform in Refresh, after its menu item has been
        /// normalised.
        /// </summary>
        private CertificatesStartParameter _parameter;

        /// <summary>
        /// Menu item returned with the last summary totals in GetItems; RefreshSelectedEntity
        /// reuses it when it rebuilds the header from row sums.
        /// </summary>
        private UserMenuItem _menuItem;

        private bool _isVesselView;

        private CertificateSummaryItemViewModel _certificatesSummary;

        /// <summary>
        /// Created once by the first Refresh and reused afterwards; its refresh callback goes
        /// straight to the base list refresh.
        /// </summary>
        private SideListFilter _sideListFilter;

        private MenuItem _reports;

        #endregion

        #region properties

        public bool IsVesselView => _isVesselView;

        public CertificateSummaryItemViewModel CertificatesSummary
        {
            get => _certificatesSummary;
            set => Set(() => CertificatesSummary, ref _certificatesSummary, value);
        }

        public SideListFilter SideListFilter
        {
            get => _sideListFilter;
            set => this.Set(() => SideListFilter, ref _sideListFilter, value);
        }

        public MenuItem Reports => _reports;
        #endregion

        #region Constructor

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and, only in design mode,
        /// loads a default parameter and selects an empty summary so the designer has data to show.
        /// </summary>
        public StartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty)
        {
            if (IsInDesignMode)
            {
                Refresh(new CertificatesStartParameter());
                SelectedItem = new CertificateSummaryItemViewModel();
            }
        }

        /// <summary>
        /// isVesselView decides whether Refresh pins the filter to the current vessel or widens
        /// non-vessel menu items to FilterAll.
        /// </summary>
        public StartItemsViewModel(INavigationContext NavigationContext, bool isVesselView)
            : base(NavigationContext, "Certificates")
        {
            _isVesselView = isVesselView;
            RaisePropertyChanged(() => IsVesselView);

            // Both registrations, with and without the "CertificateRefreshToken" token, route to
            // the same handler; Cleanup must unregister each one with the matching token.
            Messenger.Default.Register<EntityChangedMessage<CertificateSummaryItem>>(this, OnEntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CertificateSummaryItem>>(this, "CertificateRefreshToken",
                OnEntityUpdated);            
        }

        #endregion

        #region Events

        /// <summary>
        /// Handler for the header's all-selected event: the selection passes through null before
        /// the header is assigned, and nothing happens if the header is already selected.
        /// </summary>
        private void OnSelectAll()
        {
            if (!Equals(SelectedItem, CertificatesSummary))
            {
                SelectedItem = null;
                SelectedItem = CertificatesSummary;
            }
        }

        /// <summary>
        /// Starts the async reload and discards the task, so the messenger callback returns at
        /// once.
        /// </summary>
        private void OnEntityUpdated(
            EntityChangedMessage<CertificateSummaryItem> message) => _ = RefreshSelectedEntity(message);

        /// <summary>
        /// Finds the row for the changed vessel; if one exists it fetches that vessel's current
        /// counts and swaps in a fresh row view model, otherwise a message with a blank vessel id
        /// reloads the whole list.
        /// </summary>
        private async Task RefreshSelectedEntity(EntityChangedMessage<CertificateSummaryItem> message)
        {
            var token = GetCurrentCancellationToken();
            // Matches on the row's VesselId against the message entity, so messages for vessels
            // not in the list fall through to the else branch.
            var wrapper = this.FirstOrDefault(x => Equals(x.VesselId, message.Entity.VesselId));
            if (wrapper != null)
            {
                CertificateSummaryItem updateValue = null;
                // The server is only asked when the changed entity carries a menu item with a
                // non-blank identifier; otherwise updateValue stays null and the row is left
                // untouched.
                if (message?.Entity?.MenuItem != null && !string.IsNullOrWhiteSpace(message.Entity.MenuItem.Identifier))
                {
                    PagedResponse<List<CertificateSummaryItem>> certificateSummaryItems = null;
                    var actualParameter = new CertificatesStartParameter();
                    // Narrows the request to this one vessel from today onwards, without the
                    // window, so the first matching result carries that vessel's fresh counts.
                    if (actualParameter.Filter != null)
                    {
                        actualParameter.Filter.FromDate = DateTime.Today.Date;
                        actualParameter.Filter.IncludeWindow = false;
                        UserMenuItem menuItem = new UserMenuItem();
                        menuItem.UserMenuItemType = UserMenuItemType.Vessel;
                        menuItem.Identifier = message.Entity.VesselId;

                        actualParameter.Filter.UserMenuItem = menuItem;
                    }

                    try
                    {
                        var pagedRequest = new CorePagedRequest<VesselCertificateFilter>(new PagedRequest
                        {
                            PageNumber = 1,
                            PageSize = 500
                        }, actualParameter.Filter);

                        // A cancelled request is swallowed, which leaves the response null and
                        // skips the update.
                        certificateSummaryItems = await VMService.DataService.VesselServiceCoreAPI.GetVesselCertificatePaged(
                            pagedRequest,
                            token);

                    }
                    catch (OperationCanceledException)
                    {
                    }

                    if (certificateSummaryItems != null && certificateSummaryItems.Result != null && certificateSummaryItems.Result.Any())
                    {
                        updateValue = certificateSummaryItems.Result.FirstOrDefault(x => x.VesselId == message.Entity.VesselId);
                    }
                }
                // Copies the four counts onto the existing entity, then wraps that entity in a new
                // view model placed at the same index, so the list shows a new item and selects
                // it.
                if (updateValue != null)
                {
                    var currentItem =
                    this.FirstOrDefault(certificate =>
                        certificate.Entity.VesselId == message.Entity.VesselId);
                    if (currentItem != null)
                    {
                        currentItem.Entity.TotalRecords = updateValue.TotalRecords;
                        currentItem.Entity.OverdueCertificates = updateValue.OverdueCertificates;
                        currentItem.Entity.InRangeCertificates = updateValue.InRangeCertificates;
                        currentItem.Entity.TotalCertificates = updateValue.TotalCertificates;
                        // The new wrapper takes the same craft-change callback that GetItems gives
                        // every row.
                        var updatedWrapper = new CertificateSummaryItemViewModel(currentItem.Entity, NavigationContext, false, true)
                            { OnSelectedCraftChanged = OnSelectedCraftChanged };
                        {
                            // Runs right after the wrapper is built; it points the old row view
                            // model, which is about to be replaced, at the message entity.
                            currentItem.Entity = message.Entity;
                        };
                        this[IndexOf(currentItem)] = updatedWrapper;
                        SelectedItem = updatedWrapper;
                    }
                    // For aggregate filters the header is rebuilt from the current rows, with null
                    // counts taken as 0; for example overdue counts of 2, null and 3 give a header
                    // overdue total of 5.
                    if (Parameter != null)
                    {
                        var param = Parameter as CertificatesStartParameter;
                        if (param.Filter.UserMenuItem != null)
                        {
                            if (param.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.FilterAll || param.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Company ||
                                    param.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Fleet || param.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Manager ||
                                    param.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Owner)
                            {
                                CertificatesSummary = new CertificateSummaryItemViewModel(new CertificateSummaryItem()
                                {
                                    MenuItem = _menuItem,
                                    InRangeCertificates = this.Sum(x => x.Entity.InRangeCertificates.GetValueOrDefault()),
                                    OverdueCertificates = this.Sum(x => x.Entity.OverdueCertificates.GetValueOrDefault()),
                                    TotalCertificates = this.Sum(x => x.Entity.TotalCertificates.GetValueOrDefault())
                                }, NavigationContext, true, true);
                                CertificatesSummary.OnAllSelected += OnSelectAll;
                            }
                        }
                    }
                }
            }
            else
            {
                // A change without a vessel id is treated as affecting the whole list and ends in
                // a full Refresh.
                if (string.IsNullOrWhiteSpace(message.Entity.VesselId))
                {
                    var actualParameter = new CertificatesStartParameter();
                    if (actualParameter.Filter != null)
                    {
                        actualParameter.Filter.FromDate = DateTime.Today;
                        actualParameter.Filter.IncludeWindow = false;
                        if (SideListFilter != null && SideListFilter.Vessels != null &&
                            SideListFilter.Vessels.SelectedItem != null)
                        {
                            actualParameter.Filter.UserMenuItem =
                                SideListFilter.Vessels.SelectedItem.Entity;
                        }
                    }

                    Refresh();
                }
            }
        }

        /// <summary>
        /// The daughter-craft tree sync sits inside the callback check, so it runs only while
        /// SelectedItemChanged has a handler; the base handling runs in every case.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged(SelectedItem);
                if (IsVesselView && IsDaughterCraftApplicable && SideListFilter != null)
                {
                    SideListFilter.SetTreeItem(SelectedItem);
                }
            }
            base.OnSelectedItemChanged();
        }


        #endregion

        #region Overrides

        /// <summary>
        /// async void override: the steps after the awaited transform run later, so callers return
        /// before the filter and list are refreshed.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            _parameter = await ViewModelLocator.ParameterTransform.Transform(parameter);

            // Guarantees a non-null menu item, because the branches below and GetItems read its
            // type and identifier.
            if (_parameter.Filter.UserMenuItem == null)
            {
                _parameter.Filter.UserMenuItem = new UserMenuItem();
            }
            // In the vessel view without daughter craft the filter is forced to the vessel
            // currently open in the module, when its details and id are known.
            if (_isVesselView)
            {
                if (IsDaughterCraftApplicable == false && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    _parameter.Filter.UserMenuItem.Identifier = VMService.ModuleService.VesselDetails.VesselId;
                    _parameter.Filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;
                }
            }
            else if (_parameter.Filter.UserMenuItem.UserMenuItemType != UserMenuItemType.Vessel)
            {
                // Outside the vessel view every menu item type except Vessel is rewritten to
                // FilterAll with its description as display text; for example a Company item
                // becomes FilterAll.
                _parameter.Filter.UserMenuItem.UserMenuItemType = UserMenuItemType.FilterAll;
                _parameter.Filter.UserMenuItem.DisplayText = EnumsHelper.GetDescription(UserMenuItemType.FilterAll);
            }

            if (SideListFilter == null)
            {
                // The filter's callback calls base.Refresh directly, skipping the transform and
                // normalisation done above.
                SideListFilter = new SideListFilter(_parameter, (p) => base.Refresh(p), NavigationContext);
            }
            SideListFilter.Refresh(_parameter);

            base.Refresh(_parameter);
        }

        /// <summary>
        /// Builds the list for the base class: it resets the header, loads totals for aggregate
        /// filters, fetches the rows and chooses the first selection.
        /// </summary>
        protected override async Task<ScrollResult<List<CertificateSummaryItemViewModel>>> GetItems(PagedRequest request,
            object parameter, CancellationToken token)
        {
            var actualParameter = parameter as CertificatesStartParameter ?? new CertificatesStartParameter();
            // Limits results to today onwards without the window unless the load comes from the
            // vessel dashboard or targets one vessel certificate.
            if (actualParameter.Filter != null && !actualParameter.IsFromVesselDashboard && string.IsNullOrWhiteSpace(actualParameter.VesselCertificateId))
            {
                actualParameter.Filter.FromDate = DateTime.Today;
                actualParameter.Filter.IncludeWindow = false;
            }
            // The previous header is cleared before anything is fetched, so a failed or cancelled
            // load leaves no stale totals selected.
            if (CertificatesSummary != null)
            {
                SelectedItem = null;
                CertificatesSummary.IsSummary = false;
                CertificatesSummary.Cleanup();
            }

            var ShowSummaryHeader = false;
            if (actualParameter.Filter.UserMenuItem != null)
            {              
                // FilterAll, Company, Fleet, Manager and Owner span several vessels, so only these
                // get a totals header; Vessel or no menu item gets a plain, non-summary header.
                if (actualParameter.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.FilterAll || actualParameter.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Company ||
                        actualParameter.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Fleet || actualParameter.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Manager || 
                        actualParameter.Filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Owner)
                {
                    ShowSummaryHeader = true;
                }
            }

            if (ShowSummaryHeader)
            {
                // Cancellation leaves dataSummary null, so no header is built and the selection
                // stays cleared.
                CertificateSummaryItem dataSummary = null;
                try
                {
                    dataSummary = await VMService.DataService.VesselServiceCoreAPI.GetCertificateSummaryTotals(
                        actualParameter.Filter,
                        token);
                   
                }
                catch (OperationCanceledException)
                {
                }
                if (dataSummary != null)
                {
                    // Stored so RefreshSelectedEntity can give a rebuilt header the same menu
                    // item.
                    _menuItem = dataSummary.MenuItem;

                    CertificatesSummary =
                        new CertificateSummaryItemViewModel(
                            new CertificateSummaryItem
                            {
                                MenuItem = dataSummary.MenuItem,
                                InRangeCertificates = dataSummary.InRangeCertificates.GetValueOrDefault(),
                                OverdueCertificates = dataSummary.OverdueCertificates.GetValueOrDefault(),
                                TotalCertificates = dataSummary.TotalCertificates.GetValueOrDefault()
                            }, NavigationContext,true,true) { CertificateStatus = actualParameter.CertificateRangeTypes, IsFromPortPlanning = actualParameter.IsFromPortPlanning, PortParameters = actualParameter.PortParameters, IsFromOrders = actualParameter.IsFromOrders, CertificateFilter = actualParameter.CertificateFilter };
                    CertificatesSummary.OnAllSelected += OnSelectAll;
                    SelectedItem = CertificatesSummary;
                }
            }
            else
            {
                CertificatesSummary = new CertificateSummaryItemViewModel(NavigationContext)
                {
                    CertificateStatus = actualParameter.CertificateRangeTypes, IsFromPortPlanning = actualParameter.IsFromPortPlanning, PortParameters = actualParameter.PortParameters, IsFromOrders = actualParameter.IsFromOrders
                };
            }
            PagedResponse<List<CertificateSummaryItem>> certificateSummaryItems = null;
            // In the vessel view with daughter craft the rows come from the current vessel and its
            // daughter craft, keyed by the vessel's id.
            if (actualParameter != null && actualParameter.Filter != null && IsVesselView && IsDaughterCraftApplicable)
            {
                actualParameter.Filter.ShowDaughterVesselData = IsVesselView && IsDaughterCraftApplicable;
                actualParameter.Filter.AssignedToId = VMService.ModuleService.VesselDetails.VesselId;
            }

            try
            {
                // Always asks for page 1 with up to 500 rows, whatever paging request the base
                // class passes in.
                var pagedRequest = new CorePagedRequest<VesselCertificateFilter>(new PagedRequest
                {
                    PageNumber = 1,
                    PageSize = 500
                }, actualParameter.Filter);

                certificateSummaryItems = await VMService.DataService.VesselServiceCoreAPI.GetVesselCertificatePaged(
                    pagedRequest,
                    token);

            }
            catch (OperationCanceledException)
            {
            }

            // A null response, including a cancelled one, ends in an empty result rather than a
            // partial list.
            if (certificateSummaryItems != null && certificateSummaryItems.Result != null)
            {
                
                // Every row gets the craft-change callback, which passes selected craft on to the
                // side filter.
                var items = certificateSummaryItems.Result
                    .Select(
                        x =>
                                new CertificateSummaryItemViewModel(x, NavigationContext, false, true)
                                    { OnSelectedCraftChanged = OnSelectedCraftChanged }
                    ).ToList();
               
                // With a header the header is selected again after the rows load; otherwise one
                // row is chosen as the starting selection.
                if (ShowSummaryHeader)
                {
                    SelectedItem = CertificatesSummary;
                }
                else
                {
                    CertificatesSummary.IsSummary = false;
                    if (items != null && items.Any())
                    {
                        CertificateSummaryItemViewModel selectedItem = null;
                        // With daughter craft the starting row is the one whose VesselId equals
                        // the menu item identifier; a blank identifier or no match leaves the
                        // selection null.
                        if (IsVesselView && IsDaughterCraftApplicable)
                        {
                            var vesselId = actualParameter != null && actualParameter.Filter != null &&
                                           actualParameter.Filter.UserMenuItem != null &&
                                           !string.IsNullOrWhiteSpace(actualParameter.Filter.UserMenuItem.Identifier) ? actualParameter.Filter.UserMenuItem.Identifier : null;
                            if (!string.IsNullOrWhiteSpace(vesselId))
                            {
                                selectedItem = items.FirstOrDefault(x => x.VesselId == vesselId);
                            }
                        }
                        else
                        {
                            selectedItem = items.FirstOrDefault();
                        }
                        // Hands the deep-link context from the start parameter (certificate id,
                        // name, code, number, status filters and origin flags) to the selected row
                        // so its detail view can open on it.
                        if (selectedItem != null && actualParameter != null)
                        {
                            selectedItem.CertificateStatus = actualParameter.CertificateRangeTypes;
                            selectedItem.IsFromVesselDashboard = actualParameter.IsFromVesselDashboard;
                            selectedItem.DefaultSelectedVesselCertificateId = actualParameter.CertificateId;
                            selectedItem.IsFromPortPlanning = actualParameter.IsFromPortPlanning;
                            selectedItem.PortParameters = actualParameter.PortParameters;
                            selectedItem.CertificateName = actualParameter.CertificateName;
                            selectedItem.CertificateCode = actualParameter.CertificateCode;
                            selectedItem.IsAllStatusSelected = actualParameter.IsAllStatusSelected;
                            selectedItem.VesselCertificateId = actualParameter.VesselCertificateId;
                            selectedItem.CertificateNumber = actualParameter.CertificateNumber;
                            selectedItem.IsFromOrders = actualParameter.IsFromOrders;
                            selectedItem.CertificateFilter = actualParameter.CertificateFilter;
                        }
                        // Afterwards IsFromVesselDashboard is cleared on the stored Parameter, so
                        // a later load through that parameter applies the today-onwards filter
                        // again.
                        SelectedItem = selectedItem;
                    }
                    (Parameter as CertificatesStartParameter).IsFromVesselDashboard = false;
                }
                // Paging figures come from the service response, not from the request passed in.
                return new ScrollResult<List<CertificateSummaryItemViewModel>>(items,
                    certificateSummaryItems.TotalPages,
                    certificateSummaryItems.TotalRecords,
                    certificateSummaryItems.PageSize,
                    certificateSummaryItems.PageNumber);
            }

            return ScrollResult<List<CertificateSummaryItemViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Forwards a craft chosen inside a row to the side filter; null craft or a missing filter
        /// is ignored.
        /// </summary>
        private void OnSelectedCraftChanged(CraftHeaderDetailsResponseViewModel vessel)
        {
            if (this.SideListFilter != null && vessel != null)
            {
                this.SideListFilter.OnSelectedCraftChanged(vessel);
            }
        }

        /// <summary>
        /// Reverses the constructor's two messenger registrations, detaches and cleans up the
        /// header, cleans up the filter and drops the selection callback and stored parameter
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // The token-specific registration must be removed with the same token, or it stays
            // registered.
            Messenger.Default.Unregister<EntityChangedMessage<CertificateSummaryItem>>(this, "CertificateRefreshToken",
                OnEntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CertificateSummaryItem>>(this, OnEntityUpdated);
            if (_menuItem != null)
            {
                _menuItem = null;
            }
            if (this.CertificatesSummary != null)
            {
                this.CertificatesSummary.OnAllSelected -= OnSelectAll;
                this.CertificatesSummary.Cleanup();
                this.CertificatesSummary = null;
            }
            if (this.SideListFilter != null)
            {
                this.SideListFilter.Cleanup();
                this.SideListFilter = null;
            }
            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged = null;
            }
            _parameter = null;
            base.Cleanup();
        }

        #endregion
    }
}
