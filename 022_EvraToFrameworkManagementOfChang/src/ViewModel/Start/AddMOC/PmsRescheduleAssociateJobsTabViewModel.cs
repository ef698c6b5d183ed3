/*
 * Loads the jobs that can be rescheduled with a management-of-change record, lets the user pick
 * them, and mirrors each pick into the shared change detail's component list. Refresh starts
 * GetTabDetails, which first finds the top parent of the given component and then uses that
 * parent's id to request the associated jobs. The two calls must run in this order because the
 * second request's PtrId comes from the first. Every row's selection change goes through
 * RaiseExternalChanges, which edits the shared component list and then calls ExternalChanges.
 * Validate compares the selected due dates with the proposed start date, and SetSave packages the
 * chosen rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class PmsRescheduleAssociateJobsTabViewModel : TabItemViewModel
    {
        #region Variables  

        /// <summary>
        /// Called at the end of every RaiseExternalChanges, after the shared component list has
        /// been updated. It is also called when the passed row is null.
        /// </summary>
        public Action ExternalChanges;
        string _componentId;
        string _vesselId;
        /// <summary>
        /// Raw job list from the last successful request. If a later request is skipped or
        /// cancelled, the previous list stays and is shown again.
        /// </summary>
        List<RescheduleViaMocAssociatedJobsResponse> _associatedJobs;
        /// <summary>
        /// Work order this reschedule starts from. Its row is sorted first, selected and locked
        /// against deselection.
        /// </summary>
        string _workOrderId;
        /// <summary>
        /// Set by GetTopParentComponent and sent as PtrId in the associated-jobs request. It stays
        /// null if the first call is cancelled before it returns.
        /// </summary>
        string _parentComponentId;
        #endregion
        #region Observablecollection
        private RescheduleWorkOrderViaMocDetail _rescheduleViaMocDetail;
        /// <summary>
        /// Change detail shared with other tabs. Its ComponentList is edited on selection, and its
        /// ProposedStartDate is used by Validate.
        /// </summary>
        ManagementOfChangeDetailViewModel _sharedObject;
        SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;

        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get { return _associatedJobsToReschedule; }
            set { Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value); }
        }

        #endregion


        /// <summary>
        /// Null arguments leave the vessel, work order and component ids null. With a null vessel
        /// id, GetAssociatedJobsToRescheduleViaMoc skips its request and shows no rows.
        /// </summary>
        public PmsRescheduleAssociateJobsTabViewModel(INavigationContext context, ManagementOfChangeDetailViewModel managementOfChangeDetail, RescheduleWorkOrderViaMocDetail rescheduleviaMocDetail)
            : base(context, "ASSOCIATE JOBS", true, false)
        {
            _sharedObject = managementOfChangeDetail;
            if (managementOfChangeDetail != null)
            {
                _vesselId = managementOfChangeDetail.VesselId;
            }

            _rescheduleViaMocDetail = rescheduleviaMocDetail;
            if (_rescheduleViaMocDetail != null)
            {
                _workOrderId = _rescheduleViaMocDetail.WorkOrderId;
                _componentId = _rescheduleViaMocDetail.ComponentId;
            }

        }

        /// <summary>
        /// Design-time constructor; no ids are set, so the vessel id stays null.
        /// </summary>
        public PmsRescheduleAssociateJobsTabViewModel() : base(Default.NavigationContext.DesignContext(), "ASSOCIATE JOBS", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        public override void Refresh(object parameter)
        {
            // The returned task is not awaited, so base.Refresh runs while the two requests are
            // still loading.
            var task = GetTabDetails();
            base.Refresh(parameter);
        }

        public override bool Validate()
        {
            bool validation = true;
            if (AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any() && _sharedObject != null)
            {
                // Only selected rows are checked, and each due date must be strictly earlier than
                // the proposed start. A due date equal to the start date fails. With no row
                // selected, All yields true and validation passes.
                validation = AssociatedJobsToReschedule.Where(y => y.IsSelected).All(x => (x.DueDate < _sharedObject.ProposedStartDate));

                if (!validation)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Problem, "Implementation Start Date cannot be less than Due Date of Selected jobs.");
                }
            }
            // base.Validate is still evaluated when this tab's check fails, after the alert has
            // been shown.
            return base.Validate() && validation;
        }

        private async Task GetTabDetails()
        {
            // Must finish before the jobs request, which reads _parentComponentId.
            await GetTopParentComponent();
            await GetAssociatedJobsToRescheduleViaMoc();
        }

        private async Task GetTopParentComponent()
        {
            AddIsBusy();
            // Both loaders use the same current-token slot. Because GetTabDetails awaits them in
            // sequence, this call has finished before the next one releases and recreates the
            // token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var request = new GetTopParentComponentRequest
                {
                    VesselId = _vesselId,
                    ComponentId = _componentId
                };
                this._parentComponentId =
                    await VMService.DataService.VesselServiceCoreAPI.GetTopParentComponent(request, token);
            }
            catch (OperationCanceledException)
            {
                // operation was cancelled, ignoring
            }
            finally
            {
                // Pairs with AddIsBusy, so the busy state is undone on success, on cancellation
                // and on any other exception. Exceptions other than cancellation still propagate
                // to the caller.
                RemoveIsBusy();
            }
        }

        public async Task GetAssociatedJobsToRescheduleViaMoc()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            RescheduleViaMocAssociatedJobsRequest request = new RescheduleViaMocAssociatedJobsRequest()
            {
                PtrId = this._parentComponentId,
                VesselId = _vesselId,
            };
            try
            {
                // The fetch happens only with a non-blank vessel id. Otherwise _associatedJobs
                // keeps whatever it held before.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId))
                {
                    _associatedJobs = await this.VMService.DataService.SSMarineWorkBasketAPI.GetRescheduleViaMocAssociatedJobs(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // operation was cancelled, ignoring
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_associatedJobs != null && _associatedJobs.Any())
            {
                // Work order ids saved earlier on this reschedule detail, used below for ordering
                // and preselection.
                List<string> pwoIds = new List<string>();
                if (this._rescheduleViaMocDetail != null && _rescheduleViaMocDetail.AssociatedJobsToReschedule != null && this._rescheduleViaMocDetail.AssociatedJobsToReschedule.Any())
                {
                    pwoIds.AddRange(this._rescheduleViaMocDetail.AssociatedJobsToReschedule.Select(x => x.WorkOrderId).ToList());
                }

                // Rows with CanRescheduleWO false are dropped. Descending on a boolean puts true
                // first, so the current work order comes first, then saved ones, then the rest in
                // response order, because LINQ ordering is stable. Example: A, B (current), C
                // (saved) becomes B, C, A. Each row reports selection changes to
                // RaiseExternalChanges.
                AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext, _associatedJobs.Where(x => x.CanRescheduleWO).OrderByDescending(z => z.WorkOrderId == this._workOrderId).ThenByDescending(p => pwoIds != null && pwoIds.Any() && pwoIds.Contains(p.WorkOrderId)).Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext)
                {
                    VesselId = _vesselId,
                    OnSelectionChanged = RaiseExternalChanges

                }));

                if (!string.IsNullOrWhiteSpace(this._workOrderId))
                {
                    var workOrderToSelect = AssociatedJobsToReschedule.FirstOrDefault(x => x.WorkOrderId == this._workOrderId);
                    if (workOrderToSelect != null)
                    {
                        workOrderToSelect.SetIsSelected(true);
                        // A disabled row never removes its component in the deselect branch of
                        // RaiseExternalChanges.
                        workOrderToSelect.IsEnabledForSelection = false;
                    }
                }

                if (pwoIds != null && pwoIds.Any())
                {
                    foreach (var item in pwoIds)
                    {
                        // A saved id that is missing from the filtered list is ignored.
                        var selectedWorkOrder = AssociatedJobsToReschedule.FirstOrDefault(x => x.WorkOrderId == item);
                        if (selectedWorkOrder != null)
                        {
                            selectedWorkOrder.SetIsSelected(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the shared ComponentList in step with row selection. A selected row adds its
        /// component once per PtrId, and deselecting removes the component only when no other
        /// selected row still uses it.
        /// </summary>
        private void RaiseExternalChanges(RescheduleViaMocAssociatedJobsResponseViewModel selectedWorkOrder)
        {
            if (selectedWorkOrder != null)
            {
                if (selectedWorkOrder.IsSelected)
                {
                    if (_sharedObject != null)
                    {
                        if (_sharedObject.ComponentList == null)
                        {
                            _sharedObject.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
                        }
                        // Components are matched by PtrId, so two selected jobs on the same
                        // component add it once. An existing entry is revived by clearing
                        // IsDeleted.
                        if (!_sharedObject.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId))
                        {
                            _sharedObject.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(new HierarchyExplorerMappingDetail
                            {
                                PtrId = selectedWorkOrder.ComponentId,
                                ComponentName = selectedWorkOrder.ComponentName,
                                Position = selectedWorkOrder.ComponentPosition,
                                Maker = selectedWorkOrder.ComponentMaker,
                                Model = selectedWorkOrder.ComponentModel,
                                ClassCode = selectedWorkOrder.ComponentClassCode,
                                PgrId = selectedWorkOrder.SystemAreaId
                            }, NavigationContext));
                            // Refreshes the shared count after every add.
                            _sharedObject.SetComponentListCount();
                        }
                        else
                        {
                            var existingComponent = _sharedObject.ComponentList.FirstOrDefault(x => x.PtrId == selectedWorkOrder.ComponentId);
                            if (existingComponent != null)
                            {
                                existingComponent.IsDeleted = false;
                            }
                        }
                    }
                }
                else
                {
                    // The component is removed only for an enabled row and only if no other
                    // selected row shares it. Example: rows X and Y both on component K and both
                    // selected; deselecting X keeps K because Y is still selected.
                    if (_sharedObject != null && _sharedObject.ComponentList != null && _sharedObject.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId) && selectedWorkOrder.IsEnabledForSelection
                        && (AssociatedJobsToReschedule == null || !AssociatedJobsToReschedule.Any(x => x != selectedWorkOrder && x.IsSelected && x.ComponentId == selectedWorkOrder.ComponentId)))
                    {
                        var associatedComponent = _sharedObject.ComponentList.FirstOrDefault(x => x.PtrId == selectedWorkOrder.ComponentId);
                        if (associatedComponent != null)
                        {
                            // Entries with a HemId are only flagged IsDeleted and stay in the
                            // list, so the count is not refreshed for them. Entries without a
                            // HemId are removed and the count is refreshed.
                            if (!string.IsNullOrWhiteSpace(associatedComponent.HemId))
                            {
                                associatedComponent.IsDeleted = true;
                            }
                            else
                            {
                                _sharedObject.ComponentList.Remove(associatedComponent);
                                _sharedObject.SetComponentListCount();
                            }
                        }
                    }
                }
            }
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }


        /// <summary>
        /// Includes rows that are selected or flagged IsDirty, so an unselected dirty row is sent
        /// too. The list is null when no rows were loaded.
        /// </summary>
        public RescheduleWorkOrderViaMocDetail SetSave()
        {
            var result = new RescheduleWorkOrderViaMocDetail
            {
                VesselId = _vesselId,
                WorkOrderId = _workOrderId,
                AssociatedJobsToReschedule = AssociatedJobsToReschedule != null ? AssociatedJobsToReschedule.Where(x => x.IsSelected || x.IsDirty).Select(y => y.Entity).ToList() : null
            };
            return result;
        }

        public override void Cleanup()
        {
            // Clearing the list empties it for any other holder of the same reference, and nulling
            // the field lets it be collected.
            if (_associatedJobs != null)
            {
                _associatedJobs.Clear();
                _associatedJobs = null;
            }

            if (_associatedJobsToReschedule != null)
            {
                // Cleans up the row collection through the backing field, bypassing the property
                // setter.
                _associatedJobsToReschedule.Cleanup();
                _associatedJobsToReschedule = null;
            }
            base.Cleanup();
        }

    }
}
