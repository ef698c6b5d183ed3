/*
 * Loads the pending digital verification office confirmations for one vessel and shows each
 * returned event as a row view model. Refresh swaps in a new cancellation token and starts
 * GetOfficeConfirmationData without awaiting it. That method fetches the response while the busy
 * flag is raised. When the response has activities and events, it attaches each activity's events
 * and copies activity fields and matching attributes onto them. It then replaces the rows and
 * calls the refresh callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class AwtOfficeConfirmationEntityCollection : SpecialisedObservableCollection<VoyageDigitalVerificationResponseViewModel>
    {
        private string _vesselId;
        private List<Lookup> _attributes;
        private System.Action _refreshDetails;
        public AwtOfficeConfirmationEntityCollection(INavigationContext navigationContext, string vesselId,List<Lookup> attributes, System.Action refreshDetails)
            : base(navigationContext)
        {
                _vesselId = vesselId;
                _refreshDetails = refreshDetails;
                _attributes = attributes;
        }

        /// <summary>
        /// Design-time constructor: with no vessel id, no request is made and the rows stay
        /// unchanged.
        /// </summary>
        public AwtOfficeConfirmationEntityCollection()
            : base(NavigationContext.DesignContext())
        {

        }

        public override void Refresh()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            var task = GetOfficeConfirmationData(token);
        }
        /// <summary>
        /// A cancellation is caught and ignored, leaving the response null, so the method returns
        /// without touching the rows. The busy count is lowered before any processing.
        /// </summary>
        public async Task GetOfficeConfirmationData(CancellationToken token)
        {
            VoyageDigitalVerificationDetail response = null;
            AddIsBusy();
            try
            {
                // A blank or whitespace vessel id skips the request.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    var result = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationOfficeConfirmation(_vesselId, token);
                        response = result;

                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A missing response, or one with no activities or no events, leaves the current rows
            // in place and skips the callback.
            if (response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
            {
                if (response.EventDetails != null && response.EventDetails.Any())
                {
                    if (response.EventDetails != null && response.EventDetails.Any())
                    {
                        response.ActivityDetails.ForEach(act =>
                        {
                            // An event that matches no activity on PosId and VesId still becomes a
                            // row below, without activity fields or attributes.
                            act.EventDetails = response.EventDetails.Where(ev => ev.PosId == act.PosId && ev.VesId == act.VesId).ToList();

                            // Without any attributes in the response, the matched events keep
                            // their own fields and get no activity data.
                            if (act.EventDetails != null && act.EventDetails.Any() && response.AttributeDetails != null && response.AttributeDetails.Any())
                            {
                                act.EventDetails.ForEach(ev =>
                                {
                                    // Attributes need PpeValue above zero plus the event's PosId
                                    // and VesId. Sea passages try SpaId before PsfId; other events
                                    // use PsfId. If none match, AttributeDetails is not assigned.
                                    if (ev.IsSeaPassage && response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId))
                                        {
                                                    ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId).ToList();
                                        }
                                    else if (response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId))
                                    {
                                                    ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId).ToList();
                                        }
                                    if (ev.VesId == act.VesId)
                                    {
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
                                        // The sea passage flag is replaced only after it picked
                                        // the attribute key above.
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
                    // Clears the rows listed before, so each refresh shows only the returned events.
                    Clear();
                    // Rows keep the response's event order, with no sorting.
                    AddRange(response.EventDetails.Select(x => new VoyageDigitalVerificationResponseViewModel(x, NavigationContext)));
                    
                    // Runs on each reload that reaches this point, after the rows have been
                    // replaced.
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
