/*
 * Loads a crew member's training needs and gates add, edit and delete by security keys and by
 * whether the selected need was added by the vessel. Refresh fetches the list by the start
 * parameter's CrewId. Add and edit open the add-training view with a parameter copied from the
 * start parameter. Delete asks for confirmation, calls the service, then reloads. Before it edits,
 * the collection fetches the crew's service records to work out the current service id, and it
 * refuses needs from another service record or from the office.
 */
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class TrainingNeedsCollectionViewModel : BaseEntityCollection<AppraisalTrainingNeedsViewModel>
    {
        /// <summary>
        /// Set id of the service record judged current by GetCurrentServiceId. It stays null until
        /// a fetch returns records, and it keeps its last value between edits.
        /// </summary>
        private string _currentServiceId;
        /// <summary>
        /// Start parameter whose CrewId, SetId and sign-on and sign-off dates are copied into each
        /// navigation parameter.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;
        public TrainingNeedsCollectionViewModel(INavigationContext context, OnboardCrewingStartParameter parameter) : base(context)
        {
            _parameter = parameter;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Without a crew id nothing is fetched and the collection is left as it is.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.CrewId))
            {
                List<AppraisalTrainingNeeds> result = null;
                AddIsBusy();
                // A cancelled fetch is swallowed, so result stays null and nothing is added. The
                // busy counter is decremented in finally either way.
                try
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetTrainingDetailListByCrewId(_parameter.CrewId, null, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null && result.Any())
                {
                    // Each record is wrapped in a view model that shares this collection's
                    // navigation context.
                    AddRange(result.Select(x => new AppraisalTrainingNeedsViewModel(x, NavigationContext)));
                }
            }
        }

        protected override bool CanAdd()
        {
            // Add depends only on the security permission, not on any selection.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "7A55C465-511F-4809-B053-E4E93BC8E740").Permission;
        }

        protected override void ExecuteAdd()
        {
            // Unlike edit, TrainingId is left null here, and every other field is copied from the
            // start parameter.
            OnboardCrewingStartParameter item = new OnboardCrewingStartParameter()
            {
                TrainingId = null,
                CrewId = _parameter.CrewId,
                SetId = _parameter.SetId,
                IsFromPerformance = false,
                SignOnDate = _parameter.SignOnDate,
                SignedOffDate = _parameter.SignedOffDate
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddTrainingView(NavigationContext, null, item);
        }

        protected override bool CanEdit()
        {
            // Edit needs the permission and a selected item whose IsAddedByVessel is true. A null
            // IsAddedByVessel counts as false.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "2403983D-450E-4C97-BB71-4DE21809CDD5").Permission &&
                SelectedItem != null &&
                SelectedItem.IsAddedByVessel.HasValue &&
                SelectedItem.IsAddedByVessel.Value;
        }

        protected override void ExecuteEdit(AppraisalTrainingNeedsViewModel item)
        {
            if (item != null)
            {
                // The call is not awaited, so ExecuteEdit returns before the service records are
                // fetched and the checks run.
                GetCurrentServiceId(item);
            }
        }

        protected override Task ExecuteDelete(AppraisalTrainingNeedsViewModel item)
        {
            if (item != null)
            {
                // Deletion runs inside the confirm callback and only on a true answer. A null or
                // false answer does nothing.
                VMService.DialogService.Confirm("Do you want to delete the training need ?", result =>
                {
                    if (result.HasValue && result.Value)
                    {
                        DeleteTrainingNeed(item.TndId);
                    }
                });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Training need deleted successfully.");
            }
            // Returns a completed task at once, and the confirmation and deletion finish later.
            return Task.FromResult<AppraisalTrainingNeedsViewModel>(null);
        }

        protected override bool CanDelete()
        {
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "C8E56EBE-AA61-46C4-AB10-C1C09C65307D").Permission &&
                SelectedItem != null &&
                SelectedItem.IsAddedByVessel.HasValue &&
                SelectedItem.IsAddedByVessel.Value;
        }
        private async Task DeleteTrainingNeed(string tndId)
        {
            UpdateResponse<bool> result = null;
            AddIsBusy();
            // Replaces the current cancellation token with a new one before the delete call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.DeleteCrewTrainingNeed(tndId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Only a response whose Result is true brings the success alert and a reload. A
            // cancelled or failed call shows nothing.
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Training need deleted successfully.");
                // The reload is not awaited.
                Refresh();
            }
        }
        private async Task GetCurrentServiceId(AppraisalTrainingNeedsViewModel item)
        {
            List<OBCrewServiceDetail> result = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewServiceDetails(_parameter.CrewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // The two orderings pick the record with the latest StartDate and the record with
                // the latest EndDate. For example, if the newest start is on day 10 in set A and
                // the newest end is on day 5 in set B, the result is A. Otherwise the
                // latest-ending record's SetId is used, which includes the case where either date
                // is missing.
                OBCrewServiceDetail startRecord = result.ToList().OrderByDescending(x => x.StartDate).FirstOrDefault();
                OBCrewServiceDetail endRecord = result.ToList().OrderByDescending(x => x.EndDate).FirstOrDefault();
                _currentServiceId = (startRecord.StartDate.HasValue && endRecord.EndDate.HasValue &&
                    startRecord.StartDate.Value > endRecord.EndDate.Value) ? startRecord.SetId : endRecord.SetId;
            }
            // Edit is refused when the item has a non-blank SetId that differs from the current
            // id, or when IsAddedByVessel is false. A null IsAddedByVessel does not block. The two
            // alerts are checked separately, so one item can show both.
            if ((!string.IsNullOrWhiteSpace(item.SetId) && (item.SetId != _currentServiceId)) ||
                   item.IsAddedByVessel == false)
            {
                if (item.SetId != _currentServiceId)
                {
                    VMService.DialogService.Alert("Training need added for the previous service records cannot be edited");
                }
                if (item.IsAddedByVessel == false)
                {
                    VMService.DialogService.Alert("Training need added from office cannot be edited");
                }
            }
            else
            {
                // TrainingId carries the selected need's TndId, but SetId comes from the start
                // parameter, not from the item or the computed current service id.
                OnboardCrewingStartParameter parameter = new OnboardCrewingStartParameter()
                {
                    TrainingId = item.TndId,
                    CrewId = _parameter.CrewId,
                    SetId = _parameter.SetId,
                    IsFromPerformance = false,
                    SignOnDate = _parameter.SignOnDate,
                    SignedOffDate = _parameter.SignedOffDate
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddTrainingView(NavigationContext, null, parameter);
            }
        }

        public override void Cleanup()
        {
            // Drops the reference to the start parameter, then lets the base class clean up.
            if(_parameter != null)
            {
                _parameter = null;
            }
            base.Cleanup();
        }
    }
}
