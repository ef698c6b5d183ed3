/*
 * Loads a vessel's pending digital verification confirmation, joins its activity, event and
 * attribute lists, and exposes one view model per event. Refresh replaces the base class
 * cancellation token and starts a new load. The load marks the collection busy and fetches the
 * data. It then enriches each event with the attributes and activity fields that match it. Finally
 * it replaces the items and calls the refresh callback given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using System; using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.ShipSure.DAL;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class AwtVesselConfirmationEntityCollection : SpecialisedObservableCollection<VoyageDigitalVerificationResponseViewModel>
    {
        /// <summary>
        /// Vessel whose pending confirmations are requested; a null or blank value makes every load
        /// skip the service call and leave the current items untouched.
        /// </summary>
        private string _vesselId;
        private List<Lookup> _attributes;
        /// <summary>
        /// Invoked after each replacement of the items, so the owner can update anything that
        /// depends on this collection.
        /// </summary>
        private Action _refreshDetails;

        public AwtVesselConfirmationEntityCollection(INavigationContext context, string vesId, List<Lookup> attributes, Action refreshDetails)
         : base(context)
        {
            _vesselId = vesId;
            _refreshDetails = refreshDetails;
            _attributes = attributes;
            
        }

        /// <summary>
        /// Uses a design-time navigation context and leaves the vessel id unset, so a load here
        /// never calls the service and never invokes the callback.
        /// </summary>
        public AwtVesselConfirmationEntityCollection() : base(Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        public override void Refresh()
        {
            this.ReleaseCurrentCancelationToken();
            // The token is replaced before the new load starts, so the new load runs with its own
            // token. The task is not awaited, so Refresh returns at once.
            CancellationToken token = this.CreateCurrentCancelationToken();
            Task task = GetVesselConfirmationData(token);
        }

        public async Task GetVesselConfirmationData(CancellationToken token)
        {
            VoyageDigitalVerificationDetail response = null;
            // Paired with RemoveIsBusy in the finally block, so the busy state is cleared even
            // when the call is cancelled or throws.
            AddIsBusy();
            try
            {

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {

                    response =  await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationVesselConfirmation(_vesselId, token);
                }

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            
            // A cancelled or skipped call leaves response null. A response with no activities or
            // no events also changes nothing. In both cases the previous items stay as they are.
            if (response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
            {
                if(response.EventDetails != null && response.EventDetails.Any())
                {
                  if (response.EventDetails != null && response.EventDetails.Any())
                        {
                            response.ActivityDetails.ForEach(act =>
                            {
                                // Example: an activity with PosId 5 and VesId 2 receives only
                                // events whose PosId is 5 and VesId is 2. An event matching
                                // several activities is visited once per activity, and the last
                                // activity's values win.
                                act.EventDetails = response.EventDetails.Where(ev => ev.PosId == act.PosId && ev.VesId == act.VesId).ToList();
                                if (act.EventDetails != null && act.EventDetails.Any() && response.AttributeDetails != null && response.AttributeDetails.Any())
                                {
                                    act.EventDetails.ForEach(ev =>
                                    {
                                        // Only attributes with PpeValue above zero are taken.
                                        // Sea-passage events first match on SpaId. Other events,
                                        // and sea-passage events with no SpaId match, fall back to
                                        // PsfId. This reads the event's own IsSeaPassage before it
                                        // is overwritten from the activity below.
                                        if (ev.IsSeaPassage && response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId))
                                        {
                                            ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId).ToList();
                                        }
                                        else if(response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId))
                                        {
                                            ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId).ToList();
                                        }
                                        if (ev.VesId == act.VesId)
                                        {
                                            
                                            // Copies the activity's voyage, status, port and
                                            // charter details onto the event, so each event view
                                            // model carries them.
                                            ev.ActivityName = act.ActivityName;
                                            ev.ActivityStartDate = act.ActivityStartDate;
                                            ev.FromStatus = act.FromStatus;
                                            ev.FromPortName = act.FromPortName;
                                            ev.FromPortCountryCode = act.FromPortCountryCode;
                                            ev.ActivityEndDate = act.ActivityEndDate;
                                            ev.ToStatus = act.ToStatus;
                                            ev.ToPortName = act.ToPortName;
                                            ev.ToPortCountryCode = act.ToPortCountryCode;
                                            ev.VoyNumber = act.VoyNumber;
                                            ev.IsSeaPassage = act.IsSeaPassage;
                                            ev.Charter = act.Charter;
                                            ev.ChtVessel = act.ChtVessel;
                                            ev.ChtType = act.ChtType;
                                            ev.ChtNum = act.ChtNum;
                                            ev.ChtVoyage = act.ChtVoyage;
                                        }
                                    });
                                }
                            });
                        }
                    this.ClearItems();
                    // Built from every event in the response, including events that matched no
                    // activity and so got no attributes or activity details.
                    this.AddRange(response.EventDetails.Select(x => new VoyageDigitalVerificationResponseViewModel(x, NavigationContext, false, null)));
                    _refreshDetails.Invoke();     
                }
            }
        }

            public override void Cleanup()
            {
                base.Cleanup();

            }
    }
}
