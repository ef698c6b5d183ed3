/*
 * Loads a vessel's management-of-change records page by page into a side list, picks which record
 * is selected, and then loads rights and details for that selection. GetItems fetches status
 * statistics and then a filtered page, wraps each record in a view model, and chooses the
 * selection from a pending id, the navigation parameter's id, or the first row. A pending
 * reschedule request then opens the add or edit navigation. OnSelectedItemChanged fetches action
 * rights, review access and details under a fresh token, then copies them and the parameter's
 * one-shot flags onto the item and updates the page URL. The fields _parameter, _selectedModId and
 * _isTaskTabSelected are state shared by these methods, which read and then reset them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using MOCEscalationReviewRequest = EvraTo.Contracts.Custom.ManagementOfChange.MOCEscalationReviewRequest;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Returns an empty result when there is no vessel id, when the calls are cancelled, or
        /// when the page holds no records.
        /// </summary>
        protected override async Task<ScrollResult<List<ManagementOfChangeDetailResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The statistics call receives this request before FilterText is set, so the open,
            // closed and rejected counts ignore the search text and reflect only vessel, status
            // list and temporary flag.
            ManagementOfChangeDetailRequest serviceRequest = new ManagementOfChangeDetailRequest
            {
                VesselId = _vesselId,
                StatusIdList = _statusList,
                IsTemporary = _isTemporary
            };



            List<MOCStatistics> summary = null;
            PagedResponse<List<ManagementOfChangeDetailResponse>> response = null;
            // A cancellation leaves summary and response null, which falls through to the empty
            // result and leaves the counts untouched.
            try
            {
                // Without a vessel id neither service is called, so both results stay null.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    summary = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatistics(serviceRequest, token);

                    if (SideView != null && !string.IsNullOrWhiteSpace(SideView.SearchText))
                    {
                        serviceRequest.FilterText = SideView.SearchText;
                    }

                    // The list's paging request and the filter request are combined into one core
                    // paged request.
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCDetailsPaged(new CorePagedRequest<ManagementOfChangeDetailRequest>(request, serviceRequest), token);
                }
            }
            catch (OperationCanceledException operationCanceledException) { }

            // FirstOrDefault on a class list gives null when a status is missing from the
            // statistics, and that status is then counted as zero.
            if (summary != null)
            {
                // When no statistics arrived, the three counts keep whatever values they held
                // before.
                OpenCount = summary.Where(x => x.StatStatus == MOCStatStatus.OPEN).FirstOrDefault()?.Count ?? 0;
                ClosedCount = summary.Where(x => x.StatStatus == MOCStatStatus.CLOSED).FirstOrDefault()?.Count ?? 0;
                RejectedCount = summary.Where(x => x.StatStatus == MOCStatStatus.REJECTED).FirstOrDefault()?.Count ?? 0;
            }


            if (response != null && response.Result != null && response.Result.Any())
            {
                // Every row gets the same start vessel and EPermit flag, since the records
                // themselves do not carry them.
                var data = response.Result.Select(obj => new ManagementOfChangeDetailResponseViewModel(obj, NavigationContext)
                {
                    SelectedVessel = _startParameter,
                    IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked
                }).ToList();
                // Selection priority is the pending id, then the parameter's ModId, then the first
                // row if nothing is selected. If the wanted id is not on this page, FirstOrDefault
                // sets SelectedItem to null, and the task-tab and reschedule steps below are
                // skipped.
                if (!string.IsNullOrWhiteSpace(_selectedModId))
                {
                    SelectedItem = data.FirstOrDefault(obj => obj.ModId == _selectedModId);
                    // The pending id is cleared, so only the first load after it was set honours
                    // it.
                    _selectedModId = null;
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    SelectedItem = data.FirstOrDefault(obj => obj.ModId == _parameter.ModId);
                }
                else if (SelectedItem == null)
                {
                    // When later pages load with a selection already present and no id requested,
                    // the current selection is kept.
                    SelectedItem = data.FirstOrDefault();
                }

                if (SelectedItem != null)
                {
                    // The task tab request and task id are handed to the selected item once; the
                    // flag is reset so later loads do not reopen the tab.
                    SelectedItem.IsMOCTaskTabSelected = _isTaskTabSelected;
                    SelectedItem.SelectedTaskId = _selectedTaskId;
                    _isTaskTabSelected = false;

                    // RESCHEDULE VIA MOC
                    if (_parameter != null && _parameter.RescheduleViaMocDetail != null)
                    {
                        // An empty ModId means the reschedule creates a new change, and a ModId
                        // means the selected change is edited with its current status.
                        ManagementOfChangeParameter managementOfChangeDetailParam;

                        // Start - NEW MOC Reschedule WO via MOC
                        if (string.IsNullOrWhiteSpace(_parameter.ModId))
                        {
                            managementOfChangeDetailParam = new ManagementOfChangeParameter
                            {
                                SelectedVessel = SelectedItem.SelectedVessel,
                                RescheduleViaMocDetail = _parameter.RescheduleViaMocDetail,
                                IsPostponeWorkOrderViaMoc = true
                            };
                        }
                        // End - NEW MOC Reschedule WO via MOC
                        // Start - EDIT MOC Reschedule WO via MOC
                        else
                        {
                            managementOfChangeDetailParam = new ManagementOfChangeParameter
                            {
                                ModId = _parameter.ModId,
                                SelectedVessel = SelectedItem.SelectedVessel,
                                SharedObject = SelectedItem,
                                IsInEditMode = true,
                                Status = SelectedItem.MocStatusEnum,
                                RescheduleViaMocDetail = _parameter.RescheduleViaMocDetail,
                                IsPostponeWorkOrderViaMoc = true
                            };
                        }
                        // The reschedule detail is cleared before navigating, so a later page load
                        // does not open the form again.
                        _parameter.RescheduleViaMocDetail = null;

                        VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC(NavigationContext, managementOfChangeDetailParam);
                    }
                }

                if (_parameter != null)
                {
                    // Clearing ModId makes later loads fall through to the branch that keeps the
                    // current selection.
                    _parameter.ModId = null;
                }

                // Paging totals come from the service response, not from the count of mapped rows.
                return new ScrollResult<List<ManagementOfChangeDetailResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<ManagementOfChangeDetailResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// When selected item changes, update the actions and then notify the source
        /// </summary>
        protected override async void OnSelectedItemChanged()
        {
            // With no selection nothing is fetched, but command states are still refreshed below.
            if (SelectedItem != null)
            {
                // The lists are reset first, so a cancelled or failed fetch leaves empty rights
                // rather than the previous item's.
                _availableActionRights = new List<string>();
                _availableReviewRights = new List<MOCTaskEscalation>();

                // The previous token is released and a new one obtained, so this load runs under
                // its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    _availableActionRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(SelectedItem.ModId, WorkFlowFunctionalityEnum.MOC, token);

                    _availableReviewRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocEscalationReviewAccess(new MOCEscalationReviewRequest() { ModId = SelectedItem.ModId, RoleIdentifier = _loginUserDetail?.PrimaryRole?.RoleId, VesselId = _vesselId }, token);

                    _isEnableReviewOrApprove = await VMService.DataService.SSMarineAPI.GetApproverStakeholderEnability(SelectedItem.ModId, token);
                    await GetSelectedItemMOCDetails(token);

                    // SelectedItem is checked again because it can change while the earlier awaits
                    // run.
                    if (SelectedItem != null && SelectedItem.HasRescheduleWorkOrderViaMocLinked)
                    {
                        await GetRescheduleViaMocWorkOrders(token);
                    }
                }
                catch (OperationCanceledException operationCanceledException) { }
                finally
                {
                    // Placed in finally so every AddIsBusy is matched, even when a call throws.
                    RemoveIsBusy();
                }

                // Rechecked after the awaits, since the selection may have been cleared in the
                // meantime.
                if (SelectedItem != null)
                {
                    SelectedItem.AvailableActionRights = _availableActionRights;
                    SelectedItem.LoginUserDetail = _loginUserDetail;
                    if (_parameter != null)
                    {
                        SelectedItem.IsSelectTaskTab = _parameter.IsSelectTaskTab;
                        SelectedItem.IsApplyExpiredPermitFilter = _parameter.IsApplyExpiredPermitFilter;
                        SelectedItem.IsApplyRequisitionRequiredFilter = _parameter.IsApplyRequisitionRequiredFilter;

                        // These filters are one-shot: they are copied to the item and then reset,
                        // so reselecting another change does not apply them again.
                        _parameter.IsApplyExpiredPermitFilter = false;
                        _parameter.IsApplyRequisitionRequiredFilter = false;
                        _parameter.IsStatusFilterAll = null;
                        _parameter.IsTypeFilterAll = null;
                    }

                    // The URL records the selected vessel and change with both filters set to all,
                    // so it reopens this record without status or type filtering.
                    var setUrlParam = GetSetUrlParameter();
                    var moduleSource = new PageSourceParameters
                    {
                        PageTags = ContextDataHelper.GenerateSourceTags(setUrlParam),
                        NavigationDetails = new PageSourceNavigationDetails
                        {
                            ModuleName = "ManagementOfChange",
                            ViewName = "ManagementOfChangeListDetailView",
                            Param = setUrlParam
                        }
                    };
                    SetURL(moduleSource);
                }
            }

            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Requires a non-null SelectedItem. VesselId becomes null when the vessel or its
        /// identifier is missing.
        /// </summary>
        private ManagementOfChangeStartParameter GetSetUrlParameter()
        {
            ManagementOfChangeStartParameter param = new ManagementOfChangeStartParameter();
            param.IsStatusFilterAll = true;
            param.IsTypeFilterAll = true;
            param.VesselId = SelectedItem.SelectedVessel != null && SelectedItem.SelectedVessel.Identifier != null ? SelectedItem.SelectedVessel.Identifier : null;
            param.ModId = SelectedItem.ModId != null ? SelectedItem.ModId : null;
            param.SelectedVessel = SelectedItem.SelectedVessel;

            return param;
        }

        /// <summary>
        /// Deletion needs the module permission, a start parameter and a selected change whose
        /// status is OPEN.
        /// </summary>
        private bool CanDeleteChange()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "64DE32FD-91F2-40AD-94A7-43F8E147B3DE").Permission &&
                            _startParameter != null && SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.OPEN;
        }

        private void DeleteChange()
        {
            // Deletion is not done here; it navigates to the status-change view with DELETED as
            // the target status and the selected item shared.
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationChangeStatusOfChange(NavigationContext, new ManagementOfChangeParameter
            {
                ModId = SelectedItem.ModId,
                Status = MOCStatus.DELETED,
                SharedObject = SelectedItem
            });
        }


        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            // Cleared first so a cancelled call leaves null, which the role lookup in
            // OnSelectedItemChanged tolerates through its null-conditional access.
            _loginUserDetail = null;
            AddIsBusy();

            try
            {
                _loginUserDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException operationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetMOCStatusDetailsAsync(CancellationToken cancellationToken)
        {
            // Set to an empty list first, so a cancelled call leaves an empty status list instead
            // of null or stale entries.
            _mocStatus = new List<MarineLookup>();
            AddIsBusy();

            try
            {
                _mocStatus = await VMService.DataService.SSMarineMOCAPI.GetMOCStatusList(cancellationToken);
            }
            catch (OperationCanceledException operationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
