/*
 * Handles a user's choice of a port event from the statement-of-facts menu. ValidateAndAddEvent
 * checks digital-verification limits and several add-event rules, builds a VoyageListParameter
 * from tab state and the current event list, and then opens one of four places: the bunkering
 * detail view, the ice-condition alert, an STS prompt or the generic port event view.
 * NavigateToView re-enters that flow from a returned parameter by finding the menu item through a
 * recursive search of ParentMenuItem. The helpers read shared fields such as EventList, Parameter,
 * _ppfId and _previousRobEventDate. GetElectronicLogbookLockDate fills the lock date and cut-off
 * message that are later passed to the bunkering view.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    /// <summary>
    /// StatementOfFactsTabViewModel ViewModel
    /// </summary>
    public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Private Method

        /// <summary>
        /// Validates the limit for events which does not need verification.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private async Task ValidateAndAddEvent(VoyageReportingMenuItem selectedItem)
        {
            // The limit check runs only when verification applies and the chosen event's PpfId is
            // in the list of events that need verification.
            if (_isDigitalVerificationApplicable && selectedItem != null && _applicableEventForVerification != null && _applicableEventForVerification.Any() && _applicableEventForVerification.Contains(selectedItem.PpfId))
            {

                // Only the else branch below sets the flag. On this path, the flag checked next
                // keeps whatever value the awaited call leaves in the field.
                await ValidateLimitForEventsWithoutVerificationAsync(selectedItem.PpfId);
            }
            else
            {
                // When verification does not apply, the flag is forced to true so the alert below
                // is skipped. Because it is a field, this value carries into later calls until
                // something resets it.
                _isDigitalVerificationInLimit = true;
            }

            // A null selectedItem with the flag set does nothing. A null selectedItem with the
            // flag cleared still shows the alert.
            if (!(_isDigitalVerificationInLimit))
            {
                // show alert
                VMService.DialogService.Alert("Please verify pending events in vessel confirmation");
            }
            else if (selectedItem != null)
            {
                // The three gates are evaluated left to right and short-circuit, so a later check
                // runs only if the earlier ones pass. Any failure ends the method without
                // navigating.
                if (CanAddEvents() && CheckForInCompleteEvent(selectedItem.PpfId) && CheckForEventAdd(selectedItem))
                {
                    // The id is stored in a field before the remaining checks, so helpers such as
                    // GetPreviousEventDate and the STS lookup see the newly chosen event.
                    _ppfId = selectedItem.PpfId;

                    // Only fuel change-over start or end events go through the extra change-over
                    // check. If that check fails, the method returns silently.
                    if ((_ppfId == EnumsHelper.GetKeyValue(PortEventType.FuelChangeOverEnd) || _ppfId == EnumsHelper.GetKeyValue(PortEventType.FuelChangeOverStart)) && !CheckForFuelChangeOver(_ppfId))
                    {
                        return;
                    }

                    // Menu items without a ViewName pass every check but open nothing.
                    if (selectedItem.ViewName != null)
                    {
                        // Most values come from the tab's Parameter when present, otherwise null.
                        // EventDescs is the flattened menu tree, and ActivityEventIds lists the
                        // distinct PpfIds already recorded. ShowBunkeringIndication is true when
                        // any recorded event is a bunkering or debunkering.
                        VoyageListParameter parameters = new VoyageListParameter
                        {
                            PosId = _posId,
                            VesselId = _vesselId,
                            PpfId = _ppfId,
                            EventName = selectedItem.MenuName,
                            PortDetails = (Parameter != null) ? Parameter.PortDetails : null,
                            VesselDetail = (Parameter != null) ? Parameter.VesselDetail : null,
                            VoyageActivity = (Parameter != null) ? Parameter.VoyageActivity : null,
                            HeaderDates = (Parameter != null) ? Parameter.HeaderDates : null,
                            FaopValidationMessage = (Parameter != null) ? Parameter.FaopValidationMessage : null,
                            CanEditView = true,
                            IsInboundOutboundEvent = selectedItem.IsInboundOutboundEvent,
                            PortEventConditionResponse = (Parameter != null) ? Parameter.PortEventConditionResponse : null,
                            ChangeOverType = FuelChangeOverType.UnSelected,
                            IsStartChangeOver = _ppfId == "081",
                            LatestEventDate = GetLatestEventDate(),
                            IsEventInIceCondition = _isEventInIceCondition,
                            EntryEventId = _entryEventId,
                            IsIceConditionExit = selectedItem.PpfId == PortEventType.IceConditionExited.GetKeyValue(),
                            EventEntryDate = _eventEntryDate,
                            EventExitDate = _eventExitDate,
                            EventLabel = selectedItem.MenuName,
                            TemplateName = selectedItem.ViewName,
                            EventDescs = (ParentMenuItem != null) ? GetEventDesc(ParentMenuItem.ToList()) : null,
                            ActivityEventIds = (EventList != null && EventList.Any()) ? EventList.Select(x => x.PpfId).Distinct().ToList() : null,
                            PreviousNoonDate = GetLastEventDateForNoonReports(null),
                            PreviousRobEventDate = GetLastRobEventDateForNoonReports(),
                            PreviousEventDate = GetPreviousEventDate(true),
                            IsLastEvent = true,
                            ServiceSpeedDecimal = _serviceSpeed,
                            IsDigitalVerificationSelected = _isDigitalVerificationApplicable,
                            Reason = _missingReason,
                            EventViewName = selectedItem != null ? selectedItem.ViewName : null,
                            TemplateId = selectedItem != null ? selectedItem.TemplateId : null,
                            ShowBunkeringIndication = ((EventList != null && EventList.Any(x => string.IsNullOrWhiteSpace(x.PpfId) == false && (x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Bunkering) || x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Debunkering))))) ? true : false,
                            CanAddDeleteFuel = true
                        };

                        // Collects the PbnIds of bunkering and debunkering events that fall within
                        // the current reporting window.
                        List<string> pbnIds = GetBunkeringOrDebunkeringEventIds();
                        // The ids are assigned only when at least one is found. With an empty
                        // list, BunkeringOrDebunkeringIds keeps its initializer default.
                        if (parameters != null && pbnIds != null && pbnIds.Any())
                        {
                            parameters.BunkeringOrDebunkeringIds = pbnIds;
                        }

                        // For an STS completed event, the entry event id and date set in the
                        // initializer are replaced with those of the most recent STS commenced
                        // event. If there is no STS commenced event, the ice-condition values
                        // stay.
                        if (_ppfId == EnumsHelper.GetKeyValue(PortEventType.STSCompleted) && parameters!=null)
                        {
                            PortCallLocationEventDetailViewModel latestSTSCommenced = GetLatestActivityByType(PortEventType.STSCommenced);
                            if (latestSTSCommenced != null)
                            {
                                parameters.EntryEventId = latestSTSCommenced.EventId;
                                parameters.EventEntryDate = latestSTSCommenced.FromDate;
                            }
                        }

                        // Bunkering and debunkering open their own detail view with a fresh
                        // parameter built from Parameter. The assembled parameters object is not
                        // used on this branch, and nothing opens when Parameter is null.
                        if (_ppfId == EnumsHelper.GetKeyValue(PortEventType.Bunkering) || _ppfId == EnumsHelper.GetKeyValue(PortEventType.Debunkering))
                        {
                            if (Parameter != null)
                            {
                                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBunkeringDetailView(NavigationContext, new VoyageListParameter { VesselId = Parameter.VesselId, PosId = Parameter.PosId, VesselDetail = Parameter.VesselDetail, VoyageActivity = Parameter.VoyageActivity, PortDetails = Parameter.PortDetails, HeaderDates = Parameter.HeaderDates, CutOffMessage = _cutOffDateMessage, ElectronicLogBookDate = _electronicLockDate, CanEditView = true, CanEditGradeType = true, IsFinalSave = true, FaopId = _faopId, FaopEventVerificationStatus = _faopVerificationStatus });
                            }
                        }
                        else if (_ppfId != EnumsHelper.GetKeyValue(PortEventType.Arrived))
                        {
                            // Every event other than bunkering, debunkering or Arrived goes
                            // straight to its template view.
                            VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, selectedItem.ViewName, parameters);
                        }
                        else if (_ppfId == EnumsHelper.GetKeyValue(PortEventType.Arrived))
                        {
                            // Arrival during an ice condition first shows an alert. The alert
                            // receives the entry event's name and date and a callback that
                            // continues the navigation.
                            if (_isEventInIceCondition)
                            {
                                parameters.SharedObject = GetEntryDetail(_entryEventId);
                                parameters.IsZeroAllowed = true;
                                // The callback continues only when the alert returns an object. It
                                // takes that object's TemplateName but passes the original
                                // parameters on, so the object must be a VoyageListParameter.
                                parameters.AlertActionObject = new Action<object>(obj =>
                                {
                                    if (obj != null)
                                        NavigateFAOP(((VoyageListParameter)obj).TemplateName, parameters);
                                } );
                                VMService.ModuleNavigationService.VoyageReporting.NavigateToAlertToProceedInIceConditionView(NavigationContext, parameters);
                            }
                            else
                            {
                                // Arrival outside an ice condition still goes through
                                // NavigateFAOP, which may first prompt for an STS event.
                                NavigateFAOP(selectedItem.ViewName, parameters);
                            }
                        }
                    }
                }
            }
        }

        private List<string> GetBunkeringOrDebunkeringEventIds()
        {
            List<string> pbnIds = new List<string>();
            // The filter runs only when at least one bunkering or debunkering event exists and the
            // header dates are available. Otherwise an empty list is returned, never null.
            if (EventList != null && Parameter != null && Parameter.HeaderDates != null && EventList.Any(x => string.IsNullOrWhiteSpace(x.PpfId) == false && (x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Bunkering) || x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Debunkering))))
            {
                // An event qualifies when its start or end lies strictly between
                // _previousRobEventDate and the next noon report date, and it has a PbnId.
                // Example: with the ROB event at 06:00 and the next noon at 12:00 the following
                // day, a bunkering from 04:00 to 08:00 qualifies through its end time. Duplicate
                // PbnIds are kept.
                pbnIds.AddRange(EventList.Where(x => ((x.FromDate < Parameter.HeaderDates.NextNoonReportDate && x.FromDate > _previousRobEventDate) || (x.ToDate < Parameter.HeaderDates.NextNoonReportDate && x.ToDate > _previousRobEventDate)) && string.IsNullOrWhiteSpace(x.PbnId) == false && string.IsNullOrWhiteSpace(x.PpfId) == false && (x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Bunkering) || x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Debunkering))).Select(x => x.PbnId).ToList());
            }
            return pbnIds;
        }

        private async Task GetElectronicLogbookLockDate(string vesselId, CancellationToken token)
        {
            // A blank vesselId leaves the existing lock date and message untouched.
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // The request asks for the electronic logbook with the approved status.
                EnvironmentalLogbookDetail request = new EnvironmentalLogbookDetail { VesselId = vesselId, StatusId = EnvironmentalStatus.Approved.GetKeyValue(), LogbookTypeId = EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ElecLogbook) };
                EnvironmentalLogbookDetail response = null;
                // The busy indicator is raised here and lowered in finally, so it stays balanced
                // even when the call throws.
                AddIsBusy();
                try
                {
                    // On cancellation the exception is swallowed and response stays null. As a
                    // result, the lock date and message are cleared below.
                    response = await VMService.DataService.VesselEnvManService.GetEnvironmentalLogbookLockDate(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.LogbookLockDate.HasValue)
                {
                    _electronicLockDate = response.LogbookLockDate;
                    // The message shows the lock date in long-date form after the logbook type's
                    // description.
                    _cutOffDateMessage = string.Format("The {0} has been approved till {1}. No past dated entries can be added.", EnumsHelper.GetDescription(EnvironmentalManagerLogbookType.ElecLogbook), _electronicLockDate.Value.ToLongDateString());
                }
                else
                {
                    // When there is no response or no lock date, both values are cleared so that
                    // no stale cut-off reaches the bunkering view.
                    _electronicLockDate = null;
                    _cutOffDateMessage = null;
                }
            }
        }

        private object GetEntryDetail(string entryEventId)
        {
            // Returns a one-entry dictionary that maps the entry event's name to its FromDate. If
            // several events share the id, the first one is used. Returns null when the id is not
            // in EventList or EventList is null.
            if (EventList != null && EventList.Any(a => a.EventId == entryEventId))
            {
                PortCallLocationEventDetailViewModel entryDetail = EventList.FirstOrDefault(a => a.EventId == entryEventId);
                Dictionary<string, DateTime?> obj = new Dictionary<string, DateTime?>
                {
                    { entryDetail.EventName, entryDetail.FromDate }
                };
                return obj;
            }
            else
                return null;
        }

        private void NavigateFAOP(string viewName, VoyageListParameter parameters)
        {
            // The STS prompt appears only for ports whose activity description matches one of the
            // two STS strings exactly, and only when no STS completed event is recorded yet. A
            // null EventList skips the prompt.
            if (Parameter != null && Parameter.PortDetails != null && (string.Equals(Parameter.PortDetails.ActivityDescription, "STS LOADING") || string.Equals(Parameter.PortDetails.ActivityDescription, "STS LIGHTERING")) && EventList != null && !EventList.Any(x => x.PpfId == PortEventType.STSCompleted.GetKeyValue()))
            {
                var dialogParameter = new DialogParameters
                {
                    Header = "Alert",
                    Content = "It is recommended to add Ship To Ship Transfer event.\n Do you want to add STS event?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Closed = new Action<bool?>(value =>
                    {
                        // Choosing yes starts adding an STS completed event instead of the
                        // requested view. Choosing no or closing the dialog opens the requested
                        // view with the unchanged parameters.
                        if (Equals(value, true))
                        {
                            AddEvent(new VoyageReportingMenuItem
                            {
                                PpfId = PortEventType.STSCompleted.GetKeyValue(),
                                MenuName = PortEventType.STSCompleted.GetDescription(),
                                ViewName = "AddEditShipToShipTransferView"
                            });
                        }
                        else
                        {
                            VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, viewName, parameters);
                        }
                    })
                };
                VMService.DialogService.Confirm(dialogParameter);
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, viewName, parameters);
            }
        }

        /// <summary>
        /// Navigates to a particular view/module.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void NavigateToView(object obj)
        {
            // Anything other than a non-null VoyageListParameter is ignored.
            if (obj != null)
            {
                if (obj is VoyageListParameter)
                {
                    VoyageListParameter reqParam = (VoyageListParameter)obj;

                    if (reqParam != null && ParentMenuItem != null && ParentMenuItem.Any())
                    {
                        // The menu item is found by the parameter's PpfId anywhere in the menu
                        // tree.
                        VoyageReportingMenuItemViewModel menuItem = GetMenuItemByPpfId(ParentMenuItem.ToList(), reqParam.PpfId);

                        if (menuItem != null && menuItem.Entity != null)
                        {
                            // The reason is saved in a field before validation so
                            // ValidateAndAddEvent can copy it into the new parameters.
                            _missingReason = reqParam.Reason;
                            // The returned task is discarded, so this method returns before
                            // validation and navigation finish.
                            _ = ValidateAndAddEvent(menuItem.Entity);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Gets the menu item by activity identifier.
        /// </summary>
        /// <param name="MenuList">The menu list.</param>
        /// <param name="ppfId">The PPF identifier.</param>
        /// <returns></returns>
        private VoyageReportingMenuItemViewModel GetMenuItemByPpfId(List<VoyageReportingMenuItemViewModel> MenuList, string ppfId)
        {
            VoyageReportingMenuItemViewModel returnMenu = null;

            // A blank ppfId, or a null or empty list, returns null.
            if (!string.IsNullOrWhiteSpace(ppfId))
            {
                if (MenuList != null && MenuList.Any())
                {
                    // Each level's own items are checked before any children are searched.
                    // Example: if the id exists both at the top level and inside a child list, the
                    // top-level item is returned.
                    if (MenuList.Any(x => x.PpfId == ppfId))
                    {
                        returnMenu = MenuList.FirstOrDefault(x => x.PpfId == ppfId);
                    }
                    else
                    {
                        foreach (VoyageReportingMenuItemViewModel menu in MenuList)
                        {
                            if (menu.ChildMenuList != null && menu.ChildMenuList.Any())
                            {
                                // Otherwise each child list is searched depth-first in list order,
                                // and the first match found ends the loop.
                                returnMenu = GetMenuItemByPpfId(menu.ChildMenuList, ppfId);

                                if (returnMenu != null)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return returnMenu;
        }

        /// <summary>
        /// Gets the event desc.
        /// </summary>
        /// <param name="parentList">The parent list.</param>
        /// <returns></returns>
        private List<VoyageReportingMenuItem> GetEventDesc(List<VoyageReportingMenuItemViewModel> parentList)
        {
            List<VoyageReportingMenuItem> returnTypes = new List<VoyageReportingMenuItem>();

            if (parentList != null && parentList.Any())
            {
                foreach (VoyageReportingMenuItemViewModel item in parentList)
                {
                    if (!string.IsNullOrWhiteSpace(item.PpfId))
                    {
                        // Only items with a PpfId are collected, but children of items without one
                        // are still visited. The result is a flattened, pre-order list of the
                        // whole tree.
                        returnTypes.Add(item.Entity);
                    }

                    if (item.ChildMenuList != null && item.ChildMenuList.Any())
                    {
                        List<VoyageReportingMenuItem> childMenuList = GetEventDesc(item.ChildMenuList);

                        if (childMenuList != null && childMenuList.Any())
                        {
                            // Child results are appended right after their parent, so the order
                            // follows the menu's display order.
                            returnTypes.AddRange(childMenuList);
                        }
                    }
                }
            }
            return returnTypes;
        }
        /// <summary>
        /// Gets the latest event date.
        /// </summary>
        /// <param name="sourceType">Type of the source.</param>
        /// <returns></returns>
        private DateTime? GetLatestEventDateByEventType(PortEventType sourceType)
        {
            // Returns the FromDate of the matching event with the latest FromDate, or null when
            // EventList is null or has no event of that type.
            if (EventList != null && EventList.Any(a => a.PpfId == sourceType.GetKeyValue()))
            {
                PortCallLocationEventDetailViewModel sourceActivity = EventList.OrderByDescending(a => a.FromDate).FirstOrDefault(a => a.PpfId == sourceType.GetKeyValue());
                return sourceActivity.FromDate;
            }
            else return null;
        }
        #endregion Private Method
    }
}
