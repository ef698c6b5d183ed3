/*
 * Loads the lookups and vessel settings an advance port planning screen needs, hands them to a
 * child collection of port call details, and saves that collection back as a list of port call
 * location details. RefreshAsync runs six fetches at once under one cancellation token. Only when
 * no alert acknowledgement start date has been found does it fall back to a global attribute
 * lookup, and then it builds the child collection. Changes in the child re-evaluate the save
 * command, and the child asks this view model for a default trade type through an event handler.
 * After a successful save the view model broadcasts a refresh message, narrowed to the saved date
 * range when one can be worked out, and closes.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    public class AdvancePortPlanningViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Port call location types from the activity type lookup, kept only where Type is "Type";
        /// null until loaded or when the lookup yields nothing.
        /// </summary>
        private SpecialisedObservableCollection<PosActivityType> _portCallLocTypeList;
        /// <summary>
        /// Alert status options built from the PC_ALERT_STATUS lookup; null when that fetch is
        /// cancelled or returns nothing.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _statusList;
        /// <summary>
        /// Filled from the vessel-specific attribute or, failing that, the global lookup fallback,
        /// then passed to the child collection's constructor; null when neither gives a non-blank
        /// value.
        /// </summary>
        private DateTime? _alertAcknowledgementStartDate;
        private bool _isOffShoreVessel;
        #endregion
        #region Properties
        /// <summary>
        /// True only when the vessel header loaded and its VgtId matches the offshore generic type
        /// key; a cancelled fetch leaves it false.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get
            {
                return _isOffShoreVessel;
            }

            set
            {
                Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value);
            }
        }
        private PortCallDetailsCollectionViewModel _portActivities;
        /// <summary>
        /// Rebuilt on each refresh that has a usable vessel id; Save reads its items and their
        /// entities.
        /// </summary>
        public PortCallDetailsCollectionViewModel PortActivities
        {
            get
            {
                return _portActivities;
            }
            set
            {
                Set(() => PortActivities, ref _portActivities, value);
            }
        }

        private List<Lookup> _tradeList;
        /// <summary>
        /// Trade types for the vessel; the first entry's description serves as the child
        /// collection's default trade type.
        /// </summary>
        public List<Lookup> TradeList
        {
            get
            {
                return _tradeList;
            }
            set
            {
                Set(() => TradeList, ref _tradeList, value);
            }
        }

        private List<PosActivityType> _activityTypeList;
        /// <summary>
        /// Activity types whose Type is "Port"; left as it was when a fetch yields none.
        /// </summary>
        public List<PosActivityType> ActivityTypeList
        {
            get
            {
                return _activityTypeList;
            }
            set
            {
                Set(() => ActivityTypeList, ref _activityTypeList, value);
            }
        }

        private PosActivityType _portCallLocTypeSelectedItem;
        public PosActivityType PortCallLocTypeSelectedItem
        {
            get
            {
                return _portCallLocTypeSelectedItem;
            }
            set
            {
                if (Set(() => PortCallLocTypeSelectedItem, ref _portCallLocTypeSelectedItem, value))
                {
                }
            }
        }

        private List<VesselAgentType> _agentTypeList;
        public List<VesselAgentType> AgentTypeList
        {
            get
            {
                return _agentTypeList;
            }
            set
            {
                Set(() => AgentTypeList, ref _agentTypeList, value);
            }
        }

        private DateTime _minDate;
        public DateTime MinDate
        {
            get
            {
                return _minDate;
            }
            set
            {
                Set(() => MinDate, ref _minDate, value);
            }
        }
        #endregion

        /// <summary>
        /// Agent choices are a fixed pair set here, not fetched from the service.
        /// </summary>
        protected override void Initialise()
        {
            AgentTypeList = new List<VesselAgentType>() {
                VesselAgentType.Brocker, VesselAgentType.PortAgent
            };
        }

        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as VoyageListParameter;
            // A missing parameter, a parameter of another type or a blank vessel id leaves the
            // screen untouched, including the existing PortActivities.
            if (param != null && !string.IsNullOrWhiteSpace(param.VesselId))
            {
                ReleaseCurrentCancelationToken();
                // A fresh token is created and shared by all six fetches below.
                var token = CreateCurrentCancelationToken();
                // The six fetches run concurrently; each catches its own
                // OperationCanceledException and leaves its result empty or unchanged, so a
                // cancellation does not fault WhenAll.
                await Task.WhenAll(SetActivityTypeListAsync(token), SetTradeListAsync(param.VesselId, token),
                            GetVesselDetail(param.VesselId, token), GetPosAvtivityType(token),
                            GetPosAttributeLookupAsync(token), GetVesselSpecificAttributesAsync(param.VesselId, token));
                // The global setting is consulted only after the vessel-specific attribute fetch
                // has finished, which is why this waits until after WhenAll.
                if (!_alertAcknowledgementStartDate.HasValue || _alertAcknowledgementStartDate == null)
                {
                    await GetVesAttributeLookupDetails(token);
                }
                // The child is built last because its constructor takes the start date and its
                // initializer needs both lookup lists already loaded.
                PortActivities = new PortCallDetailsCollectionViewModel(NavigationContext, param.VesselId, _alertAcknowledgementStartDate)
                {
                    PortCallLocTypeList = _portCallLocTypeList,
                    StatusList = _statusList
                };
                // Child edits re-evaluate CanSave through OnPropertyChanged; the default trade
                // type is pulled from TradeList when the child asks for it.
                PortActivities.PropertyChanged += OnPropertyChanged;
                PortActivities.GetDefaultTradeType += OnGetDefaultTradeType;
            }
        }

        #region Court & agent Associated Methods
        /// <summary>
        /// Fetches the vessel header only to decide IsOffShoreVessel.
        /// </summary>
        private async Task GetVesselDetail(string _vesselId, CancellationToken token)
        {
            AddIsBusy();
            VesselPreview vesselDetail = null;
            try
            {
                // ConfigureAwait(true) resumes on the captured context, so the property set below
                // raises its change notification there.
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
                // Continue to raise the event for next refresh
            }
            finally
            {
                RemoveIsBusy();
            }

            IsOffShoreVessel = (vesselDetail != null) && (vesselDetail.VgtId == EvraTo.DataServices.Shared.Enumerations.Crew.VesselGenericType.Offshore.GetKeyValue());
        }
        #endregion

        /// <summary>
        /// Raises command's can execute changed.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is created lazily by SaveCommand and nulled in Cleanup, so it may not
            // exist when this runs.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Pos Activity Type
        /// <summary>
        /// Rebuilds the port call location type list from scratch; the old collection is emptied
        /// and dropped first, so a cancelled or empty fetch leaves the field null.
        /// </summary>
        private async Task GetPosAvtivityType(CancellationToken token)
        {
            if (_portCallLocTypeList != null)
            {
                _portCallLocTypeList.Clear();
                _portCallLocTypeList = null;
            }
            
            List<PosActivityType> activityTypeList = null;
            AddIsBusy();
            try
            {
                activityTypeList = await VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.ActivityType, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing, let the list return empty          
            }
            finally
            {
                RemoveIsBusy();
            }
            if (activityTypeList != null && activityTypeList.Any())
            {
                _portCallLocTypeList = new SpecialisedObservableCollection<PosActivityType>();
                // Only entries whose Type is "Type" are kept; SetActivityTypeListAsync reads the
                // same lookup code and keeps the "Port" entries instead.
                _portCallLocTypeList.AddRange(activityTypeList.Where(i => i.Type == "Type"));
            }  
        }

        #endregion
        #region Metadata
        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;
            // Only the alert status lookup code is requested.
            var lookupCodes = new List<string>() { PosAttributeLookupCode.PC_ALERT_STATUS.GetKeyValue() };
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing, let the list return empty          
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Each lookup detail becomes a LookupViewModel whose Identifier is the detail's
                // PlkId and whose Description is copied across.
                _statusList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext, result.Select(x => new LookupViewModel(new Lookup() { Description = x.Description, Identifier = x.PlkId }, NavigationContext)));
            }
            else
            {
                _statusList = null;
            }
        }
        #endregion

        /// <summary>
        /// Reads the vessel's advance port planning alert acknowledgement start date, the source
        /// RefreshAsync checks before the global lookup.
        /// </summary>
        private async Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            // AddIsBusy is matched by RemoveIsBusy in the finally block, so the busy state is
            // released on cancellation as well as on success.
            AddIsBusy();
            var permissionList = new List<VesselSpecificAttributeType>()
            {
                VesselSpecificAttributeType.AdvancePortPlanningAlertAcknowledgementStartDate
            };
            List<VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest { VesselId = vesselId, AttributeType = permissionList }, token).ConfigureAwait(true);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing, let the list return empty          
            }
            finally
            {
                RemoveIsBusy();
            }
            // If the attribute is absent, the field keeps whatever value it already had; if it is
            // present with a blank value, the field becomes null.
            if (attributeList != null && attributeList.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AdvancePortPlanningAlertAcknowledgementStartDate.GetKeyValue()))
            {
                VesselSpecificAttribute mapping = attributeList.First(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AdvancePortPlanningAlertAcknowledgementStartDate.GetKeyValue());
                // Convert.ToDateTime parses the stored text using the current culture.
                _alertAcknowledgementStartDate = (mapping == null || mapping.AttributeDetail == null || string.IsNullOrWhiteSpace(mapping.AttributeDetail.AttributeValue)) ? (DateTime?)null : Convert.ToDateTime(mapping.AttributeDetail.AttributeValue);
            }
        }

        /// <summary>
        /// Fallback source for the start date, used by RefreshAsync only when the vessel-specific
        /// attribute gave none; it requests a single global attribute by its fixed identifier.
        /// </summary>
        private async Task GetVesAttributeLookupDetails(CancellationToken token1)
        {
            AddIsBusy();

            try
            {
                List<VesAttributeLookupDetailResponse> vesGlobalAttributes = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest
                {
                    VlkIds = new List<string> { "MRAA00000105" }
                }, token1).ConfigureAwait(true);

                if (vesGlobalAttributes != null && vesGlobalAttributes.Any())
                {
                    VesAttributeLookupDetailResponse setting = vesGlobalAttributes.FirstOrDefault();
                    // Only the first returned entry is used, and its VlkName holds the date text;
                    // a blank name yields null.
                    _alertAcknowledgementStartDate = (setting == null || string.IsNullOrWhiteSpace(setting.VlkName)) ? (DateTime?)null : Convert.ToDateTime(setting.VlkName);
                }
            }
            catch (OperationCanceledException)
            {
                // Continue to raise the event for next refresh
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        #region Trade
        /// <summary>
        /// Handler for the child's GetDefaultTradeType event: returns the first trade's
        /// description, or null when the trade list is missing or empty, as it is while
        /// SetTradeListAsync is fetching.
        /// </summary>
        private string OnGetDefaultTradeType()
        {
            return (TradeList != null && TradeList.Any()) ? TradeList.First().Description : null;
        }
        #endregion
        #region Events & Methods
        /// <summary>
        /// Any property change on the child collection re-evaluates the save command's can-execute
        /// state.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion
        #region Save command
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; because Cleanup nulls the field, a later access would
                // create a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));                
            }
        }
        #endregion

        #region Methods
        private async Task SetActivityTypeListAsync(CancellationToken token)
        {
            List<PosActivityType> activityTypeList = null;
            AddIsBusy();
            try
            {
                activityTypeList = await VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.ActivityType, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing, let the list return empty 
            }
            finally
            {
                RemoveIsBusy();
            }
            // When no "Port" entries exist or the fetch is cancelled, the previous
            // ActivityTypeList is kept.
            if (activityTypeList != null && activityTypeList.Any(obj => obj.Type == "Port"))
            {
                ActivityTypeList = activityTypeList.Where(obj => obj.Type == "Port").ToList();
            }
        }

        private async Task SetTradeListAsync(string vesId, CancellationToken token)
        {
            // Cleared before the fetch, so a cancelled fetch leaves the list null rather than
            // holding the previous vessel's trades.
            TradeList = null;
            AddIsBusy();
            try
            {
                TradeList = await VMService.DataService.VesselServiceCoreAPI.GetPosTradeTypeForVoyage(vesId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing, let the list return empty   
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSave()
        {
            // Saving is allowed only while the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (PortActivities != null && PortActivities.Any())
            {
                // Each detail updates its agent list before the entities are collected, so the
                // saved entities carry the adjusted agents.
                PortActivities.ToList().ForEach(obj=> obj.UpdateAgentListForAdvPortPlanning());
                SaveAsync(PortActivities.Select(obj => obj.Entity).ToList());
            }
        }

        private async Task SaveAsync(List<PortCallLocationDetail> listOfPortActivities)
        {
            UpdateResponse<List<PortCallLocationDetail>> response = null;
            AddIsBusy();
            // Uses the same current-token slot as RefreshAsync, so starting a save replaces the
            // token the refresh created.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SavePortCallLocationDetailList(listOfPortActivities,true, token);
            }
            catch (OperationCanceledException)
            {
                // Continue to raise the event for next refresh
            }
            finally
            {
                RemoveIsBusy();
            }

            // Success needs both the success flag and at least one affected record; a cancelled
            // call leaves response null and falls to the error branch.
            if (response != null && response.OperationSuccess && response.RecordsAffected > 0)// As out param dont have anything returned
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Port call activities added successfully.");
                VMService.DialogService.Alert("You can view all recorded advance port activities on summary screen.");

                // A non-empty list lets the refresh message carry the saved date range.
                if (listOfPortActivities.Any())
                {
                    SendMessengerWithMaxMinDate(listOfPortActivities);
                }
                else
                {
                    Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
                }

                // The panel closes only after success; on error it stays open with the user's
                // edits.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured whiled adding Port call activities.");
            }            
        }
        /// <summary>
        /// Picks a date window spanning every saved detail and asks listeners to refresh voyage
        /// activities within it.
        /// </summary>
        private void SendMessengerWithMaxMinDate(List<PortCallLocationDetail> portCallLocationDetails)
        {
            var maxClnd = portCallLocationDetails.Select(entity => entity.GetMaxDate()).Where(date => date.HasValue).Select(date => date.Value).ToList();
            var minClnd = portCallLocationDetails.Select(entity => entity.GetMinDate()).Where(date => date.HasValue).Select(date => date.Value).ToList();

            // Example: maximum dates of days 5 and 9 with minimum dates of days 1 and 4 give a
            // window from day 1 to day 9; with only maximum dates of days 5 and 9, the start falls
            // back to day 5.
            var maxDateFilter = maxClnd.Any() ? maxClnd.Max() : (minClnd.Any() ? minClnd.Max() : (DateTime?)null);
            var minDateFilter = minClnd.Any() ? minClnd.Min() : (maxClnd.Any() ? maxClnd.Min() : (DateTime?)null);

            // Because each bound falls back to the other list, both are null only when no detail
            // has any date, and then the plain refresh message is sent.
            if (maxDateFilter.HasValue && minDateFilter.HasValue)
            {
                Messenger.Default.Send<VoyageListFilter>(new VoyageListFilter { StartDateTime = minDateFilter.Value, EndDateTime = maxDateFilter.Value }, "RefreshVoyageActivitiesWithDateFilterChanged");
            }
            else
            {
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Nulling the command means RaiseCommandChanges skips it from here on.
            _saveCommand = null;

            if (PortActivities != null)
            {
                // Handlers are detached before the child's own cleanup, so the child no longer
                // holds references back into this view model.
                PortActivities.PropertyChanged -= OnPropertyChanged;
                PortActivities.GetDefaultTradeType -= OnGetDefaultTradeType;
                PortActivities.Cleanup();
                PortActivities = null;
            }

            if (TradeList != null)
            {
                TradeList.Clear();
                TradeList = null;
            }

            if (ActivityTypeList != null)
            {
                ActivityTypeList.Clear();
                ActivityTypeList = null;
            }

            if (AgentTypeList != null)
            {
                AgentTypeList.Clear();
                AgentTypeList = null;
            }

            if (_statusList != null)
            {
                // The specialised collections get their own Cleanup rather than Clear.
                _statusList.Cleanup();
                _statusList = null;
            }

            if (_portCallLocTypeList != null)
            {
                _portCallLocTypeList.Cleanup();
                _portCallLocTypeList = null;
            }

            base.Cleanup();
        }

    }
}
