/*
 * Loads the pending digital verification confirmations for one vessel from both the office and the
 * vessel endpoints and turns them into row view models. Refresh swaps in a new cancellation token
 * and starts GetEventConfirmationData. That method fetches both responses while the busy flag is
 * raised. It passes each response through GetEventDetails to attach activity data and matching
 * attributes to the events. It then merges both event lists, sorts them by FromDate, replaces the
 * rows and invokes the callback given to the constructor, which Cleanup drops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class AwtEventConfirmationEntityCollection : SpecialisedObservableCollection<VoyageDigitalVerificationResponseViewModel>
    {
        private string _vesselId;
        private System.Action _refreshDetails;
        public AwtEventConfirmationEntityCollection(INavigationContext navigationContext, string vesselId, System.Action refreshDetails)
            : base(navigationContext)
        {
                _vesselId = vesselId;
                _refreshDetails = refreshDetails;
        }

        public AwtEventConfirmationEntityCollection()
            : base(NavigationContext.DesignContext())
        {



        }

        /// <summary>
        /// Starts the load without awaiting it, so this returns before any data arrives.
        /// </summary>
        public override void Refresh()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            var task = GetEventConfirmationData(token);
        }
        /// <summary>
        /// The two requests run one after the other with the same token. A cancellation is caught
        /// and ignored, so whichever responses had arrived are still processed below. The busy
        /// count is lowered in the finally block before that processing starts.
        /// </summary>
        public async Task GetEventConfirmationData(CancellationToken token)
        {
            VoyageDigitalVerificationDetail officeResponse = null;
            VoyageDigitalVerificationDetail vesselResponse = null;
            AddIsBusy();
            try
            {
                // A blank or whitespace vessel id skips both requests, leaving both responses
                // null.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    officeResponse = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationOfficeConfirmation(_vesselId, token);
                    vesselResponse = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationVesselConfirmation(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // GetEventDetails returns null for a response that lacks activities or events, so such
            // a response contributes no rows.
            officeResponse = GetEventDetails(officeResponse);
            vesselResponse = GetEventDetails(vesselResponse);

            // Every event of a kept response is merged in, including events that matched no
            // activity and so carry no activity fields.
            List<VoyageDigitalVerificationResponse> eventList = new();
            if(officeResponse is not null)
            {
                eventList.AddRange(officeResponse.EventDetails);
            }
            if (vesselResponse is not null)
            {
                eventList.AddRange(vesselResponse.EventDetails);
            }
            // When neither response supplies an event, the current rows stay as they are and the
            // callback is not invoked.
            if (eventList != null && eventList.Any())
            {
                ClearItems();
                // Office and vessel events are interleaved by FromDate; an office event on day 3
                // and a vessel event on day 1 appear vessel first.
                AddRange(eventList.OrderBy(x => x.FromDate).Select(y => new VoyageDigitalVerificationResponseViewModel(y, NavigationContext)));
                _refreshDetails?.Invoke();
            }
        }

        /// <summary>
        /// Returns the enriched response, or null when it has no activities or no events. Each
        /// activity's event list is rebuilt from events with the same PosId and VesId.
        /// </summary>
        private VoyageDigitalVerificationDetail GetEventDetails(VoyageDigitalVerificationDetail response)
        {
            if (response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
            {
                if (response.EventDetails != null && response.EventDetails.Any())
                {
                    if (response.EventDetails != null && response.EventDetails.Any())
                    {
                        response.ActivityDetails.ForEach(act => 
                        {
                            act.EventDetails = response.EventDetails.Where(ev=> ev.PosId == act.PosId && ev.VesId == act.VesId).ToList();
                    
                            // When the response has no attributes, the activity still gets its
                            // event list, but those events get neither attributes nor activity
                            // fields.
                            if(act.EventDetails != null && act.EventDetails.Any() && response.AttributeDetails != null && response.AttributeDetails.Any())
                            {
                                act.EventDetails.ForEach(ev =>
                                {
                                     // Only attributes with PpeValue above zero and the event's
                                     // PosId and VesId are kept. A sea passage matches on SpaId
                                     // and falls back to PsfId when no SpaId match exists; other
                                     // events match on PsfId. For example, an event with PosId 5
                                     // and SpaId 3 takes an attribute with PosId 5, SpaId 3 and
                                     // PpeValue 2, but not one with PpeValue 0. With no match,
                                     // AttributeDetails is not assigned.
                                     if (ev.IsSeaPassage && response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId))
                                     {
                                          ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId).ToList();
                                     }
                                     else if (response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId))
                                     {
                                          ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId).ToList();
                                     }
                                     if(ev.VesId == act.VesId)
                                     {
                                        ev.ActivityName = act.ActivityName; 
                                        ev.ActivityStartDate = act.ActivityStartDate ; 
                                        ev.FromStatus = act.FromStatus ; 
                                        ev.FromPortName = act.FromPortName; 
                                        ev.FromPortCountryCode = act.FromPortCountryCode ; 
                                        ev.ActivityEndDate = act.ActivityEndDate;
                                        ev.ToStatus = act.ToStatus;
                                        ev.ToPortName = act.ToPortName;
                                        ev.ToPortCountryCode = act.ToPortCountryCode;
                                        ev.VoyNumber = act.VoyNumber;
                                        // IsSeaPassage is overwritten only after it picked the
                                        // attribute key above, so the event's own flag, not the
                                        // activity's, decides that key.
                                        ev.IsSeaPassage = act.IsSeaPassage;
                                        ev.Charter = act.Charter;
                                        ev.ChtVessel = act.ChtVessel ; 
                                        ev.ChtType = act.ChtType ; 
                                        ev.ChtNum = act.ChtNum; 
                                        ev.ChtVoyage = act.ChtVoyage;
                                     }
                                });
                            }
                            
                        });
                    }
                    return response;
                }
            }
            return null;
        }
        public override void Cleanup()
        {
            // With the callback cleared, a load that finishes after cleanup no longer calls back
            // into the owner.
            _refreshDetails = null;
            base.Cleanup();
        }
    }
}
