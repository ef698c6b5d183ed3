/*
 * Fills in flight details for lineup crew whose travel records have provider 30, decides from
 * vessel-specific attributes whether the crew change is handled at the office, copies a
 * port-planning selection onto the lineup, and adds or removes the port and agent validation
 * rules. For flight details, crew are gathered from the onsigner and offsigner lists, their travel
 * ids go to one service call, and each returned booking is written back onto the matching crew
 * entity. The service results are kept in the fields _crewFlightBookingDetails and _specificsList
 * and read right after each await. Every AddIsBusy is matched by a RemoveIsBusy in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.CrewFly2c;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        //Following method gets reliever & onboard TRI ids of those crew whose travel details are booked via Fly2c
        //It will then make one call to API to fetch all flight details.
        //Once that's done, it will update that flight details in individual reliever & lineup which the respective computed properties will pick up.
        private async Task InitTravelDetailsForFly2cRecordsAsync()
        {
            if (CrewLineupDetails != null)
            {
                // Starts as an empty list of pairs. Each pair records which leg (relieving or
                // joining) a crew row was picked for, so the matching loop later compares the
                // right travel id.
                List<Bifurcation<TravelType, LineupCrewDetailViewModel>> allCrewList = new List<object>()
                    .Select(x => new Bifurcation<TravelType, LineupCrewDetailViewModel>(TravelType.None, default)).ToList();
                List<string> triIds = new List<string>();
                // Onsigners are checked on their reliever travel id. A row counts only when the id
                // is not blank and RelieverTravelProvider equals 30. A null provider defaults to 0
                // and is skipped.
                if (CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any(x => !string.IsNullOrWhiteSpace(x.RelieverTravelId) && x.RelieverTravelProvider.GetValueOrDefault() == 30))
                {
                    // Gives an empty working list: DefaultIfEmpty adds one default entry and Clear
                    // removes it. The working list is filled and then appended to allCrewList.
                    List<Bifurcation<TravelType, LineupCrewDetailViewModel>> tempList = allCrewList.DefaultIfEmpty().ToList();
                    tempList.Clear();
                    tempList.AddRange(CrewLineupDetails.OnsignerList.Where(x => !string.IsNullOrWhiteSpace(x.RelieverTravelId) && x.RelieverTravelProvider.GetValueOrDefault() == 30).Select(x => new Bifurcation<TravelType, LineupCrewDetailViewModel>(TravelType.Relieving, x)));
                    // The ids are collected in the same order as the pairs, so triIds lines up
                    // with the matching entries in allCrewList.
                    triIds.AddRange(tempList.Select(x => x.CrewDetails.RelieverTravelId));
                    allCrewList.AddRange(tempList);
                }
                // Offsigners use the same filter but on OnboardTravelId and OnboardTravelProvider,
                // and are tagged as Joining.
                if (CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any(x => !string.IsNullOrWhiteSpace(x.OnboardTravelId) && x.OnboardTravelProvider.GetValueOrDefault() == 30))
                {
                    List<Bifurcation<TravelType, LineupCrewDetailViewModel>> tempList = allCrewList.DefaultIfEmpty().ToList();
                    tempList.Clear();
                    tempList.AddRange(CrewLineupDetails.OffsignerList.Where(x => !string.IsNullOrWhiteSpace(x.OnboardTravelId) && x.OnboardTravelProvider.GetValueOrDefault() == 30).Select(x => new Bifurcation<TravelType, LineupCrewDetailViewModel>(TravelType.Joining, x)));
                    triIds.AddRange(tempList.Select(x => x.CrewDetails.OnboardTravelId));
                    allCrewList.AddRange(tempList);
                }

                // Cleared before any fetch so bookings from an earlier call are never matched. If
                // no ids qualify, it stays null.
                _crewFlightBookingDetails = null;
                if (triIds.Any())
                {
                    // One request covers all ids. No cancellation token is passed, so the field is
                    // filled unless the service throws.
                    await FetchCrewFlightBookingDetailsAsync(triIds, CancellationToken.None);
                    if (_crewFlightBookingDetails != null && _crewFlightBookingDetails.Any() && allCrewList != null && allCrewList.Any())
                    {
                        // Every crew pair is compared with every booking. If two bookings share a
                        // TriId, the later one overwrites the earlier values.
                        foreach (Bifurcation<TravelType, LineupCrewDetailViewModel> crew in allCrewList)
                        {
                            bool isDetailsUpdated = false;
                            LineupCrewDetailViewModel travelDetails = crew.CrewDetails;

                            foreach (CrewFlightBookingDetails bookingDetails in _crewFlightBookingDetails)
                            {
                                // A Relieving pair matches only on RelieverTravelId and a Joining
                                // pair only on OnboardTravelId. A crew member on both lists is
                                // therefore matched once per leg.
                                if (crew.TravelType == TravelType.Relieving && crew.CrewDetails.RelieverTravelId == bookingDetails.TriId)
                                {
                                    // With no Entity, nothing is written and isDetailsUpdated
                                    // stays false. The reliever details are then reset below.
                                    if (travelDetails.Entity != null)
                                    {
                                        travelDetails.Entity.RelieverTravelDepartureDate = bookingDetails.DepartureDateTime;
                                        travelDetails.Entity.RelieverTravelArrivalDate = bookingDetails.ArrivalDateTime;
                                        travelDetails.Entity.RelieverTravelFrom = bookingDetails.From;
                                        travelDetails.Entity.RelieverTravelTo = bookingDetails.To;
                                        travelDetails.RelieverFlightDetailsByAPI = bookingDetails.FlightDetails;
                                        // Passes the booking's duration and place descriptions on
                                        // to the reliever detail view model. The dates and places
                                        // above go onto Entity.
                                        travelDetails.UpdateRelieverTravelDetails(bookingDetails.FlightDuration, bookingDetails.FromDesc, bookingDetails.ToDesc);
                                        isDetailsUpdated = true;
                                    }
                                }
                                else if (crew.TravelType == TravelType.Joining && crew.CrewDetails.OnboardTravelId == bookingDetails.TriId)
                                {
                                    if (travelDetails.Entity != null)
                                    {
                                        travelDetails.Entity.OnboardTravelDepartureDate = bookingDetails.DepartureDateTime;
                                        travelDetails.Entity.OnboardTravelArrivalDate = bookingDetails.ArrivalDateTime;
                                        travelDetails.Entity.OnboardTravelFrom = bookingDetails.From;
                                        travelDetails.Entity.OnboardTravelTo = bookingDetails.To;
                                        travelDetails.OnboardFlightDetailsByAPI = bookingDetails.FlightDetails;
                                        travelDetails.UpdateOnboardTravelDetails(bookingDetails.FlightDuration, bookingDetails.FromDesc, bookingDetails.ToDesc);
                                        isDetailsUpdated = true;
                                    }
                                }
                            }
                            // A pair with no matching booking gets its reliever or onboard details
                            // reset with nulls. This happens only when the fetch returned at least
                            // one booking. An empty or null result leaves every crew row
                            // untouched.
                            if (!isDetailsUpdated && crew.TravelType == TravelType.Relieving)
                            {
                                travelDetails.UpdateRelieverTravelDetails(null, null, null);
                            }
                            else if (!isDetailsUpdated && crew.TravelType == TravelType.Joining)
                            {
                                travelDetails.UpdateOnboardTravelDetails(null, null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the result in _crewFlightBookingDetails instead of returning it, and callers read
        /// that field after the await. If the call is cancelled, the field keeps its earlier value.
        /// </summary>
        private async Task FetchCrewFlightBookingDetailsAsync(List<string> triIds, CancellationToken token)
        {
            // Busy is raised before the call and lowered in finally, so the count is balanced even
            // when the call throws.
            AddIsBusy();
            try
            {
                _crewFlightBookingDetails = await VMService.DataService.CrewFly2cService.GetCrewFlightBookingDetailsAsync(new CrewFlightBookingRequest() { TriIds = triIds }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        //Checking Crew change is for office or not.
        private async Task CheckCrewChangeVisibility()
        {
            // Does nothing unless the lineup has an entity with a non-blank VesselId.
            // IsCrewChangeForOffice then keeps its current value.
            if (CrewLineupDetails != null && CrewLineupDetails.Entity != null && !string.IsNullOrWhiteSpace(CrewLineupDetails.Entity.VesselId))
            {
                // Old rows are removed first, so a cancelled call cannot leave the previous
                // vessel's attributes to be read below.
                if (_specificsList != null && _specificsList.Any())
                {
                    _specificsList.Clear();
                }
                AddIsBusy();
                var token = GetCurrentCancellationToken();
                // A set _vesselId takes priority over the lineup's VesselId. The same id filters
                // the returned rows below.
                var vesselId = _vesselId ?? CrewLineupDetails.Entity.VesselId;
                try
                {
                    var specificService = VMService.DataService.VesselServiceCoreAPI;
                    var specificsRequest = new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = new List<VesselSpecificAttributeType>() {
                    VesselSpecificAttributeType.SITE_PREFIX,
                    VesselSpecificAttributeType.OVERRIDE_AT_THE_OFFICE }
                    };
                    // Only the SITE_PREFIX and OVERRIDE_AT_THE_OFFICE attributes are requested.
                    _specificsList = await specificService.GetVesselSpecificAttributes(specificsRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // After a cancelled call the list is empty or null, so the else branch sets the
                // flag to true.
                if (_specificsList != null && _specificsList.Any())
                {
                    // Takes the attribute detail of the first site prefix row for this vessel.
                    var tempSpecificList = _specificsList.Where(x => x.VesId == vesselId && x.VlkIdLookupCode == VesselSpecificAttributeType.SITE_PREFIX.GetKeyValue())
                            .Select(y => y.AttributeDetail)?.FirstOrDefault();

                    // True only when an override row for this vessel has ValueBit true. A null
                    // ValueBit counts as false.
                    var isOverrideAtOffice = _specificsList.Any(x => x.VesId == vesselId && x.VlkIdLookupCode == VesselSpecificAttributeType.OVERRIDE_AT_THE_OFFICE.GetKeyValue() && x.ValueBit.GetValueOrDefault());

                    // The && binds before the ||, so the result is (a site prefix exists and is
                    // not VESLGEAR) or the override is set. A VESLGEAR prefix with no override
                    // gives false. No prefix row and no override also gives false.
                    IsCrewChangeForOffice = tempSpecificList != null && tempSpecificList.AttributeValue != SitePrefix.VESLGEAR.GetKeyValue() || isOverrideAtOffice;
                }
                else
                {
                    // With no attribute rows at all, the crew change is treated as office-handled.
                    IsCrewChangeForOffice = true;
                }
            }
        }

        /// <summary>
        /// An object argument that is not a PositionAgentDetail, null included, marks port planning
        /// as unmapped. The current port and agent selections are left as they are.
        /// </summary>
        private async void SetPortAgentDetails(object portAgentDetails)
        {
            if (portAgentDetails is PositionAgentDetail portAgentDetail)
            {
                // Builds a new lookup item from the detail's port fields, and SelectedPort is set
                // to that same instance.
                VesselPort.SelectedItem = new PortLookupWrapper
                {
                    Entity = new PortDetail
                    {
                        PortIdentifier = portAgentDetail.PortId,
                        PortName = portAgentDetail.PortName,
                        CountryCode = portAgentDetail.CountryCode
                    }
                };
                SelectedPort = VesselPort.SelectedItem;

                // The agent is replaced only when the detail has an agent id. Otherwise the
                // earlier agent selection stays.
                if (!string.IsNullOrWhiteSpace(portAgentDetail.AgentId))
                {
                    VesselAgent.SelectedItem = new BaseScrollItem<CompanySearchResponse>
                    {
                        Entity = new CompanySearchResponse
                        {
                            CompanyId = portAgentDetail.AgentId,
                            CompanyName = portAgentDetail.AgentName
                        }
                    };
                }
                // The date, voyage and position fields are written one second after the port and
                // agent selections.
                await Task.Delay(1000);
                CrewLineupDetails.ArrivalDate = portAgentDetail.ArrivalDate;
                // The time fields get the same DateTime values as the date fields, so both carry
                // the full arrival and departure values.
                CrewLineupDetails.ArrivalTime = portAgentDetail.ArrivalDate;
                CrewLineupDetails.DepartureDate = portAgentDetail.DepartureDate;
                CrewLineupDetails.DepartureTime = portAgentDetail.DepartureDate;
                CrewLineupDetails.VoyageNumber = portAgentDetail.VoyageNumber;
                CrewLineupDetails.PositionId = portAgentDetail.PositionId;
                // The mapped flag and the button text are set together, so the button offers
                // un-mapping while a mapping is in place.
                IsPortPlanningMapped = true;
                MapUnmapPortPlanningButtonText = "Un-map Port Planning";
            }
            else
            {
                IsPortPlanningMapped = false;
                MapUnmapPortPlanningButtonText = "Port Planning";
            }
        }

        /// <summary>
        /// Drops both rules by key, so port and agent are no longer checked until AddValidations
        /// runs again.
        /// </summary>
        private void RemoveValidations()
        {
            ValidationRules.Remove(FieldForValidation.SelectedPort.GetKeyValue());
            ValidationRules.Remove(FieldForValidation.SelectedAgent.GetKeyValue());
        }

        /// <summary>
        /// Skips keys already present, so repeated calls register each rule only once.
        /// </summary>
        private void AddValidations()
        {
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedPort.GetKeyValue()))
            {
                // The rule is a delegate and runs at validation time. It reads the current
                // IsAddPortEnabled and SelectedPort, and returns null when valid or a message when
                // not.
                ValidationRules.Add(FieldForValidation.SelectedPort.GetKeyValue(), () =>
                {
                    string message = null;
                    if (IsAddPortEnabled && SelectedPort == null)
                    {
                        message = "Please enter port; this field cannot be left blank.";
                    }
                    return message;
                });
            }

            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedAgent.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedAgent.GetKeyValue(), () =>
                {
                    string message = null;
                    // The agent is required only while IsAddAgentEnabled is true. When it is
                    // false, a missing agent passes.
                    if (IsAddAgentEnabled && SelectedAgent == null)
                    {
                        message = "Please enter agent, this field cannot be left blank.";
                    }
                    return message;
                });
            }
        }
    }
}
