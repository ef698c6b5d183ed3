/*
 * Builds the list of imported sea-passage events from external data, checks it, and keeps its
 * counts, selections and chained previous-report data current as reports are edited.
 * InitEventsList drops break-in-passage events and sorts the rest by date. It numbers the events
 * that fall inside the voyage activity window and checks that an FAOP or existing NRS report is
 * present and that no noon report is skipped. It then stamps failure reasons and colour codes and
 * refreshes the counts through SetCounts. OnDetailsUpdated and OnTRESDetailsUpdated walk forward
 * from an edited report, feeding each later successful report the one before it as its previous
 * details. The OnGet methods expose the entities behind the vessel, voyage, port and engine
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Returns true on every path; nothing is built unless the parameter carries an
        /// ExternalData shared object.
        /// </summary>
        private bool InitEventsList(Common.ModuleNavigation.VoyageReporting.VoyageListParameter parameter, ExternalSeapassageDataViewModel prevDetails)
        {
            if (parameter != null
                && parameter.SharedObject != null
                && parameter.SharedObject is ExternalData)
            {
                var existingEvents = parameter.SeaPassageEvents;
                var events = parameter.SharedObject as ExternalData;
                if (events != null && events.Events != null)
                {
                    bool existingNrsReport = false;
                    if (existingEvents != null && existingEvents.Any())
                    {
                        // An NRS, NRSEND or NRSBeforeBerthing report already on the passage lets
                        // the FAOP check below pass even when the import has no FAOP.
                        existingNrsReport = existingEvents.Any(x => x.ReportType == SeaPassageActivityType.NRS || x.ReportType == SeaPassageActivityType.NRSEND || x.ReportType == SeaPassageActivityType.NRSBeforeBerthing);
                    }
                    List<ExternalEvent> eventList = new List<ExternalEvent>();
                    List<ExternalEvent> breakInPassages = new List<ExternalEvent>();
                    foreach (var eventDetail in events.Events)
                    {
                        // An event is treated as a break in passage only when both its PosId and
                        // PassageType match an entry; such events are kept out of Events.
                        if (_breakInPassageList != null && _breakInPassageList.Any(x => x.PosId == eventDetail.EventDetails.PosId && x.PassageType == eventDetail.EventDetails.PassageType))
                        {
                            breakInPassages.Add(eventDetail);
                        }
                        else
                        {
                            eventList.Add(eventDetail);
                        }
                    }
                    // Ordering by EventDate here fixes the order that Index, ValidIndex and the
                    // forward updates in OnDetailsUpdated all depend on.
                    Events = new SpecialisedObservableCollection<ExternalSeapassageDataViewModel>(NavigationContext,
                        eventList.Select(e => new ExternalSeapassageDataViewModel(e, NavigationContext, _externalMappingDetail)).OrderBy(x => x.EventDate));
                    var validEventDetails = new List<ExternalSeapassageDataViewModel>();
                    string importFailureReason = null;
                    int index = 1, validIndex = 0;
                    foreach (var detail in Events)
                    {
                        // Index runs from 1 over every event, but ValidIndex runs from 0 only over
                        // events inside the voyage window (inclusive, open-ended when ToDate is
                        // null). If VoyageActivity or its FromDate is null, no event is valid and
                        // no report checks run.
                        detail.Index = index++;
                        if (VoyageActivity != null && VoyageActivity.FromDate != null && detail.Entity.EventDetails.LocalDate >= VoyageActivity.FromDate
                            && (VoyageActivity.ToDate == null || detail.Entity.EventDetails.LocalDate <= VoyageActivity.ToDate))
                        {
                            detail.ValidIndex = validIndex;
                            validIndex++;
                            validEventDetails.Add(detail);
                        }
                    }
                    int? invalidIndex = null;

                    //Check for any FAOP Report
                    if (validEventDetails != null && validEventDetails.Any())
                    {
                        // With no FAOP among valid events and no existing NRS report, the whole
                        // import fails and invalidIndex stays null.
                        if (!validEventDetails.Any(x => x.ReportType == SeaPassageActivityType.FAOP) && !existingNrsReport)
                        {
                            importFailureReason = "FAOP report is not created.";
                        }
                        else
                        {
                            // A start of 0 means that, when no gap is found, colour coding is
                            // given index 0 rather than null.
                            invalidIndex = 0;
                            bool previousReportsAvailable = true;
                            foreach (var detail in validEventDetails)
                            {
                                // Once a gap is found the flag stops further checks, so only the
                                // first missing noon report is reported.
                                if (previousReportsAvailable && detail.ValidIndex > 0)
                                {
                                    ExternalSeapassageDataViewModel previousDetail = null;
                                    // Only the report with ValidIndex 0 has no earlier one, and it
                                    // is already excluded by the check above.
                                    if (validEventDetails.Any(x => x.ValidIndex < detail.ValidIndex))
                                    {
                                        // The list is in event-date order with ValidIndex rising
                                        // from 0, so LastOrDefault on "ValidIndex lower than this
                                        // one" returns the valid report just before this one.
                                        previousDetail = validEventDetails.Where(x => x.ValidIndex < detail.ValidIndex).LastOrDefault();
                                    }

                                    if (detail != null && previousDetail != null)
                                    {
                                        var previousDate = previousDetail.Entity.EventDetails.LocalDate;
                                        var dateStart = previousDate;
                                        // Allowed window runs from the previous report's exact
                                        // time to noon of the following day. For example, a
                                        // previous report at day D 14:00 gives an end of day D+1
                                        // 12:00; a next report at day D+1 15:00 falls outside, so
                                        // that end date is named as the missing noon report.
                                        var dateEnd = previousDate.Date.AddDays(1).AddHours(12);
                                        if (!(dateStart <= detail.Entity.EventDetails.LocalDate && dateEnd >= detail.Entity.EventDetails.LocalDate))
                                        {
                                            importFailureReason = $"Noon report {dateEnd.ToString("dd MMM yyyy")} missing";
                                            // Points colour coding at the last report before the
                                            // gap.
                                            invalidIndex = previousDetail.ValidIndex;
                                            previousReportsAvailable = false;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Every event gets its colour code from the shared invalidIndex, but a failure
                    // reason is written only onto events that have none yet, so an existing reason
                    // is never replaced.
                    Events.ToList().ForEach(detail =>
                    {
                        detail.GetColorCode(invalidIndex);
                        if (detail.ImportFailureReason == null)
                        {
                            // The sequence failure found above is applied to every event, not just
                            // those after the gap.
                            if (importFailureReason != null)
                            {
                                detail.ImportFailureReason = importFailureReason;
                                detail.ImportFailReasonsCount = 1;
                            }
                            else if (EngineOilDetailsList != null && EngineOilDetailsList.Any())
                            {
                                // Engine oil items are examined only when no sequence failure
                                // exists; their labels build up in one string across all items.
                                string reason = "";
                                foreach (var item in EngineOilDetailsList)
                                {
                                    if (!To.NVarchar(item.MENo.ToString()))
                                    {
                                        reason += "Mains Running Hrs S.No.: " + reason.ToString();
                                    }
                                    else if (!To.NVarchar(item.AENo.ToString()))
                                    {
                                        reason += "Aux Run Hrs S.No.: " + reason.ToString();
                                    }
                                }
                                // Any collected label marks the event with a single "not mapped"
                                // reason.
                                if (!string.IsNullOrEmpty(reason))
                                {
                                    detail.ImportFailureReason = $"{reason} not mapped";
                                    detail.ImportFailReasonsCount = 1;
                                }
                            }
                        }
                    });
                }
                // Runs whenever the shared object is ExternalData, even when it holds no events,
                // so counts reflect whatever Events then holds.
                SetCounts(false);
            }
            return true;
        }

        /// <summary>
        /// In TRES mode the two counts use the same tests that ImportedReports and ImportingReports
        /// use for selection. In normal mode they split Events into failed and successful imports
        /// that add up to its size. Each branch yields 0 when its collection is null or nothing
        /// matches.
        /// </summary>
        private void SetCounts(bool isTresMode)
        {
            if (isTresMode)
            {
                OtherEvents = TresEvents == null || TresEvents.Any(x => (x.IsExistingEvent && !x.IsEventUpdatedExternally)) == false ? 0 : TresEvents.Count(x => (x.IsExistingEvent && !x.IsEventUpdatedExternally));
                ImportingEvents = TresEvents == null || TresEvents.Any(x => (x.IsImportSuccess || x.IsEventUpdatedExternally)) == false ? 0 : TresEvents.Count(x => (x.IsImportSuccess || x.IsEventUpdatedExternally));
                
            }
            else
            {
                OtherEvents = Events == null || Events.Any(x => !x.IsImportSuccess) == false ? 0 : Events.Count(x => !x.IsImportSuccess);
                ImportingEvents = Events == null || Events.Any(x => x.IsImportSuccess) == false ? 0 : Events.Count(x => x.IsImportSuccess);
            }
        }

        /// <summary>
        /// Clears the current TRES selection, then selects exactly the existing events not updated
        /// externally, matching the OtherEvents count in TRES mode.
        /// </summary>
        private void ImportedReports()
        {
            if (SelectedTresEvent != null)
            {
                SelectedTresEvent = null;
            }
            if (TresEvents != null && TresEvents.Any())
            {
                TresEvents.ToList().ForEach(detail =>
                {
                    detail.SetSelectedEvent = detail.IsExistingEvent && !detail.IsEventUpdatedExternally;
                });
            }

        }
        /// <summary>
        /// Clears the current TRES selection, then selects the successful or externally updated
        /// events, matching the ImportingEvents count in TRES mode.
        /// </summary>
        private void ImportingReports()
        {
            if (SelectedTresEvent != null)
            {
                SelectedTresEvent = null;
            }
            if (TresEvents != null && TresEvents.Any())
            {
                TresEvents.ToList().ForEach(detail =>
                {
                    detail.SetSelectedEvent = detail.IsImportSuccess || detail.IsEventUpdatedExternally;
                });
            }
        }
        /// <summary>
        /// Nothing is propagated unless at least one event imported successfully; command state is
        /// refreshed in every case.
        /// </summary>
        private void OnDetailsUpdated(object sender, ExternalSeapassageDataViewModel updatedEntity)
        {
            if (updatedEntity != null && Events != null && Events.Any(x => x.IsImportSuccess))
            {
                var previiousDetailWrapper = updatedEntity;
                // Index is 1-based and Events is in Index order, so Skip(Index) starts at the
                // event right after the edited one. For example, Index 3 skips the first three
                // events and starts at the fourth.
                foreach (var vmDetailWrapper in Events.Skip(updatedEntity.Index).Where(x => x.IsImportSuccess))
                {
                    if (vmDetailWrapper.ReportType != null && vmDetailWrapper.ReportType == SeaPassageActivityType.FAOP && vmDetailWrapper.FAOP != null)
                    {
                        // The FAOP takes its previous details and previous run hours from the last
                        // successful event walked so far.
                        vmDetailWrapper.FAOP.UpdatePreviousDetails(GetPreviousDetails(vmDetailWrapper, previiousDetailWrapper));
                        vmDetailWrapper.FAOP.UpdatePrevRunHoursDetails(previiousDetailWrapper.GetEntityRunHoursList());
                        vmDetailWrapper.UpdateErrorsDetailsAndErrorCount();
                    }
                    else if (vmDetailWrapper.ReportType != null
                    && (vmDetailWrapper.ReportType == SeaPassageActivityType.NOON || vmDetailWrapper.ReportType == SeaPassageActivityType.NOONBeforeBerthing)
                    && vmDetailWrapper.NOON != null)
                    {
                        vmDetailWrapper.NOON.UpdatePreviousDetails(GetPreviousDetails(vmDetailWrapper, previiousDetailWrapper));
                        vmDetailWrapper.NOON.UpdatePrevRunHoursDetails(previiousDetailWrapper.GetEntityRunHoursList());
                        // Noon reports also take the previous event's date to validate their own
                        // date against.
                        vmDetailWrapper.NOON.EventDateForValidation = previiousDetailWrapper.EventDate;
                        vmDetailWrapper.UpdateErrorsDetailsAndErrorCount();
                    }
                    // Advances the chain on every successful event, whatever its type, so each
                    // report links to the successful event right before it.
                    previiousDetailWrapper = vmDetailWrapper;
                }
            }
            RaiseCommandChanges();
        }

        private void OnTRESUpdatedDetailsChanged(object sender, ExternalIntegrationResponseWrapper updatedEntity)
        {
            // Raised before the selection change so command state is current whatever follows.
            RaiseCommandChanges();
            if (updatedEntity != null && updatedEntity.IsEventUpdatedExternally)
            {
                // Selects the first externally updated TRES event and refreshes the details from
                // it.
                SelectedTresEvent = TresEvents.Where(x => x.IsEventUpdatedExternally).FirstOrDefault();
                UpdateDetails();
            }
        }
        private void OnTRESDetailsUpdated(object sender, ExternalIntegrationResponseWrapper updatedEntity)
        {
            // Forward propagation is skipped entirely when the edited event is a
            // change-in-destination report.
            if (updatedEntity != null && TresEvents != null && TresEvents.Any(x => x.IsImportSuccess))
            {
                var draftLastUpdatedEvent = updatedEntity;
                if (draftLastUpdatedEvent.ChangeInDestination == null)
                {
                    // The extra Index test keeps only events numbered above the edited one,
                    // whatever the Skip offset lands on.
                    foreach (var vmDetailWrapper in TresEvents.Skip(updatedEntity.Index).Where(x => x.IsImportSuccess && x.Index > updatedEntity.Index))
                    {
                        if (vmDetailWrapper.ReportType != null && vmDetailWrapper.ReportType == SeaPassageActivityType.FAOP && vmDetailWrapper.FAOP != null)
                        {
                            vmDetailWrapper.FAOP.UpdatePreviousDetails(GetPreviousDetailsTRES(vmDetailWrapper, draftLastUpdatedEvent));
                            vmDetailWrapper.FAOP.UpdatePrevRunHoursDetails(draftLastUpdatedEvent.GetEntityRunHoursList());
                            vmDetailWrapper.UpdateErrorsDetailsAndErrorCount();
                            // The chain advances only on FAOP and noon reports, so a later NECI
                            // report takes its previous details from the last FAOP or noon report,
                            // not from another NECI.
                            draftLastUpdatedEvent = vmDetailWrapper;
                        }
                        else if (vmDetailWrapper.ReportType != null
                       && (vmDetailWrapper.ReportType == SeaPassageActivityType.NOON || vmDetailWrapper.ReportType == SeaPassageActivityType.NOONBeforeBerthing)
                       && vmDetailWrapper.NOON != null)
                        {
                            vmDetailWrapper.NOON.UpdatePreviousDetails(GetPreviousDetailsTRES(vmDetailWrapper, draftLastUpdatedEvent));
                            vmDetailWrapper.NOON.UpdatePrevRunHoursDetails(draftLastUpdatedEvent.GetEntityRunHoursList());
                            vmDetailWrapper.NOON.EventDateForValidation = draftLastUpdatedEvent.EventDate;
                            // Noon reports here also recompute their own data from the same
                            // previous details before their errors are recounted.
                            vmDetailWrapper.GetDataBasedOnPreviousDetails(GetPreviousDetailsTRES(vmDetailWrapper, draftLastUpdatedEvent), null);
                            vmDetailWrapper.UpdateErrorsDetailsAndErrorCount();
                            draftLastUpdatedEvent = vmDetailWrapper;
                        }
                        else if (vmDetailWrapper.ReportType != null
                      && (vmDetailWrapper.ReportType == SeaPassageActivityType.NECI)
                      && vmDetailWrapper.ChangeInDestination != null)
                        {
                            // NECI reports get previous details but neither run hours nor a
                            // validation date, and do not become the next report's previous.
                            vmDetailWrapper.ChangeInDestination.UpdatePreviousDetails(GetPreviousDetailsTRES(vmDetailWrapper, draftLastUpdatedEvent));
                            vmDetailWrapper.UpdateErrorsDetailsAndErrorCount();
                        }
                    }
                }
            }
            if (updatedEntity != null && updatedEntity.IsEventUpdatedExternally)
            {
                // Sets the flag only when the edited event was updated externally; nothing here
                // clears it.
                _isEventUpdated = true;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// This and the following getters hand back the underlying entity, or null when the wrapper
        /// is missing.
        /// </summary>
        private VesselPreview OnGetVesselDetails()
        {
            return VesselHeaderDetail == null ? null : VesselHeaderDetail.Entity;
        }
        private VoyageActivityReport OnGetVoyageActivity()
        {
            return VoyageActivity == null ? null : VoyageActivity.Entity;
        }

        private PortActivityDetails OnGetPortDetails()
        {
            return PortDetails == null ? null : PortDetails.Entity;
        }

        private EnginesAndGeneratorCount OnGetEnginesAndGeneratorCount()
        {
            // Returns the stored count object as is, null included.
            return _enginesAndGeneratorCount;
        }

        #endregion
    }
}
