/*
 * Handles a request to add a new sea-passage event of a chosen activity type. It first checks the
 * digital-verification limit, then picks a report screen or dialog based on the type's Id. Each
 * target gets a VoyageListParameter filled from this view model's current voyage state (vessel,
 * position list, event dates, ice-condition fields, template data). Departure without a view name,
 * Full Away, Noon Report, Change in Destination, the two Change in Operations types and Ice
 * Condition Entry/Exit each have their own branch. Any other type with a view name goes to a
 * generic port event view, but only after CheckForEventAdd confirms that its start/end event
 * pairing allows it. GetParentEventId and CheckForEventAdd work out the partner type from
 * _activityTypeList and read the recorded events in Activity.ActivityDetails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// ViewModel
    /// </summary>
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region ViewModel Members
        /// <summary>
        /// Only types listed in _applicableEventForVerification run the awaited limit check. For
        /// them, the branch taken depends on _isDigitalVerificationInLimit as it stands after that
        /// check. When the list is null or empty, or the type is not in it, the flag is forced
        /// true, so such types are never blocked.
        /// </summary>
        private async Task CreateReportAndValidate(PosActivityTypeDetail filter)
        {
            // check whether the selected event needs verification of pending events
            if (_applicableEventForVerification != null && _applicableEventForVerification.Any() && _applicableEventForVerification.Contains(filter.Id))
            {
                await ValidateLimitForEventsWithoutVerificationAsync(filter.Id);
            }
            else
            {
                // Resetting the flag here matters because the field outlives this call: a failed
                // check for an earlier event would otherwise block an unrelated type.
                _isDigitalVerificationInLimit = true;
            }

            if (!_isDigitalVerificationInLimit)
            {
                // When blocked, no navigation of any kind happens; the alert is the only result.
                VMService.DialogService.Alert("Please verify pending events in vessel confirmation");
            }
            else
            {
                // Departure goes to the FAOP report only when it has no view name. A Departure
                // with a view name skips this branch and reaches the generic branch below, where
                // it gets the same cargo/ballast and event-date overrides.
                if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.Departure) && string.IsNullOrWhiteSpace(filter.ViewName))
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter
                    { VesselId = _vesselId, PosId = _positionListId, VoyageActivity = VoyageActivity, CanEditView = true, EventDateForValidation = _eventDateForValidation, TemplateId = filter.TemplateId, IsLastEvent = true, CanModifyCargoAndBallastQty = true,IsDigitalVerificationSelected= _isDigitalVerificationApplicable });
                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.FullAway))
                {
                    // Runs before the parameter object is built, and the ice-condition fields
                    // passed below are read after it.
                    CheckIceConditionDates(null);
                    // CanShowIDL is true only when no recorded activity detail has IsIDL set.
                    // EntryEventId is passed only when the by-date ice-condition flag is true,
                    // otherwise null. PreviousNoonDate reuses _eventDateForValidation.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        PlaId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.FullAway),
                        CanEditView = true,
                        EventDateForValidation = _eventDateForValidation,
                        VoyageActivity = VoyageActivity,
                        CanShowIDL = !Activity.ActivityDetails.Any(obj=>obj.IsIDL),
                        IsLastEvent = true,
                        EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                        IsEventInIceCondition = _isEventInIceConditioncheckbydate,
                        EntryEventId = _isEventInIceConditioncheckbydate ? _entryEventId : null,
                        EventEntryDate = _iceconditionEntryDate,
                        EventExitDate = _iceconditionExitDate,
                        LastEventDateFromIceConditionEntry = _lastEventDateFromIceConditionEntry,
                        IsCIIBetweenIceCondition = _isCIIBetweenIceCondition,
                        TemplateId = filter.TemplateId,
                        TemplateName = filter.ViewName,
                        EventLabel = filter.Description,
                        PreviousNoonDate= _eventDateForValidation,
                        IsDigitalVerificationSelected=_isDigitalVerificationApplicable,
                        FaopDate = _faopDate,
                        CanEditConsumption = true
                    });
                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonReport))
                {
                    // While the voyage is in an ice condition, a noon report first goes through an
                    // alert view. That view receives the ice entry detail from GetEntryDetail, the
                    // activity distance to validate and IsZeroAllowed = false, plus a callback for
                    // continuing to the noon report.
                    if (_isEventInIceCondition)
                    {
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToAlertToProceedInIceConditionView(NavigationContext, new VoyageListParameter
                        {
                            VesselId = _vesselId,
                            PosId = _positionListId,
                            PlaId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonReport),
                            CanEditView = true,
                            EventDateForValidation = _eventDateForValidation,
                            VoyageActivity = VoyageActivity,
                            EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                            IsLastEvent = true,
                            IsEventInIceCondition = _isEventInIceCondition,
                            EntryEventId = _isEventInIceCondition ? _entryEventId : null,
                            TemplateName = filter.ViewName,
                            TemplateId = filter.TemplateId,
                            EventLabel = filter.Description,
                            SharedObject = GetEntryDetail(_entryEventId),
                            DistanceToValidate = VoyageActivity?.Distance,
                            IsZeroAllowed = false,
                            IsDigitalVerificationSelected=_isDigitalVerificationApplicable,
                            FaopDate = _faopDate,
                            CanEditConsumption = true,
                            AlertActionObject = new Action<object>((obj) =>
                            {
                                // The callback forwards whatever object the alert view passes
                                // back; a null object means no noon report screen is opened.
                                if (obj != null)
                                {
                                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext,
                                        obj);
                                }
                            })
                        });
                    }
                    else
                    {
                        // Outside an ice condition the noon report opens directly. Because
                        // _isEventInIceCondition is false on this path, EntryEventId is always
                        // null here.
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                        {
                            VesselId = _vesselId,
                            PosId = _positionListId,
                            PlaId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonReport),
                            CanEditView = true,
                            EventDateForValidation = _eventDateForValidation,
                            VoyageActivity = VoyageActivity,
                            EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                            IsLastEvent = true,
                            IsEventInIceCondition = _isEventInIceCondition,
                            EntryEventId = _isEventInIceCondition ? _entryEventId : null,
                            TemplateName = filter.ViewName,
                            TemplateId = filter.TemplateId,
                            EventLabel = filter.Description,
                            IsDigitalVerificationSelected=_isDigitalVerificationApplicable,
                            FaopDate = _faopDate,
                            CanEditConsumption = true
                        });
                    }

                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeInDestination))
                {
                    // Change in Destination passes this view model's ID as ParentId, along with
                    // the last-event and next-noon dates, and no template fields.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter
                    { VesselId = _vesselId, PosId = _positionListId, CanEditView = true, LastEventDate = _lastEventDate, EventDateForValidation = _eventDateForValidation, IsLastEvent = true, NextNoonDate = _nextNoonDate, ParentId = this.ID });
                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeInOperationsOBStart))
                {
                    // Both Change in Operations types open the same fuel change-over dialog with
                    // FuelChangeOverType.Change_in_Operations. The only difference is
                    // IsStartChangeOver, which is set true only in the OB End branch below and
                    // left unset here.
                    VMService.ModuleNavigationService.VoyageReporting.OpenFuelChangeOverDialog(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        CanEditView = true,
                        LastEventDate = _lastEventDate,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        NextNoonDate = _nextNoonDate,
                        ParentId = ID,
                        IsSeaPassage = true,
                        ChangeOverType = FuelChangeOverType.Change_in_Operations,
                        LatestEventDate = GetLatestEventDate()
                    });
                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeInOperationsOBEnd))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenFuelChangeOverDialog(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        CanEditView = true,
                        LastEventDate = _lastEventDate,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        NextNoonDate = _nextNoonDate,
                        ParentId = ID,
                        IsStartChangeOver = true,
                        IsSeaPassage = true,
                        ChangeOverType = FuelChangeOverType.Change_in_Operations,
                        LatestEventDate = GetLatestEventDate()
                    });
                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.IceConditionEntry))
                {
                    // Entry and exit must alternate. An Entry is refused while an ice condition is
                    // already open, and the user is told to enter the Exit event instead.
                    if (_isEventInIceCondition)
                    {
                        VMService.DialogService.Alert(string.Format("{0} event is not present. Please enter {0} event.",
                            "Ice Condition Exit"));
                    }
                    else
                    {
                        VMService.ModuleNavigationService.VoyageReporting.OpenIceConditionDialog(NavigationContext, new VoyageListParameter
                        {
                            VesselId = _vesselId,
                            PosId = _positionListId,
                            CanEditView = true,
                            EventDateForValidation = _eventDateForValidation,
                            VoyageActivity = VoyageActivity,
                            EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                            IsLastEvent = true,
                            NextNoonDate = _nextNoonDate, PreviousEventTimeFromSelectedDate = _lastEventDate
                        });
                    }
                }
                else if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.IceConditionExit))
                {
                    // An Exit is refused when no ice condition is open. When one is open, the exit
                    // dialog is tied to the open entry through _entrySpaId.
                    if (!_isEventInIceCondition)
                    {
                        VMService.DialogService.Alert(string.Format("{0} event is not present. Please enter {0} event.",
                            "Ice Condition Entry"));
                    }
                    else
                    {
                        VMService.ModuleNavigationService.VoyageReporting.OpenIceConditionDialog(NavigationContext, new VoyageListParameter
                        {
                            VesselId = _vesselId,
                            PosId = _positionListId,
                            CanEditView = true,
                            EventDateForValidation = _eventDateForValidation,
                            VoyageActivity = VoyageActivity,
                            EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                            IsLastEvent = true,
                            NextNoonDate = _nextNoonDate, PreviousEventTimeFromSelectedDate = _lastEventDate,
                            IsIceConditionExit = true,
                            EntryEventId = _entrySpaId
                        });
                    }
                }
                else if (!string.IsNullOrWhiteSpace(filter.ViewName))
                {
                    // Unlike the dedicated branches, this one validates against _lastEventDate. A
                    // null ShowDistance becomes false. EventId links an end-type event to its
                    // matching start event, or is null.
                    var parameters = new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        PlaId = filter.Id,
                        CanEditView = true,
                        LastEventDate = _lastEventDate,
                        EventDateForValidation = _lastEventDate,
                        IsLastEvent = true,
                        VoyageActivity = VoyageActivity,
                        NextNoonDate = _nextNoonDate,
                        ParentId = this.ID,
                        TemplateName = filter.ViewName,
                        TemplateId = filter.TemplateId,
                        EventLabel = filter.Description,
                        ShowDistance = filter.ShowDistance.GetValueOrDefault(),
                        EventId = GetParentEventId(filter),
                        FaopDate = _faopDate,
                        CanEditConsumption = true
                    };

                    // Departure restores _eventDateForValidation as its validation date, matching
                    // the FAOP branch above, and allows cargo and ballast edits.
                    if (filter.Id == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(SeaPassageActivityType.Departure))
                    {
                        parameters.CanModifyCargoAndBallastQty = true;
                        parameters.EventDateForValidation = _eventDateForValidation;
                    }

                    // On false, CheckForEventAdd has already shown the reason, so nothing else
                    // happens here.
                    if (CheckForEventAdd(filter))
                    {
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(
                            NavigationContext, filter.ViewName, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the SeaPostionActivityId of the start event that a new end-type event should
        /// attach to. Any other case returns null: a null detail, a type with no partner, a
        /// start-type detail (its end id never equals detail.Id), or no matching recorded start.
        /// Example: end type E has StartEventPlaId S, S events are dated the 1st and 5th, and the
        /// selected item is dated the 3rd. The 5th is later than the selected date and is dropped,
        /// so the 1st's id is returned. With no selected item the latest S is used.
        /// </summary>
        private string GetParentEventId(PosActivityTypeDetail detail)
        {
            if (detail != null)
            {
                string startEvevntId;
                string endEventId;
                if (!string.IsNullOrWhiteSpace(detail.StartEventPlaId))
                {
                    endEventId = detail.Id;
                    startEvevntId = detail.StartEventPlaId;
                }
                else
                {
                    startEvevntId = detail.Id;
                    // For a start type the partner is found through ParentPlaId, whereas
                    // CheckForEventAdd uses StartEventPlaId. The end id found here only serves to
                    // pass the check below; the return value stays null.
                    endEventId = _activityTypeList != null && _activityTypeList.Any(a => a.ParentPlaId == startEvevntId) ? _activityTypeList.FirstOrDefault(a => a.ParentPlaId == startEvevntId)?.Id : null;
                }

                if (!string.IsNullOrWhiteSpace(startEvevntId) && !string.IsNullOrWhiteSpace(endEventId))
                {

                    // Only start-type details dated on or before the selected item's date are
                    // kept, and the latest of those is taken.
                    var detailWithMaxDate = Activity?.ActivityDetails != null && Activity.ActivityDetails.Any(a => a.PositionListActivityType == startEvevntId) ? Activity.ActivityDetails.Where(a => a.PositionListActivityType == startEvevntId && (_selectedItem == null || _selectedItem.Date >= a.Date)).OrderByDescending(o => o.Date).FirstOrDefault() : null;

                    return endEventId == detail.Id && detailWithMaxDate != null ? detailWithMaxDate.SeaPostionActivityId : null;
                }
            }

            return null;
        }

        /// <summary>
        /// Enforces strict alternation of paired start/end event types, based on the most recent
        /// recorded event of either type. Adding a start while the latest is a start, or adding an
        /// end while the latest is an end or none exists, shows an alert and returns false.
        /// Example: latest recorded is a start dated the 4th and the user adds that start again, so
        /// the "complete ... by adding ... first" alert appears. A type with no partner always
        /// returns true.
        /// </summary>
        private bool CheckForEventAdd(PosActivityTypeDetail detail)
        {
            string startEvevntId;
            string endEventId;
            var flag = true;
            if (!string.IsNullOrWhiteSpace(detail.StartEventPlaId))
            {
                endEventId = detail.Id;
                startEvevntId = detail.StartEventPlaId;
            }
            else
            {
                startEvevntId = detail.Id;
                // For a start-type detail, the partner is the first listed type whose
                // StartEventPlaId points back to it. If none exists, endEventId is null and no
                // check runs.
                endEventId = _activityTypeList != null && _activityTypeList.Any(a => a.StartEventPlaId == startEvevntId) ? _activityTypeList.FirstOrDefault(a => a.StartEventPlaId == startEvevntId)?.Id : null;
            }

            if (!string.IsNullOrWhiteSpace(startEvevntId) && !string.IsNullOrWhiteSpace(endEventId))
            {

                // Details of both paired types are sorted by Date descending. Null dates sort
                // after every real date, and among equal dates the earlier list entry wins.
                var detailWithMaxDate = Activity?.ActivityDetails != null && Activity.ActivityDetails.Any(a => a.PositionListActivityType == startEvevntId || a.PositionListActivityType == endEventId) ? Activity.ActivityDetails.Where(a => a.PositionListActivityType == startEvevntId || a.PositionListActivityType == endEventId).OrderByDescending(o => o.Date).FirstOrDefault() : null;

                if (detailWithMaxDate != null && !string.IsNullOrWhiteSpace(detailWithMaxDate.PositionListActivityType))
                {
                    if (detailWithMaxDate.PositionListActivityType == startEvevntId)
                    {
                        if (detail.Id == startEvevntId)
                        {
                            // The block only applies if the end type is in _activityTypeList;
                            // otherwise the flag stays true. In the message, {2} is the requested
                            // type, {0} is the date of the open start and {1} is the end type
                            // needed.
                            if (_activityTypeList != null && _activityTypeList.Any(p => p.Id == endEventId))
                            {
                                var description = _activityTypeList.FirstOrDefault(f => f.Id == endEventId)?.Description;
                                VMService.DialogService.Alert(string.Format(
                                    "Please, complete {2} event dated {0} by adding {1} first.", detailWithMaxDate.Date.GetValueOrDefault().ToLongDateString(), description, detail.Description));
                                flag = false;
                            }
                        }
                    }
                }

                // Also covers the case with no recorded events at all, where adding an end event
                // first is refused.
                if (detailWithMaxDate == null || detailWithMaxDate.PositionListActivityType == endEventId)
                {
                    // The two checks cannot both fire for one call, since the first requires
                    // detail.Id to be the start id and this one requires it to be the end id.
                    if (detail.Id == endEventId)
                    {
                        if (_activityTypeList != null && _activityTypeList.Any(p => p.Id == startEvevntId))
                        {
                            var description = _activityTypeList.FirstOrDefault(f => f.Id == startEvevntId)?.Description;
                            VMService.DialogService.Alert(string.Format(
                                "Please, add {0} event first before adding {1} event.", description, detail.Description));
                            flag = false;
                        }
                    }
                }

            }

            // True unless one of the alerts above was shown.
            return flag;
        }

        #endregion
    }
}
