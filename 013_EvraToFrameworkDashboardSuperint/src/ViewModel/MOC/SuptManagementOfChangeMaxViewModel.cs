/*
 * Drives the maximised management-of-change tile: three status tabs, each with a count, a grid of
 * detail rows for the selected tab, and three commands that open the MOC module for a clicked row.
 * Refresh accepts a dashboard parameter, picks the tab, builds the detail request, writes the tab
 * counts and then fetches rows. A tab click repeats the request build and the fetch using the
 * stored parameter. The last accepted parameter and the request object are shared state: the fetch
 * and the browse navigation read the request, and every navigation needs the parameter. A fetch
 * whose token has been cancelled by the time its reply arrives leaves the grid alone.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.View.MOC;
using Enumerations = EvraTo.Framework.Dashboard.Superintendent.View.MOC.Enumerations;
using ContentTabItemViewModel = EvraTo.Framework.Dashboard.Superintendent.View.MOC.ContentTabItemViewModel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.MOC
{
    internal class SuptManagementOfChangeMaxViewModel : TileViewModel
    {
        #region Private Members
        /// <summary>
        /// Created first in the constructor because the SelectedTabItem setter calls it; assigning
        /// a tab before it exists would throw a NullReferenceException.
        /// </summary>
        private readonly ActivitiesHelper _activitiesHelper;
        /// <summary>
        /// Parameter from the last Refresh that passed its guard. SelectContent, the request
        /// builder and all three navigations read it, and the navigations do nothing while it is
        /// null.
        /// </summary>
        private DashboardContentParameters _parameter;
        private int? _tabIndex;
        private int? _filterIndex;
        private INavigationContext _navigationContext;
        /// <summary>
        /// Filter id of the last accepted Refresh; an incoming parameter with the same filter id
        /// and the same tab and filter indexes is ignored.
        /// </summary>
        private string _selectedFilter;
        private IList<ContentTabItemViewModel> _tabItems;
        private ContentTabItemViewModel _selectedTabItem;
        private IEnumerable<DashboardMocDetailStatisticResponse> _selectedMOCDetails;
        private DashboardMocDetailStatisticResponse _selectedManagementOfChange;
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        private RelayCommand<DashboardMocDetailStatisticResponse> _navigateOpenOrdersCommand;
        private RelayCommand<DashboardMocDetailStatisticResponse> _navigateMOCBrowsePageIdCommand;
        private RelayCommand<DashboardMocDetailStatisticResponse> _navigateExpiredPermitsCommand;
        /// <summary>
        /// Detail request rebuilt on every tab choice. The fetch sends it and
        /// NavigateMOCBrowsePageId forwards its statusIds, so both reflect the tab chosen when it
        /// was last built.
        /// </summary>
        private DashboardMocDetailsStatisticRequest _vesselDetailForSelectedMenuTypeReq;
        #endregion

        #region Public Properties

        public IList<ContentTabItemViewModel> TabItems
        {
            get
            {
                return _tabItems;
            }
            set
            {
                this.Set(ref _tabItems, value);
            }
        }
        public ContentTabItemViewModel SelectedTabItem
        {
            get
            {
                return _selectedTabItem;
            }
            set
            {
                this.Set(ref _selectedTabItem, value);
                // The helper gets the whole list and the new selection on every set, even when Set
                // finds the value unchanged.
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }
        /// <summary>
        /// Rows shown in the grid; always replaced with a new collection, with an empty list
        /// standing for no rows, rather than changed in place.
        /// </summary>
        public IEnumerable<DashboardMocDetailStatisticResponse> SelectedMOCDetails
        {
            get
            {
                return _selectedMOCDetails;
            }
            set
            {
                this.Set(ref _selectedMOCDetails, value);
            }
        }
        public DashboardMocDetailStatisticResponse SelectedManagementOfChange
        {
            get
            {
                return _selectedManagementOfChange;
            }
            set
            {
                this.Set(ref _selectedManagementOfChange, value);
            }
        }

        #endregion

        #region Relay Commands
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Created on first read and reused afterwards; once Cleanup nulls the field, the
                // next read builds a new command.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }
        public RelayCommand<DashboardMocDetailStatisticResponse> NavigateOpenOrdersCommand
        {
            get
            {
                return _navigateOpenOrdersCommand ?? (_navigateOpenOrdersCommand = new RelayCommand<DashboardMocDetailStatisticResponse>(NavigateOpenOrdersDetail));
            }
        }
        public RelayCommand<DashboardMocDetailStatisticResponse> NavigateMOCBrowsePageIdCommand
        {
            get
            {
                return _navigateMOCBrowsePageIdCommand ?? (_navigateMOCBrowsePageIdCommand = new RelayCommand<DashboardMocDetailStatisticResponse>(NavigateMOCBrowsePageId));
            }
        }
        public RelayCommand<DashboardMocDetailStatisticResponse> NavigateExpiredPermitsCommand
        {
            get
            {
                return _navigateExpiredPermitsCommand ?? (_navigateExpiredPermitsCommand = new RelayCommand<DashboardMocDetailStatisticResponse>(NavigateExpiredPermitDetail));
            }
        }
        #endregion

        #region Constructors

        public SuptManagementOfChangeMaxViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "SuptManagementOfChangeMaxView", false)
        {
            _activitiesHelper = new ActivitiesHelper();
            // The second list entry already has IsSelected set. The next line still selects that
            // same Initial Approval Pending tab through the setter, so the helper is also called
            // for it.
            TabItems = CreateTabItems();
            SelectedTabItem = TabItems.FirstOrDefault(tabitem => tabitem.ContentType == Enumerations.DashboardMOCStatus.ApprovalPenidng);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs only for this view's key, and only when the filter id, tab index or filter index
        /// differs from the stored values. The order matters: _parameter must be stored before
        /// SetStatusIdsForMocDetails, which reads it. Counts must be written before the fetch,
        /// which skips the service and clears the grid when the selected tab's Count is 0. The
        /// method is async void, so callers cannot await the fetch.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && parameter.ViewKey == "SuptManagementOfChangeMaxView" && (parameter.SelectedFilterId != _selectedFilter || parameter.TabIndex != _tabIndex || parameter.FilterIndex != _filterIndex))
            {
                _selectedFilter = parameter.SelectedFilterId;
                _parameter = parameter;
                SetSelectedTabItem(parameter);
                SetStatusIdsForMocDetails(SelectedTabItem);
                UpdateFilterCounts(parameter.DashboardMOCSummaryCount);
                await GetDashboardMOCSummaryDetails(parameter, SelectedTabItem);
            }
        }

        #endregion

        #region Command Execution Methods

        private async void SelectContent(ContentTabItemViewModel model)
        {
            // A click on the tab that is already selected, or a click before any tab is selected,
            // does nothing.
            if (model != null && SelectedTabItem != null && SelectedTabItem.ContentType != model.ContentType)
            {
                // Selects the list's own instance with the same content type, not the passed
                // model, so the helper and bindings work on the items in TabItems.
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == model.ContentType);
                // Uses _parameter from the last accepted Refresh; before any Refresh it is null
                // and no request is built, so the grid is cleared.
                SetStatusIdsForMocDetails(model);
                await GetDashboardMOCSummaryDetails(_parameter, SelectedTabItem);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The order here sets the list positions: 0 Change Planned, 1 Initial Approval Pending
        /// (pre-selected), 2 final approval. The null branch of UpdateFilterCounts writes Count by
        /// these positions, so it needs all three entries. The third tab's text and tooltip both
        /// come from the MOCStatus.FinalApproveAuthority description, the same status the request
        /// builder sends for that tab.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            return new List<ContentTabItemViewModel>()
            {
                new ContentTabItemViewModel
                {
                    ContentType = Enumerations.DashboardMOCStatus.RequestForChange,
                    Text = "Change Planned",
                    Tooltip = "Change Planned"
                },
                new ContentTabItemViewModel
                {
                      ContentType = Enumerations.DashboardMOCStatus.ApprovalPenidng,
                      Text = "Initial Approval Pending",
                      Tooltip = "Initial Approval Pending",
                      IsSelected = true
                },
                new ContentTabItemViewModel
                {
                     ContentType = Enumerations.DashboardMOCStatus.FinalApprovalPending,
                     Text = EnumsHelper.GetDescription(MOCStatus.FinalApproveAuthority),
                     Tooltip = EnumsHelper.GetDescription(MOCStatus.FinalApproveAuthority)
                }
            };
        }
        /// <summary>
        /// Maps the incoming TabIndex to a content type, not to a list position. TabIndex 0 selects
        /// Initial Approval Pending at position 1, TabIndex 1 selects Change Planned at position 0,
        /// and TabIndex 2 selects the final approval tab. Any other value leaves the current
        /// selection as it was.
        /// </summary>
        private void SetSelectedTabItem(DashboardContentParameters selectedParameter)
        {
            //Set Intial Selected Tabs based on parameter received
            if (selectedParameter.TabIndex == 0)
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == Enumerations.DashboardMOCStatus.ApprovalPenidng);
            else if (selectedParameter.TabIndex == 1)
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == Enumerations.DashboardMOCStatus.RequestForChange);
            else if (selectedParameter.TabIndex == 2)
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == Enumerations.DashboardMOCStatus.FinalApprovalPending);
        }
        /// <summary>
        /// Null counts from the service become 0. For example, if approvalPendingCount is null and
        /// that tab is selected, its Count becomes 0, and the following fetch clears the grid
        /// without calling the service.
        /// </summary>
        private void UpdateFilterCounts(DashboardMocCountStatisticResponse dashboardMOCSummaryCount)
        {
            if (dashboardMOCSummaryCount != null)
            {
                var approavalPendingTabItem = TabItems.FirstOrDefault(x => x.ContentType == Enumerations.DashboardMOCStatus.ApprovalPenidng);
                if (approavalPendingTabItem != null)
                {
                    approavalPendingTabItem.Count = dashboardMOCSummaryCount.approvalPendingCount ?? 0;
                }

                var requestForChangeTabItem = TabItems.FirstOrDefault(x => x.ContentType == Enumerations.DashboardMOCStatus.RequestForChange);
                if (requestForChangeTabItem != null)
                {
                    requestForChangeTabItem.Count = dashboardMOCSummaryCount.requestForChangeCount ?? 0;
                }

                var finalApprovalPendingTabItem = TabItems.FirstOrDefault(x => x.ContentType == Enumerations.DashboardMOCStatus.FinalApprovalPending);
                if (finalApprovalPendingTabItem != null)
                {
                    finalApprovalPendingTabItem.Count = dashboardMOCSummaryCount.finalApprovalPending ?? 0;
                }
            }
            else
            {
                // With no summary at all, every tab is zeroed by position, which relies on the
                // three entries from CreateTabItems.
                TabItems[0].Count = 0;
                TabItems[1].Count = 0;
                TabItems[2].Count = 0;
            }
        }

        private void SetStatusIdsForMocDetails(ContentTabItemViewModel parameter)
        {
            // A fresh request is made on every call. When the tab or _parameter is null, the
            // stored request is therefore left empty rather than keeping the previous tab's
            // values.
            _vesselDetailForSelectedMenuTypeReq = new DashboardMocDetailsStatisticRequest();
            if (parameter != null && _parameter != null)
            {
                // Requires _parameter.VesselDetailForSelected to be set; the vessel fields are
                // copied from it whichever tab is chosen.
                _vesselDetailForSelectedMenuTypeReq.menuType = _parameter.VesselDetailForSelected.menuType;
                _vesselDetailForSelectedMenuTypeReq.identifier = _parameter.VesselDetailForSelected.identifier;
                _vesselDetailForSelectedMenuTypeReq.vesselId = _parameter.VesselDetailForSelected.vesselId;
                _vesselDetailForSelectedMenuTypeReq.showRatingIds = _parameter.VesselDetailForSelected.showRatingIds;

                // Each tab sends exactly one status key; a content type outside the three tabs
                // leaves statusIds unset.
                if (parameter.ContentType == Enumerations.DashboardMOCStatus.ApprovalPenidng)
                {
                    _vesselDetailForSelectedMenuTypeReq.statusIds = new List<string> { EnumsHelper.GetKeyValue(MOCStatus.ApprovalPending) };
                }
                else if (parameter.ContentType == Enumerations.DashboardMOCStatus.RequestForChange)
                {
                    _vesselDetailForSelectedMenuTypeReq.statusIds = new List<string> { EnumsHelper.GetKeyValue(MOCStatus.RequestForChange) };
                }
                else if (parameter.ContentType == Enumerations.DashboardMOCStatus.FinalApprovalPending)
                {
                    _vesselDetailForSelectedMenuTypeReq.statusIds = new List<string> { EnumsHelper.GetKeyValue(MOCStatus.FinalApproveAuthority) };
                }
            }
        }

        /// <summary>
        /// Pass the data to the grid
        /// </summary>
        private async Task GetDashboardMOCSummaryDetails(DashboardContentParameters parameters, ContentTabItemViewModel selectedTabItem)
        {
            // The count check reads the SelectedTabItem property, and the request sent is the
            // stored _vesselDetailForSelectedMenuTypeReq, so SetStatusIdsForMocDetails must run
            // before this call. A selected tab with Count 0 clears the grid without calling the
            // service.
            if (parameters != null && SelectedTabItem.Count > 0)
            {
                // The previous token is released before a new one is taken; the token taken here
                // is the one checked after the await.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                List<DashboardMocDetailStatisticResponse> response = null;
                // Paired with RemoveIsBusy in the finally block, so the busy state is removed
                // whether the call returns, throws or is cancelled.
                AddIsBusy();
                try
                {
                    // Failures leave response null and the grid is cleared; a cancelled fetch
                    // leaves the grid to the fetch that replaced it.
                    response = await VMService.DataService.MocAPI.GetVesselMocDetails(_vesselDetailForSelectedMenuTypeReq, token);
                }
                catch (System.Exception)
                {
                    //Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // An empty or failed reply clears the grid, so no rows from the previous tab stay
                // shown.
                if (!token.IsCancellationRequested)
                {
                    SelectedMOCDetails = response ?? new List<DashboardMocDetailStatisticResponse>();
                }

            }
            else
            {
                SelectedMOCDetails = new List<DashboardMocDetailStatisticResponse>();
            }
        }

        //Navigation to Dashboard Management of change Maximze PageId
        private void NavigateOpenOrdersDetail(DashboardMocDetailStatisticResponse selectedItem)
        {
            // Needs a row and an accepted Refresh. Sends the row's own status id as a one-item
            // list and turns on the task tab and the requisition-required filter.
            if (selectedItem != null && _parameter != null)
            {
                var statusList = new List<string> { selectedItem.statusId };
                Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                {
                    { "IsVesselClickedKey", false },
                    { "VesselId", selectedItem.vesId },
                    { "VesselName",selectedItem.vesselName},
                    { "ModId", selectedItem.modId },
                    { "MocStatusIds",statusList },
                    {"IsSelectedTaskTab", true},
                    {"IsApplyRequisitionRequiredFilter", true}
                 };

                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navigationParameters);
            }
        }

        //Navigation From Management Of Change MOM tab on Click on PageId to browse page
        private void NavigateMOCBrowsePageId(DashboardMocDetailStatisticResponse selectedItem)
        {
            // Unlike the other two navigations, this sends the status list from the current
            // request for the selected tab rather than the row's status, and sends no task tab or
            // filter flag.
            if (selectedItem != null && _parameter != null)
            {
                Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                {
                    { "IsVesselClickedKey", false },
                    { "VesselId",selectedItem.vesId },
                    { "VesselName", selectedItem.vesselName},
                    { "ModId", selectedItem.modId},
                     { "MocStatusIds", _vesselDetailForSelectedMenuTypeReq.statusIds }
                };

                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navigationParameters);
            }
        }

        //Navigation From Management Of Change MOC Tab on Click on Expired Permit Number
        private void NavigateExpiredPermitDetail(DashboardMocDetailStatisticResponse selectedItem)
        {
            // Same parameters as NavigateOpenOrdersDetail, except that the expired-permit filter
            // flag replaces the requisition-required one.
            if (selectedItem != null && _parameter != null)
            {
                var statusList = new List<string> { selectedItem.statusId };
                Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                {
                    { "IsVesselClickedKey", false },
                    { "VesselId", selectedItem.vesId },
                    { "VesselName",selectedItem.vesselName},
                    { "ModId", selectedItem.modId },
                    { "MocStatusIds",statusList },
                    { "IsSelectedTaskTab", true },
                    { "IsApplyExpiredPermitFilter", true }
                };

                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navigationParameters);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Fields are cleared directly, bypassing the property setters, so no change notifications
        /// are raised and the tab helper is not called. Clearing the list also empties it for
        /// anything still holding the same list instance. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }

            if (_selectedTabItem != null)
            {
                _selectedTabItem = null;
            }

            if (_selectedMOCDetails != null)
            {
                _selectedMOCDetails = null;
            }

            if (_selectedManagementOfChange != null)
            {
                _selectedManagementOfChange = null;
            }

            _selectContentCommand = null;
            _navigateMOCBrowsePageIdCommand = null;
            _navigateOpenOrdersCommand = null;
            _navigateExpiredPermitsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
