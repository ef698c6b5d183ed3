/*
 * Loads per-activity details from the vessel service API and tears the view model down.
 * GetPortAlertDetailsForActivity, GetPortBerthMissingDetailsForActivity and
 * GetLinkedDryDockDetails share one pattern. Each picks the non-sea-passage activities, sends
 * their ids and the vessel id in one request, and copies matching response rows back onto those
 * activities. Each wraps its call in AddIsBusy/RemoveIsBusy, and a cancelled call leaves the
 * response null so nothing is changed. RefreshPortAlertDetails is the Messenger handler that
 * reruns the port-alert load. Cleanup releases commands, child view models, event subscribers and
 * that Messenger registration, then calls the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using VesselModuleAssociationTable = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable;
using VesselModuleAssociationType = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType;


namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{

    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        private async Task GetPortAlertDetailsForActivity(CancellationToken token)
        {
            // Skips the service call entirely unless at least one port activity carries a port
            // alert. Example: activities 10 and 11 are port events and 12 is a sea passage; only
            // 10 has an alert, so the request holds PosIds [10].
            if (Activities != null && Activities.Any(x => !x.IsSeaPassageEvent && x.HasPortAlert))
            {
                List<ActivityPortAlertDetailResponse> response = null;
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
                // released on success, cancellation or any other exception.
                AddIsBusy();
                try
                {
                    // Only OperationCanceledException is caught; other exceptions still propagate
                    // after the finally block runs.
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortAlertDetailsForActivity(new ActivityPortAlertDetailRequest
                    {
                        PosIds = Activities == null || !Activities.Any() ? null : Activities.Where(x => !x.IsSeaPassageEvent && x.HasPortAlert).Select(x => x.ActivityId).ToList(),
                        VesId = Parameter == null || string.IsNullOrWhiteSpace(Parameter.VesselId) ? null : Parameter.VesselId
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    // Activities is checked again after the await because Cleanup sets it to null,
                    // and that can happen while the request is in flight.
                    if (Activities != null && Activities.Any(x => !x.IsSeaPassageEvent && x.HasPortAlert))
                    {
                        Activities.Where(x => !x.IsSeaPassageEvent && x.HasPortAlert).ForEach(x =>
                        {
                            // Rows are matched on PosId; if duplicates exist, the first one wins.
                            // An activity with no matching row keeps its previous acknowledgement
                            // state instead of being reset.
                            var item = response.Where(r => r.PosId == x.ActivityId).FirstOrDefault();
                            if (item != null)
                            {
                                // In the example, a row with PosId 10 and IsAcknowledged true
                                // marks activity 10 as acknowledged. SetPortAlertText then
                                // rebuilds its alert text from that new state.
                                x.IsPortAcknowledged = item.IsAcknowledged;
                                x.SetPortAlertText();
                            }
                        });
                    }
                }
            }
        }

        private async Task GetPortBerthMissingDetailsForActivity(CancellationToken token)
        {
            // Every port activity is queried here, not only those with an alert.
            if (Activities != null && Activities.Any(x => !x.IsSeaPassageEvent))
            {
                List<ActivitySpecificDetailResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortBerthMissingDetailsForActivity(new ActivitySpecificDetailRequest
                    {
                        PosIds = Activities == null || !Activities.Any() ? null : Activities.Where(x => !x.IsSeaPassageEvent).Select(x => x.ActivityId).ToList(),
                        VesId = Parameter == null || string.IsNullOrWhiteSpace(Parameter.VesselId) ? null : Parameter.VesselId
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    if (Activities != null && Activities.Any(x => !x.IsSeaPassageEvent))
                    {
                        Activities.Where(x => !x.IsSeaPassageEvent).ForEach(x =>
                        {
                            // Any returned row for an activity sets the missing-reason flag and
                            // stores the row itself as BerthMissingDetail. Activities without a
                            // row are not cleared, so a flag set earlier stays true.
                            var item = response.Where(r => r.PosId == x.ActivityId).FirstOrDefault();
                            if (item != null)
                            {
                                x.BerthNonMandatoryReasonMissing = true; ;
                                x.BerthMissingDetail = item;
                            }
                        });
                    }
                }
            }
        }


        private async Task GetLinkedDryDockDetails(CancellationToken token)
        {
            if (Activities != null && Activities.Any(x => !x.IsSeaPassageEvent))
            {
                List<LinkedDryDockReponse> response = null;
                AddIsBusy();
                try
                {
                    // The request asks for associations where the activities are the related side,
                    // which is why IsSource is false. Those associations use the
                    // performance-management activity table and the performance-management
                    // association type.
                    response = await VMService.DataService.VesselServiceCoreAPI.GetLinkedDryDockDetails(new LinkedModuleDetailRequest
                    {
                        RelatedIds = Activities == null || !Activities.Any() ? null : Activities.Where(x => !x.IsSeaPassageEvent).Select(x => x.ActivityId).ToList(),
                        VesselId = Parameter == null || string.IsNullOrWhiteSpace(Parameter.VesselId) ? null : Parameter.VesselId,
                        IsSource = false,
                        RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PerformanceManagementActivity),
                        AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.PerformanceManagement)
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    if (Activities != null && Activities.Any(x => !x.IsSeaPassageEvent))
                    {
                        Activities.Where(x => !x.IsSeaPassageEvent).ForEach(x =>
                        {
                            // Matches on VmaRelatedPkId rather than PosId, because the request
                            // sent the activity ids as RelatedIds.
                            var item = response.Where(r => r.VmaRelatedPkId == x.ActivityId).FirstOrDefault();
                            if (item != null)
                            {
                                // A match marks the activity as linked to a dry dock and copies
                                // the YrdId. Unmatched activities keep whatever values they
                                // already had.
                                x.IsDryDockMapped = true; ;
                                x.YrdId = item.YrdId;
                            }
                        });
                    }
                }
            }
        }

        private void RefreshPortAlertDetails(bool obj)
        {
            // The returned task is not awaited, so the handler returns at once and the load runs
            // in the background with the current cancellation token. The bool message payload is
            // ignored.
            var task = GetPortAlertDetailsForActivity(GetCurrentCancellationToken());
        }
        public override void Cleanup()
        {
            // The cached command fields are nulled so any later access to the commands builds new
            // instances instead of reusing ones tied to this instance.
            _viewCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            _showAgentInformationCommand = null;
            _showOffHireCommand = null;
            _showDelaysCommand = null;
            _addEventCommand = null;
            _importXMLCommand = null;
            _CIIWithCorrectionsCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _navigateToVerificationHistoryCommands = null;
            // Each child view model gets its own Cleanup before its reference is dropped, so its
            // resources are released and not just unreferenced.
            if (MasterContextMenu != null)
            {
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (Delays != null)
            {
                Delays.Cleanup();
                Delays = null;
            }
            if (OffHire != null)
            {
                OffHire.Cleanup();
                OffHire = null;
            }
            // Setting Activities to null here is what the loaders' post-await null checks guard
            // against.
            if (Activities != null)
            {
                Activities.Cleanup();
                Activities = null;
            }

            if (VoyageActivities != null)
            {
                VoyageActivities.Cleanup();
                VoyageActivities = null;
            }
            if (RaiseCommandChangesExternal != null)
            {
                // Each subscriber is detached one by one before the field is nulled;
                // GetInvocationList returns a snapshot, so removing delegates while looping over
                // it is allowed.
                foreach (var d in RaiseCommandChangesExternal.GetInvocationList())
                {
                    RaiseCommandChangesExternal -= (Action)d;
                }
                RaiseCommandChangesExternal = null;
            }
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }
            if (RefreshLaunchDaughterCraftActivities != null)
            {
                RefreshLaunchDaughterCraftActivities = null;
            }
            // Removes the registration for this instance under the RefeshPortAlertHeaderDetails
            // token, so later messages no longer invoke RefreshPortAlertDetails on a torn-down
            // view model.
            Messenger.Default.Unregister<bool>(this, Constant.RefeshPortAlertHeaderDetails, RefreshPortAlertDetails);
            CleanupProgess();
            // The base cleanup runs last, after all of this class's own members have been
            // released.
            base.Cleanup();
        }
    }
}
