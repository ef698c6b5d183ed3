/*
 * Loads the data behind a port-call statement-of-facts tab and decides which entries of its
 * add-event menu are enabled. FetchDataAsync cancels any earlier load and then runs the service
 * calls in a set order. The can-create condition, the event list, attribute lookups, setup details
 * and menu items are all fetched before the menu's enabled state is worked out, because that step
 * reads both the event list and the condition response. Each service call raises the busy
 * indicator and clears it again in a finally block. Cancellation is swallowed, so a cancelled load
 * leaves the earlier values in place.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region  Private Methods

        /// <summary>
        /// Stores the vessel's service consumption speed in _serviceSpeed. A blank vessel id skips
        /// the call. A cancelled or null response leaves the previous speed unchanged.
        /// </summary>
        private async Task SetSetupDetailAsync(string vesId, CancellationToken token)
        {
            VoyageSetupDetails setupDetailResponse = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesId))
                {
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
                }
            }
            catch (OperationCanceledException)
            { //do nothing
            }
            finally { RemoveIsBusy(); }
            if (setupDetailResponse != null)
            {
                _serviceSpeed = setupDetailResponse.NewServiceConsumptionSpeed;
            }
        }

        /// <summary>
        /// Check can create port call event async
        /// </summary>
        /// <param name="posId">POS Id</param>
        /// <param name="vesId">Vessel Id</param>
        private async Task CheckCanCreatePortCallEventAsync(string posId, string vesId, CancellationToken token)
        {
            // The field is cleared first, so a cancelled call leaves it null. FetchDataAsync only
            // re-checks while this field is null, so the check is retried on the next load.
            _portEventConditionResponse = null;
            AddIsBusy();
            try
            {
                _portEventConditionResponse = await VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest { PositionListId = posId, VesselId = vesId }, token);
            }
            catch (OperationCanceledException)
            { //do nothing
            }
            finally { RemoveIsBusy(); }
            if (_portEventConditionResponse != null)
            {
                // Listeners registered under this token are sent the condition only when one was
                // actually received.
                Messenger.Default.Send<PortEventConditionResponse>(_portEventConditionResponse, "PortEventConditionResponseUpdated");
            }
        }

        private void CheckBunkerOrCargoEvent(string eventName)
        {
            if (!string.IsNullOrWhiteSpace(eventName))
            {
                // Falls back to the tab parameter's position id when no id has been set yet.
                if (string.IsNullOrWhiteSpace(_posId))
                {
                    _posId = Parameter.PosId;
                }

                if (eventName.Equals("bunker event."))
                {
                    var token = GetCurrentCancellationToken();
                    // The location event list and the two icon lookups start together under the
                    // current cancellation token. The resulting task is kept in a local and not
                    // awaited.
                    var tasks = Task.WhenAll(SetPortCallLocationEventListAsync(_posId, token),GetPosActivityLCVMissingIconAsync(token),GetPosActivityIceOperationIconAsync(token));
                }
                else if (eventName.Equals("cargo event."))
                {
                    // Checks for existing cargo loading or cargo unloading events. If neither is
                    // in EventList, the user is asked to add a cargo event.
                    var isBunkerExist = GetBunkerOrCargoEvent(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PortEventType.CargoLoading)) || GetBunkerOrCargoEvent(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PortEventType.CargoUnloading));
                    if (!isBunkerExist)
                    {
                        ShowAlert("cargo event.");
                    }
                }
            }
        }

        private bool GetBunkerOrCargoEvent(string ppfId)
        {
            // Returns false when the list is null or the id is blank; an event whose PpfId is null
            // does not match.
            return EventList != null && !string.IsNullOrWhiteSpace(ppfId) && EventList.Any(x => string.Equals(x.PpfId, ppfId));
        }

        private void ShowAlert(string eventName)
        {
            // The event name is appended to "Add ", so "cargo event." shows the alert "Add cargo
            // event.".
            VMService.DialogService.Alert("Add " + eventName);
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            // Builds a new list on each call, with four entries bound to the edit, view, delete
            // and Excel export commands.
            return new List<MenuItem>
            {
                new MenuItem {Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry")},
                new MenuItem {Label = "View", Command = ViewCommand, Icon = new ResourceIcon("ViewGeometry")},
                new MenuItem {Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry")},
                new MenuItem {Label = "Export", Command = ExportToExcelCommand, Icon = new ResourceIcon("ExcelExportGeometry")}
            };
        }

        private async Task FetchDataAsync(VoyageListParameter parameter)
        {
            // Releases the previous load's token before creating a new one, so a reload started
            // while one is still running uses a token of its own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Runs the can-create check only once per position and vessel pair, and only while no
            // response is held and both ids are non-blank.
            if (_portEventConditionResponse == null && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                await Task.WhenAll(CheckCanCreatePortCallEventAsync(_posId, _vesselId, token));
            }
            // The event list and the required-event attributes are awaited one after the other,
            // ahead of the parallel group. Later steps, especially the menu enabling, read
            // EventList.
            await SetPortCallLocationEventListAsync(_posId, token);
            await GetRequiredEvents(token);
            await Task.WhenAll(CheckForVoyageInIceCondition(token),
                               GetPosActivityIceOperationIconAsync(token),
                               SetSetupDetailAsync(_vesselId, token),
                               GetVesselSpecificAttributesAsync(_vesselId, token),
                               GetElectronicLogbookLockDate(_vesselId, token));
            // The menu is loaded after the event list and condition response are in place, because
            // CheckAndSetMenuItemIsEnable reads both of them.
            await GetMenuItems(token);
            await GetLatestDateOfVoyageReportingEvent(_vesselId, token);
            // Runs after the ice-condition check so that the entry and exit dates passed on
            // reflect the freshly loaded data.
            CiiTabValueUpdate();

            SetApplicableForRobLastEvent();
        }

        private async Task GetRequiredEvents(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Looks up attribute details for a single fixed lookup id and stores them in
                // vesAttribute. On cancellation vesAttribute keeps its previous value.
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(
                new VesAttributeLookupDetailRequest()
                {
                    VlkIds = new List<string>() { "GLAS00000588" }
                }, token);
            }
            catch (OperationCanceledException)
            { //do nothing
            }
            finally { RemoveIsBusy(); }
        }

        private void CiiTabValueUpdate()
        {
            // Works out the entry and exit dates first, then passes them and the ice flag to the
            // subscriber, if there is one.
            SetDateParameterIceCodition();
            if(OnCiiTabValueUpdate != null)
            {
                OnCiiTabValueUpdate(_eventEntryDate, _eventExitDate, _isEventInIceCondition);
            }
        }

        /// <summary>
        /// Makes the UI re-query CanExecute on each command that has been created, including the
        /// two data-correction commands that are not in the context menu. Commands still null are
        /// skipped.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }

            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }

            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (_dataCorrectionCommand != null)
            {
                _dataCorrectionCommand.RaiseCanExecuteChanged();
            }
            if (_dataCorrectionAuditLogCommand != null)
            {
                _dataCorrectionAuditLogCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task GetMenuItems(CancellationToken token)
        {
            List<VoyageReportingMenuItem> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VoyageCoreAPI.GetVoyageActivityMenu(_vesselId, token);
            }
            catch (OperationCanceledException)
            { //do nothing
            }
            finally { RemoveIsBusy(); }

            // A null response, whether cancelled or empty, leaves the existing menu untouched.
            // Otherwise the existing collection is reused, so bindings to ParentMenuItem stay
            // valid.
            if (response != null)
            {
                if (ParentMenuItem == null)
                {
                    ParentMenuItem = new SpecialisedObservableCollection<VoyageReportingMenuItemViewModel>();
                }
                else
                {
                    ParentMenuItem.Cleanup();
                }
                ParentMenuItem.AddRange(response.Select(obj => new VoyageReportingMenuItemViewModel(obj, NavigationContext)));
                // New menu items start in whatever state the service gave them, so enabled flags
                // must be worked out again after each reload.
                CheckAndSetMenuItemIsEnable();
            }
        }

        /// <summary>
        /// Sets the enabled flags of the menu from the recorded events and the nullable
        /// IsEospRequired flag. copiedMenuItem is a synthetic root whose children are the top-level
        /// items, so the recursive helpers can walk the whole tree from one node. The branches are
        /// tried in order and the first match wins. If no condition response exists and no cargo
        /// activities event is recorded, no branch matches and the flags stay as loaded.
        /// </summary>
        private void CheckAndSetMenuItemIsEnable()
        {
            if (ParentMenuItem != null)
            {
                var CargoActivities = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PortEventType.CargoActivities);
                var eospPpfId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PortEventType.EOSP);
                var copiedMenuItem = new VoyageReportingMenuItemViewModel
                {
                    ChildMenuList = ParentMenuItem.ToList()
                };

                // A recorded cargo activities event enables everything except the cargo activities
                // item itself. EOSP is also disabled when it is not required or has already been
                // recorded.
                if (EventList != null && EventList.Any() && EventList.Select(obj => obj.PpfId).Contains(CargoActivities))
                {
                    SetIsEnableForAllMenuItem(copiedMenuItem, true);

                    if (_portEventConditionResponse?.IsEospRequired == false || (EventList != null && EventList.Any(obj => string.Equals(obj.PpfId, eospPpfId))))
                    {
                        SetIsEnableMenuItem(eospPpfId, false);
                    }

                    SetIsEnableMenuItem(CargoActivities, false);
                }
                else if (_portEventConditionResponse?.IsEospRequired == false && EventList != null && EventList.Any())
                {
                    SetIsEnableForAllMenuItem(copiedMenuItem, true);
                    SetIsEnableMenuItem(eospPpfId, false);
                }
                else if (_portEventConditionResponse != null && _portEventConditionResponse.IsEospRequired != false && EventList != null && EventList.Any())
                {
                    SetIsEnableForAllMenuItem(copiedMenuItem, true);
                    if (EventList.Any(obj => string.Equals(obj.PpfId, eospPpfId)))
                    {
                        SetIsEnableMenuItem(eospPpfId, false);
                    }
                }
                else if (_portEventConditionResponse?.IsEospRequired == true && (EventList == null || !EventList.Any()))
                {
                    SetIsEnableForAllMenuItem(copiedMenuItem, false);
                    EnableVoyageReportingMenuItemByPpfId(copiedMenuItem, eospPpfId);
                }
                else if (_portEventConditionResponse?.IsEospRequired == false && (EventList == null || !EventList.Any()))
                {
                    SetIsEnableForAllMenuItem(copiedMenuItem, true);
                    SetIsEnableMenuItem(eospPpfId, false);
                }
                else if (_portEventConditionResponse != null && _portEventConditionResponse.IsEospRequired == null && (EventList == null || !EventList.Any()))
                {
                    SetIsEnableForAllMenuItem(copiedMenuItem, true);
                }
            }
        }

        /// <summary>
        /// Wraps the current top-level items in a new root so that the whole menu is searched.
        /// Nothing changes when no item has the id. ParentMenuItem must be non-null here.
        /// </summary>
        private void SetIsEnableMenuItem(string ppfId, bool isEnable)
        {
            var foundedMenuItem = SearchVoyageReportingMenuItemByPpfId(new VoyageReportingMenuItemViewModel { ChildMenuList = ParentMenuItem.ToList() }, ppfId);
            if (foundedMenuItem != null)
            {
                foundedMenuItem.IsEnabled = isEnable;
            }
        }

        /// <summary>
        /// Sets the flag on this node and, depth-first, on every descendant. A null node is
        /// ignored.
        /// </summary>
        private void SetIsEnableForAllMenuItem(VoyageReportingMenuItemViewModel menuItem, bool isEnable)
        {
            if (menuItem != null)
            {
                menuItem.IsEnabled = isEnable;
            }
            if (menuItem?.ChildMenuList != null && menuItem.ChildMenuList.Any())
            {
                foreach (var item in menuItem.ChildMenuList)
                {
                    SetIsEnableForAllMenuItem(item, isEnable);
                }
            }
        }

        /// <summary>
        /// Searches depth-first and stops at the first item whose PpfId equals ppfId. It enables
        /// that item and, on the way back up, each child on the path to it, then returns the match
        /// or null. Example: for root, then A, then B where B is the match, B and A are enabled but
        /// the root passed in is not.
        /// </summary>
        private VoyageReportingMenuItemViewModel EnableVoyageReportingMenuItemByPpfId(VoyageReportingMenuItemViewModel startPoint, string ppfId)
        {
            if (startPoint != null && startPoint.PpfId == ppfId)
            {
                startPoint.IsEnabled = true;
                return startPoint;
            }

            if (startPoint?.ChildMenuList != null && startPoint.ChildMenuList.Any())
            {
                foreach (var item in startPoint.ChildMenuList)
                {
                    var founded = EnableVoyageReportingMenuItemByPpfId(item, ppfId);
                    if (founded != null)
                    {
                        item.IsEnabled = true;
                        return founded;
                    }
                }
            }
            return null;
        }

        private VoyageReportingMenuItemViewModel SearchVoyageReportingMenuItemByPpfId(VoyageReportingMenuItemViewModel startPoint, string ppfId)
        {
            // The starting node itself is returned when its PpfId equals ppfId.
            if (startPoint != null && startPoint.PpfId == ppfId)
            {
                return startPoint;
            }

            if (startPoint?.ChildMenuList != null && startPoint.ChildMenuList.Any())
            {
                foreach (var item in startPoint.ChildMenuList)
                {
                    var founded = EnableVoyageReportingMenuItemByPpfId(item, ppfId);
                    if (founded != null)
                    {
                        return founded;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// View, and the other commands that share this check, need a selected event.
        /// </summary>
        private bool CanView()
        {
            return SelectedItem != null;
        }

        private void OnView()
        {
            // Also requires the selected event to name a view, since navigation goes to the view
            // it names.
            if (CanView() && !string.IsNullOrWhiteSpace(SelectedItem.ViewName))
            {
                IsMenuOpen = false;
                // The parameter copies the position, vessel and port context from the tab and the
                // event identity from the selection. It opens the form in view mode with no fuel
                // change-over. IsStartChangeOver is true only when _ppfId equals that code.
                var parameter = new VoyageListParameter
                {
                    PosId = Parameter != null ? Parameter.PosId : null,
                    VesselId = Parameter != null ? Parameter.VesselId : null,
                    PsfId = SelectedItem != null ? SelectedItem.EventId : null,
                    PpfId = SelectedItem != null ? SelectedItem.PpfId : null,
                    EventName = SelectedItem != null ? SelectedItem.EventName : null,
                    PortDetails = PortDetails != null ? PortDetails.Entity : null,
                    VesselDetail = Parameter != null ? Parameter.VesselDetail : null,
                    VoyageActivity = Parameter != null ? Parameter.VoyageActivity : null,
                    HeaderDates = Parameter != null ? Parameter.HeaderDates : null,
                    FaopValidationMessage = Parameter != null ? Parameter.FaopValidationMessage : null,
                    IsInboundOutboundEvent = SelectedItem.IsInboundOutbound,
                    PortEventConditionResponse = Parameter != null ? Parameter.PortEventConditionResponse : null,
                    ChangeOverType = FuelChangeOverType.NONE,
                    IsStartChangeOver = _ppfId == "081",
                    IsViewMode = true,
                    IsEventInIceCondition = _isEventInIceCondition,
                    EntryEventId = _entryEventId,
                    IsIceConditionExit = SelectedItem.PpfId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PortEventType.ExitIceCondition),
                    EventEntryDate = _eventEntryDate,
                    EventExitDate = _eventExitDate,
                    PreviousRobEventDate = GetPreviousRobEventDateForEditViewNoonReports(),
                    LastEventDate = GetLastRobEventDateForNoonReports(),
                    PreviousEventDate = GetPreviousEventDate(false),
                    EventViewName = SelectedItem != null ? SelectedItem.ViewName : null,
                    TemplateId = SelectedItem != null ? SelectedItem.TemplateId : null
                };
                // Fills in the entry-event details from the selected event's start date before
                // navigating, so the target view receives a complete parameter.
                SetEntryEventDetails(parameter, SelectedItem.FromDate);
                VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedItem.ViewName, parameter);
            }
        }

        private void AddEvent(VoyageReportingMenuItem selectedItem)
        {
            IsMenuOpen = false;
            // Clears any reason left over from an earlier add before validation runs.
            _missingReason = null;
            // Starts validation and adding of the chosen event. The method returns without waiting
            // for that task to finish.
            var temp = ValidateAndAddEvent(selectedItem);
        }

        #endregion
    }
}
