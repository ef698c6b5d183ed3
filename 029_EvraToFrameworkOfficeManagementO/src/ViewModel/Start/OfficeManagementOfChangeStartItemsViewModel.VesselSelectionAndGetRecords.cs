/*
 * Reacts to vessel selection in the side view and loads paged change records, with open, closed
 * and rejected counts, for the chosen vessel. OnVesselSelectionChanged sets the shared fields
 * _startParameter, _vesselId and VesselName from the vessel lookup, the vessel tree or the side
 * menu item, then calls Refresh, SetStatusAndTempFilter and RaiseCommandChanges. GetRecords reads
 * _vesselId, _statusList and _isTemporary to build one request, which it uses for both the
 * statistics call and the paged detail call, and then chooses the selected row. The vessel fields
 * therefore have to be set before records are fetched, or both calls are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        #region Public Methods

        private void OnVesselSelectionChanged()
        {
            // Without a side view nothing is updated, not even the filter or the command states.
            if (SideView == null)
            {
                return;
            }

            // Created here so GetRecords can always read and clear its ModId.
            if (_parameter == null)
            {
                _parameter = new OfficeManagementOfChangeStartParameters();
            }

            // Root, client, fleet and custom nodes are groupings, not vessels. Selecting one of
            // them falls through to the menu-item branch below.
            if (SideView.Vessels != null && SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null
                && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Root)
                && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Client)
                && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet)
                && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Custom))
            {
                SideView.IsVesselsOpen = false;

                // The lookup selection takes priority over the tree node. For vessel name "Alpha"
                // and accounting company "C1", the display text is "Alpha - C1".
                if (SideView.VesselLookup.SelectedItem != null)
                {
                    _startParameter = new UserMenuItem()
                    {
                        DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                        Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                        UserMenuItemType = UserMenuItemType.Vessel
                    };

                    _vesselId = SideView.VesselLookup.SelectedItem.Entity.VesselId;
                }
                else
                {
                    // A blank identifier leaves the previous _startParameter and _vesselId in
                    // place, so Refresh reloads the old vessel.
                    if (!string.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                    {
                        _startParameter = SideView.Vessels.SelectedItem.Entity;
                        _vesselId = _startParameter.Identifier;
                    }
                }

                // Keeps the current name when no start parameter has ever been set.
                VesselName = _startParameter != null ? _startParameter.DisplayText : VesselName;

                // This branch refreshes on every call, even when the vessel has not changed.
                Refresh();
            }
            else if (SideView.SelectedMenuItem != null)
            {
                SideView.IsVesselsOpen = false;

                // Unlike the tree branch, reselecting the current vessel does not reload. A blank
                // identifier that differs from _vesselId still refreshes, but with the old values.
                if (SideView.SelectedMenuItem.Identifier != _vesselId)
                {
                    if (!string.IsNullOrWhiteSpace(SideView.SelectedMenuItem.Identifier))
                    {
                        _startParameter = SideView.SelectedMenuItem;
                        _vesselId = _startParameter.Identifier;
                    }

                    VesselName = _startParameter != null ? _startParameter.DisplayText : VesselName;

                    Refresh();
                }
            }

            // Runs on every path past the side view check, including when nothing was refreshed.
            SetStatusAndTempFilter();
            RaiseCommandChanges();
        }

        #endregion

        #region Overrides


        protected override async Task<ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>> GetRecords(PagedRequest request, object parameter, CancellationToken token)
        {
            List<OfficeMOCStatistics> budget = null;
            PagedResponse<List<OfficeManagementOfChangeDetailResponse>> OfficeMOCDetailResponse = null;

            try
            {
                OfficeManagementOfChangeDetailRequest modUiRequest = new OfficeManagementOfChangeDetailRequest
                {
                    VesselId = _vesselId,
                    StatusIdList = _statusList,
                    IsTemporary = _isTemporary
                };

                // With no vessel, neither service is called, the counts keep their previous values
                // and an empty result is returned.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    budget = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatistics(modUiRequest, token);
                }

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    CorePagedRequest<OfficeManagementOfChangeDetailRequest> coreRequest = new CorePagedRequest<OfficeManagementOfChangeDetailRequest>(request, modUiRequest);
                    OfficeMOCDetailResponse = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCDetailsPaged(coreRequest, token);
                }
            }
            catch (OperationCanceledException) { }


            // Cancellation is swallowed, so the statistics can be applied even when the detail
            // call was cancelled afterwards.
            if (budget != null)
            {
                // A status missing from the statistics gives 0. If a status appears more than
                // once, only the first entry counts.
                OpenCount = budget.Where(x => x.StatStatus == MOCStatStatus.Open).FirstOrDefault()?.Count ?? 0;
                ClosedCount = budget.Where(x => x.StatStatus == MOCStatStatus.Closed).FirstOrDefault()?.Count ?? 0;
                RejectedCount = budget.Where(x => x.StatStatus == MOCStatStatus.Rejected).FirstOrDefault()?.Count ?? 0;
            }

            // An empty page returns EmptyResult and leaves SelectedItem unchanged.
            if (OfficeMOCDetailResponse != null && OfficeMOCDetailResponse.Result != null && OfficeMOCDetailResponse.Result.Any())
            {
                List<OfficeManagementOfChangeDetailResponseViewModel> officeMOCDetailViewModel = OfficeMOCDetailResponse.Result.Select(obj =>
                        new OfficeManagementOfChangeDetailResponseViewModel(obj, NavigationContext) { SelectedVessel = _startParameter }).ToList();

                // Selection priority is _selectedModId first, then the navigation parameter's
                // ModId, then the first row if nothing is selected. If the wanted id is not on
                // this page, SelectedItem becomes null.
                if (!string.IsNullOrWhiteSpace(_selectedModId))
                {
                    SelectedItem = officeMOCDetailViewModel.FirstOrDefault(obj => obj.ModId == _selectedModId);
                }
                else if(_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    SelectedItem = officeMOCDetailViewModel.FirstOrDefault(obj => obj.ModId == _parameter.ModId);
                    // Cleared after one use, so later pages or refreshes fall back to the other
                    // selection rules.
                    _parameter.ModId = null;
                }
                else if (SelectedItem == null)
                {
                    SelectedItem = officeMOCDetailViewModel.FirstOrDefault();
                }

                // Paging metadata comes straight from the service response so the list can request
                // further pages.
                return new ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>(
                     officeMOCDetailViewModel,
                     OfficeMOCDetailResponse.TotalPages,
                     OfficeMOCDetailResponse.TotalRecords,
                     OfficeMOCDetailResponse.PageSize,
                     OfficeMOCDetailResponse.PageNumber);
            }

            return ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>.EmptyResult();
        }

        #endregion
    }
}
