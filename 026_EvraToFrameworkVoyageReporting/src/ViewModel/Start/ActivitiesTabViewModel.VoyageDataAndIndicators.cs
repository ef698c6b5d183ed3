/*
 * Loads the activity list for the voyage tab and then adds indicator flags to each activity from
 * several service calls. GetVoyageReportingData sets up or clears the scrolling collection, gives
 * it a request built from the tab parameter and refreshes it. When the refresh completes,
 * VoyageActivitiesRefreshComplete restores the selection, copies the list into VoyageActivities
 * and starts the indicator loaders without awaiting them. Each loader builds its request from the
 * current Activities, awaits one service call, ignores cancellation and writes the results onto
 * the activities whose ActivityId matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Private Methods

        private void GetVoyageReportingData()
        {
            // The collection is created and its handlers are attached only on the first call.
            // Later calls reuse it and only clear it, so SelectedItemChanged and OnRefreshComplete
            // are never subscribed twice.
            if (Activities == null)
            {
                Activities = new VoyageActivityReportScrollCollectionViewModel(NavigationContext);
                Activities.AlertAckStartDate = this._alertAcknowledgementStartDate;
                Activities.SelectedItemChanged += SelectedItemChanged;
                Activities.OnRefreshComplete += VoyageActivitiesRefreshComplete;
            }
            else
                Activities.Clear();
            // When Parameter is null the collection keeps whatever request it already had, so the
            // refresh repeats the previous query.
            if (Parameter != null)
                Activities.VoyageActivityReportRequest = new VoyageActivityReportRequest
                {
                    DateFrom = Parameter.Filter.StartDateTime,
                    DateTo = Parameter.Filter.EndDateTime,
                    Item = Parameter.Filter.UserMenuItem,
                    VesselId = Parameter.VesselId
                };
            // VoyageActivitiesRefreshComplete was subscribed to OnRefreshComplete above, and it
            // does the selection and indicator work after this reload.
            Activities.Refresh();
        }

        private void VoyageActivitiesRefreshComplete()
        {
            // A remembered _selectedPosId is selected again if it is still in the list, and
            // otherwise the first item is selected. The add-event command runs only when that
            // exact activity was found and _isAutoOpenView is true. The flag is then cleared, so
            // later refreshes do not open the view again.
            if (Activities != null && !string.IsNullOrWhiteSpace(_selectedPosId))
            {
                var activity = Activities.FirstOrDefault(obj => obj.ActivityId == _selectedPosId);
                Activities.SelectedItem = activity ?? Activities.FirstOrDefault();
                if (activity != null && Parameter != null && _isAutoOpenView.GetValueOrDefault())
                {
                    if (_addEventCommand != null) _addEventCommand.Execute(null);
                    _isAutoOpenView = false;
                }
            }
            else if (Activities != null && string.IsNullOrWhiteSpace(_selectedPosId))
                Activities.SelectedItem = Activities.FirstOrDefault();

            // VoyageActivities receives its own copy of the items on each refresh, separate from
            // the scrolling collection.
            if (VoyageActivities == null && Activities != null)
            {
                VoyageActivities = new VoyageActivityReportScrollCollectionViewModel();
                VoyageActivities.AddRange(Activities.ToList());
            }
            else
            {
                VoyageActivities.Clear();
                VoyageActivities = new VoyageActivityReportScrollCollectionViewModel();
                VoyageActivities.AddRange(Activities.ToList());
            }
            GetSpecificsFilterList();
            // GetDigitalVerificationDetailsAsync runs synchronously up to its first await. This
            // means it makes its own token before the token below is created. Its task is not
            // awaited.
            var digitalVerifyTask = GetDigitalVerificationDetailsAsync();
            if (Activities != null && IsDaughterCraftApplicable)
            {
                RefreshLaunchDaughterCraftActivities.Invoke(Activities);
            }
            // Load positive lcv missing icon.
            var token = CreateCurrentCancelationToken();
            var lcvMissingActivitiesTask = Task.WhenAll(GetPosActivityLCVMissingIconAsync(token),
                GetPosActivityIceOperationIconAsync(token),
                                                   GetOffhireIncidentDetailsForActivitiesAsync(token),
                                                   GetPortAlertDetailsForActivity(token),
                                                   GetPortBerthMissingDetailsForActivity(token),GetLinkedDryDockDetails(token),
                                                   GetVoyageDashboardAlertIndicationDetails(token));
        }

        /// <summary>
        /// Asks for the port priority of every activity. For a sea passage the request sends
        /// FromPortId and ToPortId with the window PosDate2 to PosDate3. For any other activity
        /// ToPortId is null and the window is PosDate1 to PosDate4.
        /// </summary>
        private async Task GetVoyageDashboardAlertIndicationDetails(CancellationToken token)
        {
            if (Activities != null && Activities.Any())
            {
                AddIsBusy();
                List<VoyageDashboardAlertIndicationDetailResponse> response = null;
                List <VoyagePortAlertsRequest> request = new List<VoyagePortAlertsRequest>();
                foreach (VoyageActivityReportViewModel item in Activities)
                {
                    VoyagePortAlertsRequest obj = new VoyagePortAlertsRequest();
                    obj.PosId = item.ActivityId;
                    obj.FromPortId = item.FromPortId;
                    obj.ToPortId = (item.IsSeaPassageEvent) ? item.ToPortId : null;
                    obj.StartDate = (item.IsSeaPassageEvent) ? item.PosDate2 : item.PosDate1;
                    obj.EndDate = (item.IsSeaPassageEvent) ? item.PosDate3 : item.PosDate4;
                    obj.IsSeaPassage = item.IsSeaPassageEvent;
                    request.Add(obj);
                }
                try
                {
                    // On cancellation the response stays null, so the busy count is released and
                    // no activity is changed.
                    response = await VMService.DataService.VoyageCoreAPI.GetVoyageDashboardAlertIndicationDetails(request, token);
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
                    // Activities is checked again after the await because GetVoyageReportingData
                    // can clear the collection while the call is pending.
                    if (Activities != null && Activities.Any())
                    {
                        Activities.ForEach(x =>
                        {
                            // Only the first response with a matching PosId is used. Activities
                            // with no match keep the priority ids they already had.
                            var item = response.Where(r => r.PosId == x.ActivityId).FirstOrDefault();
                            if (item != null){
                                x.FromPortPriorityId = item.FromPortPriorityId;
                                x.ToPortPriorityId = item.ToPortPriorityId;
                            }
                        });
                    }
                }
            }
        }

        private async Task GetPosActivityLCVMissingIconAsync(CancellationToken token)
        {
            if (Activities != null && Activities.Any())
            {
                List<LCVMissingIconResponse> response = null;
                AddIsBusy();
                try
                {
                    // The request holds every activity id and the vessel id, both built by
                    // GetLCVMissingIconRequest.
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetPosActivityLCVMissingIcon(GetLCVMissingIconRequest(), token);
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
                    if (Activities != null && Activities.Any())
                    {
                        Activities.ForEach(x =>
                        {
                            // A matching response sets both the LCV-missing flag and its start
                            // date. Activities with no match keep their previous values.
                            var item = response.Where(r => r.PosId == x.ActivityId).FirstOrDefault();
                            if (item != null)
                            {
                                x.IsBunkeringLCVMissing = item.IsLCVMissing;
                                x.LcvStartDate = item.StartDate;
                            }
                        });
                    }
                }
            }
        }
        /// <summary>
        /// GetOffhireIncidentDetailsForActivitiesAsync
        /// </summary>
        private async Task GetOffhireIncidentDetailsForActivitiesAsync(CancellationToken token)
        {
            // Only sea-passage activities are sent. If there are none, the service is not called,
            // but ShowOffHireIncidentDelay is still worked out again below from IsOffHire alone.
            if (Activities != null && Activities.Any())
            {
                List<BreakInPassageOffhireIncidentResponse> response = null;
                var request = new BreakInPassageOffhireIncidentRequest
                {
                    ActivityIds = (Activities != null && Activities.Any()) ? Activities.Where(x => x.IsSeaPassageEvent).Select(x => x.ActivityId).ToList() : null,
                    VesselId = (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId)) ? Parameter.VesselId : null
                };
                AddIsBusy();
                try
                {
                    if (request != null && request.ActivityIds != null && request.ActivityIds.Any())
                    {
                        response = await VMService.DataService.VesselServiceCoreAPI.GetOffhireIncidentDetailForVoyageActivities(request, token);
                    }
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
                    response.ForEach(x =>
                    {
                        var filteredSelectedData = Activities.Where(r => r.ActivityId == x.PosId).FirstOrDefault();
                        if (filteredSelectedData != null)
                        {
                            // This only ever sets IsOffHireIncident to true. An activity that had
                            // it set before and is missing from this response keeps it.
                            filteredSelectedData.IsOffHireIncident = true;
                        }
                    });
                }
                // This runs whether or not the service answered, so the delay flag always reflects
                // the current IsOffHire and IsOffHireIncident values. For example, IsOffHire false
                // and IsOffHireIncident true give true.
                Activities.ForEach(activity => {
                    if(activity != null)
                    {
                        activity.ShowOffHireIncidentDelay = (activity.IsOffHire || activity.IsOffHireIncident);
                    }
                });
            }
        }
        /// <summary>
        /// GetPosActivityIceOperationIconAsync
        /// </summary>
        private async Task GetPosActivityIceOperationIconAsync(CancellationToken token)
        {
            if (Activities != null && Activities.Any())
            {
                List<PosSpecificEventListResponse> response = null;
                AddIsBusy();
                try
                {
                    // Every activity is sent as a PosId/PlaId pair with FetchCount set, so the
                    // service returns a count of ice events per position.
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetIceEventListCountForActivity
                   (new PosListSpecificRequest
                   {
                       PosIds = (Activities != null && Activities.Any()) ? Activities.Select(x => new PosListSpecificRequest()
                       {
                           PosId = x.ActivityId,
                           PlaId = x.PlaId
                       }).ToList() : null,
                       VesId = (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId)) ? Parameter.VesselId : null,
                       FetchCount = true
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
                    if (Activities != null && Activities.Any())
                    {
                        Activities.ForEach(x =>
                        {
                            var item = response.Where(r => r.PosId == x.ActivityId).FirstOrDefault();
                            // Once any response arrives, every activity is overwritten. An entry
                            // with TotalCount 3 gives true, and a missing entry or a count of 0
                            // gives false. With an empty or cancelled response, all existing flags
                            // are left as they were.
                            x.IsInIceOperation = (item != null && item.TotalCount > 0);
                        });
                    }
                }
            }
        }
        /// <summary>
        /// PosIds becomes null instead of an empty list when there are no activities, and VesId
        /// becomes null when the vessel id is blank.
        /// </summary>
        private LCVMissingIconRequest GetLCVMissingIconRequest()
        {
            return new LCVMissingIconRequest
            {
                PosIds = (Activities != null && Activities.Any()) ? Activities.Select(x => x.ActivityId).ToList() : null,
                VesId = (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId)) ? Parameter.VesselId : null

            };
        }

        /// <summary>
        /// A single busy mark covers both verification calls. Neither of them calls AddIsBusy
        /// itself.
        /// </summary>
        private async Task GetDigitalVerificationDetailsAsync()
        {
            AddIsBusy();
            try
            {
                // The current token is released and a new one is created before the two calls
                // start, and both calls share it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The two tasks run in parallel. A cancellation thrown by either is swallowed by
                // the catch below.
                await Task.WhenAll(GetDigitalVerificationDetailForVoyageActivitiesAsync(token), GetVerificationCertificateDetailForActivitiesAsync(token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetVerificationCertificateDetailForActivitiesAsync(CancellationToken token)
        {
            // Certificate indicators are only loaded when the tab is not in vessel view.
            // Activities with a blank ActivityId are left out of the request.
            if (!IsVesselView)
            {
                if (Activities != null && Activities.Any())
                {
                    var request = new VerificationCertificateDetailForActivitiesReq()
                    {
                        posIds = new List<string>(Activities.Where(x=> !string.IsNullOrWhiteSpace(x.ActivityId)).Select(y => y.ActivityId)),
                    };
                    List<VerificationCertificateDetailForActivitiesRes> response = null;
                    try
                    {
                        response = await VMService.DataService.VoyageCoreAPI.GetVerificationCertificateDetailForActivities(request, token);
                    }
                    catch (OperationCanceledException) { }
                    if (response != null && response.Any())
                    {
                        Activities.ForEach(x =>
                        {
                            var itemResponse = response.Where(r => r.posId == x.ActivityId).FirstOrDefault();
                            if (itemResponse != null)
                            {
                                x.ShowCertificateIndication = true;
                                // Red is shown when isAnyCertificateReceivied is null or false,
                                // and green only when it is true. Activities with no response
                                // entry keep their earlier indication.
                                x.CertificateIndicationColor = (!itemResponse.isAnyCertificateReceivied.HasValue || !itemResponse.isAnyCertificateReceivied.Value)? KPI.Red : KPI.Green;
                            }
                        });
                    }
                }
            }
        }
        
        #endregion
    }
}
