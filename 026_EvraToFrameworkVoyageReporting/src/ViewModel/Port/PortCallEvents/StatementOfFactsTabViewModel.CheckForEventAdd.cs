/*
 * Decides whether a new port-call event may be added to the statement of facts; when a rule blocks
 * it, each check shows an alert (or, in one case, navigates to a view) and returns false. The
 * checks read shared state: the recorded events (EventList and _eventList), the menu tree
 * (_parentMenuItem/ParentMenuItem), the _isEventInIceCondition flag, _missingReason, and the rules
 * in vesAttribute. Start/end pairing is resolved by walking the menu tree recursively. Port
 * details are loaded separately, with the call wrapped in the busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using VesselAttributeSpecific = EvraTo.Framework.Common.Model.VesselDetails.VesselAttributeSpecific;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Returns false at the first rule that matches: incomplete earlier events, then ice
        /// entry/exit pairing.
        /// </summary>
        private bool CheckForPsfIsIncompleteEvents(string ppfId)
        {
            if (!string.IsNullOrWhiteSpace(ppfId))
            {
                var isInCompleteEvent = EventList != null && EventList.Any(obj => obj.IsInComplete);
                if (isInCompleteEvent)
                {
                    // Arrival is blocked by an incomplete event of any type; the alert names the
                    // last incomplete one in list order, not by date.
                    if (ppfId == EnumsHelper.GetKeyValue(PortEventType.PORT_ARR))
                    {
                        var eventData = EventList.Last(obj => obj.IsInComplete);
                        VMService.DialogService.Alert(string.Format("Please complete previous {0} event dated {1}.", eventData.EventName, eventData.FromDate));
                        return false;
                    }
                    else if (ppfId == EnumsHelper.GetKeyValue(PortEventType.PORT_NON) && EventList.Any(obj => obj.IsInComplete && Equals(obj.PpfId, ppfId)))
                    {
                        // Port noon is blocked only by an incomplete event of the same type.
                        var eventData = EventList.Last(obj => obj.IsInComplete && Equals(obj.PpfId, ppfId));
                        VMService.DialogService.Alert(string.Format("Please complete previous PORT NOON event dated {0}", eventData.FromDate));
                        return false;
                    }
                    else if (ppfId == EnumsHelper.GetKeyValue(PortEventType.EDAILY) && EventList.Any(obj => obj.IsInComplete && Equals(obj.PpfId, ppfId)))
                    {
                        var eventData = EventList.Last(obj => obj.IsInComplete && Equals(obj.PpfId, ppfId));
                        VMService.DialogService.Alert(string.Format("Please complete previous Daily event dated {0}", eventData.FromDate));
                        return false;
                    }
                }
            }

            // Ice entry is refused while already in ice and exit is refused while not in ice; each
            // message asks for the opposite event.
            if (_isEventInIceCondition && ppfId == EnumsHelper.GetKeyValue(PortEventType.ICE_CON_ENT))
            {
                VMService.DialogService.Alert(string.Format("{0} event is not present. Please enter {0} event.", "Ice Condition Exit"));
                return false;
            }
            else
            {
                if (!_isEventInIceCondition && ppfId == EnumsHelper.GetKeyValue(PortEventType.ICE_CON_ENT_X))
                {
                    VMService.DialogService.Alert(string.Format("{0} event is not present. Please enter {0} event.", "Ice Condition Entry"));
                    return false;
                }
            }

            // No rule matched, so the event may be added.
            return true;
        }

        /// <summary>
        /// Resolves the start/end pair for the chosen item. An item with ParentPpfId is the end and
        /// its parent is the start; otherwise the item is the start, and the end is the first
        /// top-level menu item whose ParentPpfId equals it.
        /// </summary>
        private bool CheckForEventAdd(VoyageReportingMenuItem detail)
        {
            string startEvevntId;
            string endEventId;
            bool isAllow = true;
            if (!string.IsNullOrWhiteSpace(detail.ParentPpfId))
            {
                endEventId = detail.PpfId;
                startEvevntId = detail.ParentPpfId;
            }
            else
            {
                startEvevntId = detail.PpfId;
                endEventId = _parentMenuItem != null && _parentMenuItem.Any(a => a.ParentPpfId == startEvevntId)
                                ? _parentMenuItem.FirstOrDefault(a => a.ParentPpfId == startEvevntId).PpfId
                                : null;
            }


            // Events with no pair resolved are always allowed.
            if (!string.IsNullOrWhiteSpace(startEvevntId) && !string.IsNullOrWhiteSpace(endEventId))
            {
                // Finds the latest recorded event of either pair type by FromDate; with descending
                // order, null dates sort last.
                var lastEvent = _eventList != null && _eventList.Any(a => a.PpfId == startEvevntId || a.PpfId == endEventId)
                                    ? _eventList.Where(a => a.PpfId == startEvevntId || a.PpfId == endEventId).OrderByDescending(o => o.FromDate)
                                      .FirstOrDefault()
                                    : null;

                if (lastEvent != null && !string.IsNullOrWhiteSpace(lastEvent.PpfId))
                {
                    // The last pair event is a start and the user adds another start, so the open
                    // start must be ended first.
                    if (lastEvent.PpfId == startEvevntId && detail.PpfId == startEvevntId)
                    {
                        // The end name is looked up among top-level items first, then searched for
                        // in the child menus.
                        string desc = _parentMenuItem.FirstOrDefault(f => f.PpfId == endEventId) != null
                                          ? _parentMenuItem.FirstOrDefault(f => f.PpfId == endEventId).MenuName
                                          : null;
                        if (string.IsNullOrWhiteSpace(desc))
                        {
                            // A name found earlier is kept, unless a later top-level item has a
                            // direct child with the id.
                            _parentMenuItem.ForEach(f =>
                            {
                                desc = GetStartEventDesc(f, endEventId, desc);
                            });
                        }

                        if (!string.IsNullOrWhiteSpace(desc))
                        {
                            // A null FromDate prints as the long date of DateTime's default value.
                            VMService.DialogService.Alert(string.Format("Please, complete {2} event dated {0} by adding {1} first.", lastEvent.FromDate.GetValueOrDefault().ToLongDateString(), desc,detail.MenuName));
                            isAllow = false;
                        }
                    }
                }
                // This is a separate check, not an else: an end is refused when no pair event
                // exists yet or when the last one was already an end.
                if (lastEvent == null || lastEvent.PpfId == endEventId)
                {
                    if (detail.PpfId == endEventId)
                    {

                        // The start event's display name is resolved the same way as the end name
                        // above.
                        string desc = _parentMenuItem.FirstOrDefault(f => f.PpfId == startEvevntId) != null
                                          ? _parentMenuItem.FirstOrDefault(f => f.PpfId == startEvevntId).MenuName
                                          : null;
                        if (string.IsNullOrWhiteSpace(desc))
                        {
                            _parentMenuItem.ForEach(f =>
                            {
                                desc = GetStartEventDesc(f, startEvevntId, desc);
                            });
                        }
                        if (!string.IsNullOrWhiteSpace(desc))
                        {
                            VMService.DialogService.Alert(string.Format("Please, add {0} event first before adding {1} event.", desc, detail.MenuName));
                            isAllow = false;
                        }
                    }
                }
            }
            // True unless one of the two pairing alerts was shown.
            return isAllow;
        }

        /// <summary>
        /// Depth-first search. A direct child of f with the id sets desc; the search goes into
        /// children only while desc is still blank, so the first match found deeper down is kept.
        /// </summary>
        private string GetStartEventDesc(VoyageReportingMenuItemViewModel f, string eventId, string desc)
        {
            if (f.ChildMenuList != null && f.ChildMenuList.Any(c => c.PpfId == eventId))
            {
                desc = f.ChildMenuList.FirstOrDefault(cm => cm.PpfId == eventId).MenuName;
            }
            if (string.IsNullOrWhiteSpace(desc) && f.ChildMenuList != null && f.ChildMenuList.Any())
            {
                f.ChildMenuList.ForEach(a =>
                {
                    desc = GetStartEventDesc(a, eventId, desc);
                });

            }
            return desc;
        }

        /// <summary>
        /// Same rule as the incomplete-event check, but it applies to every type and matches with
        /// ==.
        /// </summary>
        private bool CheckForToDateNullEvents(string ppfId)
        {
            if (EventList != null && EventList.Any(obj => obj.IsInComplete && obj.PpfId == ppfId))
            {
                var eventData = EventList.Last(obj => obj.IsInComplete && obj.PpfId == ppfId);
                if (eventData != null)
                {
                    VMService.DialogService.Alert(string.Format("Please complete previous {0} event dated {1}.", eventData.EventName, eventData.FromDate));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Blocks an event whose configured required events have not been recorded yet. The item's
        /// display name comes from the list built by GetEventDesc over ParentMenuItem.
        /// </summary>
        private bool CheckForStandByAndFinsihedWithEngine(string ppfId)
        {
            bool isValid = true;
            List<VoyageReportingMenuItem> eventDescs = ParentMenuItem != null ? GetEventDesc(ParentMenuItem.ToList()) : null;
            if (eventDescs != null && eventDescs.Any(x => x.PpfId == ppfId))
            {
                var ppfName = eventDescs.FirstOrDefault(x => x.PpfId == ppfId).MenuName;
                var requireEventList = GetRequiredEventList(ppfId, eventDescs);
                if (requireEventList != null && requireEventList.Any())
                {
                    // Special case: arrival with no missing reason recorded, where the only
                    // missing events are departure and anchorage. It opens the missing-event alert
                    // view, whose NavigateAction routes back through NavigateToView, instead of
                    // showing a message.
                    if (string.IsNullOrWhiteSpace(_missingReason) && ppfId == EnumsHelper.GetKeyValue(PortEventType.PORT_ARR) && requireEventList.Any(x => x.PpfId == EnumsHelper.GetKeyValue(PortEventType.PORT_DEP)) && requireEventList.Any(x => x.PpfId == EnumsHelper.GetKeyValue(PortEventType.PORT_ANC)) && !requireEventList.Any(x => x.PpfId != EnumsHelper.GetKeyValue(PortEventType.PORT_DEP) && x.PpfId != EnumsHelper.GetKeyValue(PortEventType.PORT_ANC)))
                    {
                        isValid = false;
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortCallMissingEventAlertView(this.NavigationContext, new VoyageListParameter()
                        {
                            NavigateAction = (item) => NavigateToView(item)
                        });
                    }
                    else if ((string.IsNullOrWhiteSpace(_missingReason) || ppfId != EnumsHelper.GetKeyValue(PortEventType.PORT_ARR)) && requireEventList != null && requireEventList.Any())
                    {
                        // Any other missing requirement gets a message listing the distinct names;
                        // Distinct is needed because several rules can require the same event.
                        isValid = false;
                        string eventName = string.Join(",", requireEventList.Select(x => x.MenuName).Distinct());
                        VMService.DialogService.Alert(string.Format("Kindly add {0} event(s) before adding {1} event.", eventName, ppfName));
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Each rule parsed from the vessel settings whose comma-separated EventType contains ppfId
        /// adds its RequiredEventType ids that are not recorded and exist in eventDescs. For
        /// example, EventType "A, B" with RequiredEventType "C,D" and a recorded C gives D's menu
        /// item for ppfId "B".
        /// </summary>
        private List<VoyageReportingMenuItem> GetRequiredEventList(string ppfId, List<VoyageReportingMenuItem> eventDescs)
        {
            List<VoyageReportingMenuItem> result = new List<VoyageReportingMenuItem>();
            List<VoyageReportingMenuItem> EventDescs = eventDescs;
            // A null list stands for no recorded events, so every required id counts as missing.
            List<string> ActivityEventIds = EventList != null && EventList.Any() ? EventList.Select(x => x.PpfId).Distinct().ToList() : null;
            if (EventDescs != null && EventDescs.Any() && !string.IsNullOrWhiteSpace(ppfId) && vesAttribute != null && vesAttribute.Any())
            {
                // Only the first vessel attribute's VlkSetting XML is read.
                var parseResult = vesAttribute.FirstOrDefault().VlkSetting.GetObjectFromXML<VesselAttributeSpecific>("Response");
                parseResult.ForEach(x =>
                {

                    // Entries are trimmed, so ids separated by ", " still match.
                    var ppfIds = !string.IsNullOrWhiteSpace(x.EventType) ? x.EventType.Split(',').Select(item => item.Trim()).ToList() : null;
                    var requiredPpfIds = !string.IsNullOrWhiteSpace(x.RequiredEventType) ? x.RequiredEventType.Split(',').Select(item => item.Trim()).ToList() : null;
                    if (ppfIds != null && ppfIds.Any(s => s == ppfId) && requiredPpfIds != null && requiredPpfIds.Any())
                    {
                        requiredPpfIds.ForEach(e =>
                        {
                            if (ActivityEventIds == null || !ActivityEventIds.Any(a => a == e))
                            {
                                if (EventDescs.Any(i => i.PpfId == e))
                                    result.Add(EventDescs.FirstOrDefault(i => i.PpfId == e));
                            }
                        });
                    }
                });
            }
            // Returns null rather than an empty list when nothing is missing; callers test for
            // null.
            return result != null && result.Any() ? result : null;
        }

        /// <summary>
        /// Loads the selected port call and wraps it in PortActivityDetailsViewModel.
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            EvraTo.Contracts.Custom.VoyageReporting.PortActivityDetails response = null;
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the indicator is
            // cleared even when the call fails.
            AddIsBusy();
            try
            {
                // On cancellation response stays null and PortDetails keeps its old value; other
                // exceptions propagate after the busy indicator is removed.
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // A null response leaves PortDetails unchanged.
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }
    }
}
