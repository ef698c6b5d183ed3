/*
 * Drives the maximised view of defects pending approval, grouped into five VOI rating tabs.
 * Refresh takes the dashboard parameters, picks the tab from TabIndex, copies each tab's count
 * from the response, maps the tab to a defect type code and loads the defect list. Choosing
 * another tab repeats the mapping and the reload using the parameters stored by Refresh. Commands
 * open a defect in the defect module, show its VOI rating details in a dialog, or open its
 * requisitions. The clicked row is copied into shared fields by SetNavigationParamters first.
 * Refresh has to run before tab switches and navigation, because _parameter and _navigationContext
 * are set only there.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.VOIVessel.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using System.Threading;

#endregion Using Directives

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VOIVessel
{
    internal class VOIVesselDetailsMaxViewModel : TileViewModel
    {
        #region Fields

        /// <summary>
        /// Keeps every tab's IsSelected in step with SelectedTabItem.
        /// </summary>
        private readonly ActivitiesHelper _activitiesHelper;
        private DashboardContentParameters _parameter;
        /// <summary>
        /// Management flags copied from the parameters on each load and passed to the
        /// pending-defects service call.
        /// </summary>
        private bool _isEnteringMgmt = false;
        private bool _isLeftMgmt = false;
        private bool _isLeavingMgmt = false;
        /// <summary>
        /// The last TabIndex and FilterIndex seen by Refresh. Together with _selectedFilter they
        /// decide whether Refresh needs to reload.
        /// </summary>
        private int? _tabIndex;
        private int? _filterIndex;
        private int _typeId;
        private INavigationContext _navigationContext;

        /// <summary>
        /// Service code for the selected rating tab, 5 to 9, set by SetDefectTypeVOI. It stays 0
        /// until a tab is first mapped.
        /// </summary>
        private int _defectType;
        /// <summary>
        /// These five fields are filled by SetNavigationParamters from the clicked row and read by
        /// the navigation commands that follow.
        /// </summary>
        private string _vesselId;
        private string _dwoId;
        private string _defectNumber;
        private string _defectName;
        private int? _requisitionCount;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// The view key passed to the base must match the ViewKey that Refresh checks, or Refresh
        /// never reloads.
        /// </summary>
        public VOIVesselDetailsMaxViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "VOIVesselDetailsMaxView", false)
        {
            _activitiesHelper = new ActivitiesHelper();
            TabItems = CreateTabItems();
            // The first tab starts selected, but no data is loaded until Refresh runs.
            SelectedTabItem = TabItems.FirstOrDefault(tabitem => tabitem.ContentType == VOICategory.VOI1);
        }

        #endregion Constructors

        #region Commands

        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        private RelayCommand _navigateVOIVesselDefectCommand;
        private RelayCommand<object> _viewVOIRatingDetailsCommand;
        private RelayCommand<object> _navigateRequisitionCommand;

        public IList<ContentTabItemViewModel> TabItems
        {
            get
            {
                return _tabItems;
            }
            set
            {
                Set(ref _tabItems, value);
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
                Set(ref _selectedTabItem, value);
                // After storing the value, this marks only this tab as selected. Assigning null
                // deselects every tab.
                _activitiesHelper.UpdateCollectionSelectionStates<ContentTabItemViewModel>(TabItems, _selectedTabItem);
            }
        }

        public IEnumerable<PendingApprovalDefectsSummary> SelectedVOIVesselDetails
        {
            get
            {
                return _selectedVOIVesselDetails;
            }
            set
            {
                Set(ref _selectedVOIVesselDetails, value);
            }
        }

        public PendingApprovalDefectsSummary SelectedDefect
        {
            get
            {
                return _selectedDefect;
            }
            set
            {
                Set(ref _selectedDefect, value);
            }
        }

        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Each command is created on first read and then cached. Cleanup nulls them, so a
                // later read builds a fresh one.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }

        public RelayCommand NavigateVOIVesselDefectCommand
        {
            get
            {
                return _navigateVOIVesselDefectCommand ?? (_navigateVOIVesselDefectCommand = new RelayCommand(NavigateVOIVesselDefectExecute));
            }
        }

        public RelayCommand<object> ViewVOIRatingDetailsCommand
        {
            get
            {
                return _viewVOIRatingDetailsCommand ?? (_viewVOIRatingDetailsCommand = new RelayCommand<object>(ViewVOIRatingDetails));
            }
        }

        public RelayCommand<object> NavigateRequisitionCommand
        {
            get
            {
                return _navigateRequisitionCommand ?? (_navigateRequisitionCommand = new RelayCommand<object>(NavigateRequisition));
            }
        }

        /// <summary>
        /// UpdateFilterCount writes counts by position, so this order, VOI1 to VOI5 at indexes 0 to
        /// 4, must be kept.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            return new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel{ ContentType = VOICategory.VOI1, Text = VOIRatings.Low.GetDescription(), Tooltip= VOIRatings.Low.GetDescription(), IsSelected = true},
                new ContentTabItemViewModel{ ContentType = VOICategory.VOI2, Text = VOIRatings.Medium.GetDescription(), Tooltip= VOIRatings.Medium.GetDescription() },
                new ContentTabItemViewModel{ ContentType = VOICategory.VOI3, Text = VOIRatings.High.GetDescription(), Tooltip= VOIRatings.High.GetDescription() },
                new ContentTabItemViewModel{ ContentType = VOICategory.VOI4, Text = VOIRatings.Critical.GetDescription(), Tooltip= VOIRatings.Critical.GetDescription() },
                new ContentTabItemViewModel{ ContentType = VOICategory.VOI5, Text = VOIRatings.VeryCritical.GetDescription(), Tooltip= VOIRatings.VeryCritical.GetDescription() },
            };
        }
        /// <summary>
        /// Ignores null, clicks on the tab that is already selected, and calls made before any tab
        /// is selected.
        /// </summary>
        private async void SelectContent(ContentTabItemViewModel viewModel)
        {
            if (viewModel != null && SelectedTabItem != null && SelectedTabItem.ContentType != viewModel.ContentType)
            {
                // Looks the tab up by ContentType, so the instance held in TabItems is stored
                // rather than the argument.
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == viewModel.ContentType);
                // The defect type must be updated before the reload, which sends it to the
                // service.
                SetDefectTypeVOI(SelectedTabItem);
                await GetSelectedVOIVesselDefects(_parameter);
            }
        }

        /// <summary>
        /// With null parameters, typeId is 0 and the management flags keep their values from the
        /// previous load. The filter id is always read from the stored _parameter, not from the
        /// argument.
        /// </summary>
        private async Task GetSelectedVOIVesselDefects(DashboardContentParameters parameters)
        {
            int typeId = 0;
            List<PendingApprovalDefectsSummary> pendingDefects = new List<PendingApprovalDefectsSummary>();
            if (parameters != null)
            {
                // The flags are cleared first and then reassigned from the parameters.
                _isLeavingMgmt = _isLeftMgmt = _isEnteringMgmt = false;
                _isEnteringMgmt = parameters.IsEnteringMgmt;
                _isLeftMgmt = parameters.IsLeftMgmt;
                _isLeavingMgmt = parameters.IsLeavingMgmt;
                typeId = parameters.TypeId;
            }

            // The busy marker is released in finally, so it is removed even when the service call
            // throws.
            AddIsBusy();

            try
            {
                // The result is cast to List, so the service has to return a List or null; a null
                // result is checked next.
                pendingDefects = (List<PendingApprovalDefectsSummary>)await VMService.DataService.SuperintendentDashboardService.GetPendingApprovalDefectActivities(typeId,
                    _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _defectType, _parameter.SelectedFilterId);

                if (pendingDefects != null && pendingDefects.Count > 0)
                {
                    foreach (var item in pendingDefects)
                    {
                        // Turns the rating id into its enum description for display. Rows with no
                        // rating keep their existing VOI text.
                        if (!string.IsNullOrEmpty(item.VOIRating))
                        {
                            VOIRatings voiRating = default(VOIRatings);
                            voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                            item.VOI = EnumsHelper.GetDescription(voiRating);
                        }
                    }
                }

                // Assigned even when the list is empty, which clears the grid. If the call throws,
                // the previous list stays.
                SelectedVOIVesselDetails = pendingDefects;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Maps by position: index 0 takes VOIRating1VesselsCount, and so on through index 4. A
        /// null response sets all five counts to 0.
        /// </summary>
        private void UpdateFilterCount(DefectDashboardVOIRatingVesselCountDetailResponse defectDashboardDetailResponse)
        {
            if (defectDashboardDetailResponse != null)
            {
                TabItems[0].Count = defectDashboardDetailResponse.VOIRating1VesselsCount;
                TabItems[1].Count = defectDashboardDetailResponse.VOIRating2VesselsCount;
                TabItems[2].Count = defectDashboardDetailResponse.VOIRating3VesselsCount;
                TabItems[3].Count = defectDashboardDetailResponse.VOIRating4VesselsCount;
                TabItems[4].Count = defectDashboardDetailResponse.VOIRating5VesselsCount;
            }
            else
            {
                TabItems[0].Count = 0;
                TabItems[1].Count = 0;
                TabItems[2].Count = 0;
                TabItems[3].Count = 0;
                TabItems[4].Count = 0;
            }
        }

        /// <summary>
        /// TabIndex 1 to 5 selects VOI1 to VOI5. Any other value, including null, keeps the current
        /// tab. In every case the defect type is recomputed afterwards.
        /// </summary>
        private void SetSelectedTabItem(DashboardContentParameters selectedParameter)
        {
            if (selectedParameter.TabIndex == 1)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == VOICategory.VOI1);
            }
            else if (selectedParameter.TabIndex == 2)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == VOICategory.VOI2);
            }
            else if (selectedParameter.TabIndex == 3)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == VOICategory.VOI3);
            }
            else if (selectedParameter.TabIndex == 4)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == VOICategory.VOI4);
            }
            else if (selectedParameter.TabIndex == 5)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == VOICategory.VOI5);
            }
            SetDefectTypeVOI(SelectedTabItem);
        }

        /// <summary>
        /// Maps VOI1 to 5, VOI2 to 6, VOI3 to 7, VOI4 to 8 and VOI5 to 9. Any other category leaves
        /// _defectType unchanged. selectedVOI is dereferenced, so it must be non-null.
        /// </summary>
        private void SetDefectTypeVOI(ContentTabItemViewModel selectedVOI)
        {
            if (selectedVOI.ContentType == VOICategory.VOI1)
            {
                _defectType = 5;
            }
            else if (selectedVOI.ContentType == VOICategory.VOI2)
            {
                _defectType = 6;
            }
            else if (selectedVOI.ContentType == VOICategory.VOI3)
            {
                _defectType = 7;
            }
            else if (selectedVOI.ContentType == VOICategory.VOI4)
            {
                _defectType = 8;
            }
            else if (selectedVOI.ContentType == VOICategory.VOI5)
            {
                _defectType = 9;
            }
        }

        /// <summary>
        /// Does nothing until a defect row is selected.
        /// </summary>
        private void NavigateVOIVesselDefectExecute()
        {
            if (SelectedDefect is not null)
            {
                string vesselId = string.Empty;
                string vesselName = string.Empty;
                string dwoId = string.Empty;
                DateTime presentDateTime = DateTime.Now;
                // The range runs from the first day of the current month to today. On day 17 it
                // covers days 1 through 17.
                DateTime startDate = new DateTime(presentDateTime.Year, presentDateTime.Month, 1);
                DateTime? endDate = DateTime.Now.Date;

                vesselId = SelectedDefect.VesId;
                vesselName = SelectedDefect.VesselName;
                dwoId = SelectedDefect.DwoId;
                UserMenuItem userMenuItem = new()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = vesselName,
                    Identifier = vesselId
                };
                DefectWorkBasketResquest request = new()
                {
                    FromDate = startDate,
                    ToDate = endDate,
                    VesselId = vesselId,
                };
                // The lists are created only if the request did not already create them, so the
                // AddRange and Add calls below have a list to write to.
                request.Status ??= new();
                request.Category ??= new();
                request.VoiRatingIds ??= new();
                // Key values of the four work order statuses sent as the status filter.
                List<string> status = new()
                {
                    DefectWorkOrderStatus.Open.GetKeyValue(),
                    DefectWorkOrderStatus.InProgress.GetKeyValue(),
                    DefectWorkOrderStatus.CompletionPendingForVerification.GetKeyValue(),
                    DefectWorkOrderStatus.Reassigned.GetKeyValue()
                };
                request.Status.AddRange(status);

                // The rating filter is set only when the row has a rating, and then it holds that
                // single rating.
                if (!string.IsNullOrEmpty(SelectedDefect.VOIRating))
                {
                    request.VoiRatingIds.Clear();
                    request.VoiRatingIds.Add(SelectedDefect.VOIRating);
                }

                request.IsOverdue = true;
                request.IsDue = true;
                request.IsShowAllDefect = true;

                // Opens the defect module for the row's vessel, passing the work order id
                // alongside the built request.
                VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateDefects(userMenuItem, request, dwoId, true, false);
            }
        }

        /// <summary>
        /// Copies the row into the shared fields, then starts the detail load without awaiting it.
        /// The discard only drops the returned task.
        /// </summary>
        private void ViewVOIRatingDetails(object defectVOI)
        {
            if (defectVOI != null)
            {
                SetNavigationParamters(defectVOI);
                _ = ViewVOIRatingDetailsAsync(_dwoId, _vesselId);
            }
        }

        private void NavigateRequisition(object selectedRequistion)
        {
            if (selectedRequistion != null)
            {
                // Fills the fields read in the next statement. _navigationContext comes from the
                // last Refresh that supplied one.
                SetNavigationParamters(selectedRequistion);
                VMService.ModuleNavigationService.DefectManager
                    .NavigateRequisition(_navigationContext, new DefectWorkBasketResponse { DefectName = _defectName, DefectNumber = _defectNumber, DwoId = _dwoId, RequisitionCount = _requisitionCount }, _vesselId);
            }
        }

        /// <summary>
        /// Only a PendingApprovalDefectsSummary updates the fields. Any other object leaves the
        /// values from the previous call in place.
        /// </summary>
        private void SetNavigationParamters(object selectedVOI)
        {

            if (selectedVOI is PendingApprovalDefectsSummary)
            {
                var defectVOI = selectedVOI as PendingApprovalDefectsSummary;
                _dwoId = defectVOI.DwoId;
                _vesselId = defectVOI.VesId;
                _defectName = defectVOI.Title;
                _defectNumber = defectVOI.DefectNumber;
                _requisitionCount = defectVOI.RequisitionCount;
            }
        }
        private async Task ViewVOIRatingDetailsAsync(string dwoId, string vesselId)
        {
            DefectWorkOrder defectDetails = null;
            // The token obtained after the release call is passed to the service. A cancellation
            // is swallowed, which leaves defectDetails null, so no dialog opens.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                defectDetails = await VMService.DataService.VesselServiceCoreAPI.GetDefectWorkOrderDetail(dwoId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (defectDetails != null)
            {
                // The dialog receives the vessel, the work order id as its source key, the
                // DefectManager module key, and a work order view model built from the loaded
                // details.
                CommonViewNavigationParameter param = new()
                {
                    VesselId = vesselId,
                    SourcePrimaryKeyId = dwoId,
                    ModuleId = VOISource.DefectManager.GetKeyValue(),
                    TemplateViewModel = new DefectWorkOrderViewModel(defectDetails, _navigationContext, false)
                };
                VMService.ModuleNavigationService.Common.NavigateViewVOIRatingDetailsDialogView(_navigationContext, param);
            }
        }

        #endregion Commands

        #region Properties

        private string _selectedFilter = string.Empty;
        private IList<ContentTabItemViewModel> _tabItems;
        private ContentTabItemViewModel _selectedTabItem;
        private IEnumerable<PendingApprovalDefectsSummary> _selectedVOIVesselDetails;
        private PendingApprovalDefectsSummary _selectedDefect;

        #endregion Properties

        /// <summary>
        /// Reloads only when ViewKey matches and the filter id, tab index or filter index differs
        /// from the last call. For example, a second call with the same filter and TabIndex 2 skips
        /// the reload. base.Refresh runs either way.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && parameter.ViewKey == "VOIVesselDetailsMaxView" &&
                (parameter.SelectedFilterId != _selectedFilter
                || parameter.TabIndex != _tabIndex
                || parameter.FilterIndex != _filterIndex))
            {
                _parameter = parameter;
                _typeId = parameter.TypeId;
                _selectedFilter = parameter.SelectedFilterId;
                _tabIndex = parameter.TabIndex;
                _filterIndex = parameter.FilterIndex;

                // A null context keeps the one stored by an earlier Refresh.
                if (parameter.NavigationContext != null)
                {
                    _navigationContext = parameter.NavigationContext;
                }

                // Selecting the tab sets _defectType, which the load below sends to the service,
                // so this order is required.
                SetSelectedTabItem(parameter);
                UpdateFilterCount(parameter.DefectDashboardDetailResponse);
                await GetSelectedVOIVesselDefects(_parameter);
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Empties and drops the tab list, clears the selected tab and defect list, and nulls the
        /// commands before the base cleanup.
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
            if (_selectedVOIVesselDetails != null)
            {
                _selectedVOIVesselDetails = null;
            }
            _selectContentCommand = null;
            _navigateVOIVesselDefectCommand = null;
            _viewVOIRatingDetailsCommand = null;
            _navigateRequisitionCommand = null;
            base.Cleanup();
        }
    }
}
