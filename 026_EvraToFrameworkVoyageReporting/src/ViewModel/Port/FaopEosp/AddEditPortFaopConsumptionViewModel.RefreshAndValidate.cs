/*
 * Loads and checks the add, edit or view screen for a port event's fuel consumption. RefreshAsync
 * reads a VoyageListParameter, swaps in a new cancellation token and fetches header data, lookups
 * and, for FAOP events, bunker, EOSP, ROB-difference and consumption data in parallel. It then
 * runs edit or add initialisation depending on which ids the parameter holds. The fetches fill
 * shared fields such as _eospDetails, ListOfFuel and RobDiffReasons, so they must finish before
 * SetEospDetails, SetChildObject and the button flags read them. Validate joins the event-details
 * and fuel-grid checks with checks that consumption and running hours agree, and shows a warning
 * for each failed check.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Does nothing when the parameter is not a VoyageListParameter, so the screen keeps its
        /// previous state.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Stays true for the whole load and is cleared only after fuel consumptions are filled
            // and ROB changes are raised.
            _isInitialised = true;
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                CanEditView = _parameter.CanEditView;
                IsPortNoon = String.Equals(_parameter.PpfId, PortEventType.PortNoon.GetKeyValue());
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
                _portRobDetailSummary = _parameter.ROBSummary;
                IsVisibleVesselInICeCondtion = _parameter.IsEventInIceCondition;
                IsDataCorrectionView = _parameter.ISDataCorrectionView;
                _lastRobEvent = _parameter.IsLastEvent;
                _serviceSpeed = _parameter.ServiceSpeedDecimal;
                _isDigitalVerificationEnable = _parameter.IsDigitalVerificationSelected;
                PreviousRobEventDate = _parameter.PreviousRobEventDate;
                RefreshPendingReview = _parameter.RefreshPendingReview;
                _berthNonMandatoryReason = _parameter.Reason;
                if (IsVisibleVesselInICeCondtion)
                {
                    // If no item has the description "Yes", FirstOrDefault gives null and the
                    // selection is cleared.
                    VesselInIceConditionList.SelectedItem = VesselInIceConditionList.Where(x => x.Description == "Yes").FirstOrDefault();
                }
                // The earlier token is released before a new one is created, so every fetch below
                // shares the token for this load.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // The vessel header and required events are awaited one after the other, before
                // the FAOP batch starts.
                await GetVesselHeaderDetail(_parameter.VesselId);
                await GetRequiredEvents(token);
                if (_parameter.PpfId == PortEventType.FAOP.GetKeyValue())
                {
                    // These fetches run only for FAOP events and run at the same time. The helpers
                    // shown here swallow OperationCanceledException, so a cancelled fetch leaves
                    // its field unset instead of throwing.
                    await Task.WhenAll(CheckLatestPortCallEventAsync(token), CheckBunkerEventsExists(token), GetBunkerEventsDetailByPosIdAsync(token), GetEospDetailsForPos(token), GetROBDiffLookup(token), GetPortCallFuelCosumptionDetails(token), GetVesselConfigurationAsync(_parameter.VesselId, token));
                }
                if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ChtId))
                {
                    ChartererDetail chartererDetails = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(_parameter.VoyageActivity.ChtId, token);
                    // Falls back to _globalDefaultVesselSpeed when no charterer detail comes back
                    // or its loaded speed is zero or negative. For example, 12.5 is kept, while 0
                    // gives the default.
                    _charterSpeed = chartererDetails != null && chartererDetails.CharterSpeedLoaded > 0 ? chartererDetails.CharterSpeedLoaded : _globalDefaultVesselSpeed;
                }
                if (VesselDraft != null)
                {
                    VesselDraft.CanEditView = CanEditView;
                }
                if (RunningHours != null)
                {
                    RunningHours.CanEditView = CanEditView;
                }
                // Uses the header's validation date when there is one. Otherwise it uses today's
                // date with Unspecified kind, so that no time-zone conversion applies.
                DateTime currentDate = _headerDates != null && _headerDates.EventDateForValidation.HasValue ? _headerDates.EventDateForValidation.Value : DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                // For EventName "FAOP": not editable gives "View FAOP", editable with a PsfId
                // gives "Edit FAOP", and editable without one gives "Add FAOP".
                Title = String.Format("{0} {1}", (!CanEditView ? "View" : (!string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add")), _parameter.EventName);
                if (_isDataCorrectionView)
                {
                    Title = _parameter.EventName + " Data Correction";
                }
                Description = Title;
                await Task.WhenAll(GetSecurityLevel(token), InitRobLooupsAsync(token), GetVesselTypes(token));
                // Edit mode needs PsfId, VesselId and PosId, and add mode needs VesselId and
                // PosId. If VesselId or PosId is blank, neither runs and PortEventDetails stays as
                // it was.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForAddModeAsync(currentDate, token);
                }
                // Runs after the mode-specific initialisation because it reads the
                // PortEventDetails that those methods set up.
                var runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);
                UpdateRobLookupsInSubViews();
                if (_eospDetails != null)
                {
                    // _eospDetails is fetched only on the FAOP path, so for other events the EOSP
                    // breakdowns are skipped.
                    SetEospDetails(PortEventDetails, _eospDetails);
                }
                SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);
                SetROBMismatchNote();
                if (_portEventDetails != null && !string.IsNullOrWhiteSpace(_portEventDetails.ReasonForRobMismatch))
                {
                    // Any stored mismatch reason selects the "Other" option. The backing field is
                    // set directly and the change raised by hand, which bypasses the
                    // SelectedRobDiff setter.
                    _selectedRobDiff = RobDiffReasons.FirstOrDefault(x => x.Identifier == ReasonForROBDifferenceEnum.Other.GetKeyValue());
                    RaisePropertyChanged(() => SelectedRobDiff);
                    RobReasonVisible = SelectedRobDiff != null && SelectedRobDiff.Identifier == ReasonForROBDifferenceEnum.Other.GetKeyValue();
                }
                BindSharedProperty();
                AttachPropertyChange();
                // True for a new record (no PsfId) or for an existing record viewed read-only that
                // is still flagged incomplete.
                CanShowSaveAsDraftButton = _parameter == null || string.IsNullOrWhiteSpace(_parameter.PsfId) || (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && CanEditView == false && PortEventDetails != null && PortEventDetails.PsfIsInCompleteEvent == true);
                // Fuel is editable when the incomplete flag is null or true, or when this is the
                // last ROB event. It is never editable without PortEventDetails.
                CanEditFuelConsumption = PortEventDetails != null && ((PortEventDetails.PsfIsInCompleteEvent == null || PortEventDetails.PsfIsInCompleteEvent == true) || _lastRobEvent);
                // The primary button reads "Complete" whenever the draft button is shown, and
                // "Save" otherwise.
                SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";
                if (PortEventDetails != null && !PortEventDetails.IsNew && object.Equals(PortEventDetails.PpfId, PortEventType.PortNoon.GetKeyValue()))
                {
                    IsPortNoonIncompleted = PortEventDetails.PsfIsInCompleteEvent == true;
                }
                _ecdisWaypoints = null;
                // In NRS mode with OnOpenValidate set, SaveEosp runs as soon as the screen opens.
                if (_parameter.IsNrsMode && _parameter.OnOpenValidate)
                {
                    SaveEosp();
                }
                InitialiseFuelConsumptions(); 
                if (_portEventDetails != null && _portEventDetails.Entity != null)
                {
                    // The last ROB date is synced both ways: the entity takes the parameter's date
                    // when it has none, and the view model takes the entity's date when the
                    // parameter had none.
                    if (!PortEventDetails.LastRobEventDate.HasValue)
                    {
                        PortEventDetails.LastRobEventDate = PreviousRobEventDate;
                    }
                    if (PortEventDetails.LastRobEventDate.HasValue && !PreviousRobEventDate.HasValue)
                    {
                        PreviousRobEventDate = PortEventDetails.LastRobEventDate;
                    }
                    SetCellData(_portEventDetails.Entity.FuelConsumption);
                }
                if (_isDataCorrectionView)
                {
                    // Data correction always allows fuel edits and overrides the flag computed
                    // above.
                    CanEditFuelConsumption = true;  
                }
                if (FuelConsumptions != null)
                {
                    FuelConsumptions.RaiseRobChangeCommand();
                }
                _isInitialised = false;

                SetReeferCountAndCrewPassengerVisibility();
                // Reefer capacity is fetched, and its validations added, only when the reefer
                // count is shown.
                if (ShowReeferCount && _portEventDetails != null)
                {
                    await GetContainerReeferCapacity();
                    _portEventDetails.AddValidationsForReeferCount();
                }
            }
        }
        public override bool Validate()
        {
            bool isValid = true;
            if (_portEventDetails != null)
            {
                // Rules are reset and added again on each call before they are evaluated.
                _portEventDetails.ResetValidation();
                _portEventDetails.AddPortBerthUnberthValidations();
                _portEventDetails.AddAdditionalAttributeValidation();
                // The &= keeps false once any check fails, but every later check still runs, so
                // all relevant warnings are shown.
                isValid &= _portEventDetails.Validate();
            }
            if (FuelConsumptions != null)
            {
                isValid &= FuelConsumptions.Validate();
            }
            // When a BLUEADBLUE row exists, at least one of its cells must hold a value above
            // zero. Cells that cannot be parsed count as zero.
            if (_fuelConsumptions != null && _fuelConsumptions.Any(c => c.ConsumptionTypeId == ConsumptionCategoryAttribute.BLUEADBLUE.GetKeyValue()))
            {
                SpecialisedObservableCollection<FuelRobAdditionalColumn> columns = _fuelConsumptions.FirstOrDefault(c => c.ConsumptionTypeId == ConsumptionCategoryAttribute.BLUEADBLUE.GetKeyValue()).Columns;
                // A null Columns collection also fails this check.
                if (columns == null || !columns.Any(x => { decimal value; return x.CellValue != null && decimal.TryParse(x.CellValue.ToString(), out value) && value > 0; }))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one fuel consumption is mandatory.");
                }
            }
            // The consumption and running-hours cross-check needs both the fuel grid and a
            // running-hours list.
            if (FuelConsumptions != null && FuelConsumptions.Any() && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                FuelConsumptions.ForEach(x =>
                {
                    // Unparseable or null cells are skipped. For example, cells "1.5", "abc" and
                    // null give a total of 1.5.
                    decimal totalConsumption = 0;
                    x.Columns.ForEach(column =>
                    {
                        decimal value;
                        if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out value))
                        {
                            totalConsumption += decimal.Parse(column.CellValue.ToString());
                        }
                    });
                    if (totalConsumption > 0)
                    {
                        // Parts are matched by substring on PartName. All() is true on an empty
                        // set, so HFO consumption with no "ME" rows at all also triggers this
                        // warning.
                        if (!String.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == ConsumptionCategoryAttribute.HFO.GetKeyValue() && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                            isValid = false;
                        }
                        // Same pattern as HFO/ME, applied to MDO with "DG" parts and LSMGO with
                        // "Boiler" parts.
                        if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.MDO.GetKeyValue() && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.LSMGO.GetKeyValue() && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                            isValid = false;
                        }
                    }
                    else
                    {
                        // With zero total consumption, the check flips: it warns if any matching
                        // part reports Daily hours above zero.
                        if (!String.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == ConsumptionCategoryAttribute.HFO.GetKeyValue() && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.MDO.GetKeyValue() && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                            isValid = false;
                        }
                        if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.LSMGO.GetKeyValue() && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                            isValid = false;
                        }
                    }
                });
            }
            
            // The non-short-circuit & makes base.Validate run even when isValid is already false.
            return base.Validate() & isValid;
        }
        public override void RaiseCommandChanges()
        {
            // Each command is refreshed only if it exists, so this is safe to call before the
            // commands are built.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_saveAsDraftCommand != null)
            {
                _saveAsDraftCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override bool CanClose()
        {
            // Closing is blocked only while PortEventDetails reports busy. With no details, the
            // screen can always close.
            return PortEventDetails == null || !PortEventDetails.IsBusy;
        }
        private async Task GetROBDiffLookup(CancellationToken token)
        {
            // Cleared first, so a cancelled or failed fetch leaves null instead of a stale list.
            RobDiffReasons = null;
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released even
            // when the call throws.
            AddIsBusy();
            try
            {
                RobDiffReasons = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.ReasonsForRobDiff }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetRequiredEvents(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Requests a single lookup id and stores the result in vesAttribute. On
                // cancellation the previous value is kept.
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest
                {
                    VlkIds = new List<string>()
                    {
                        "GLAS00000588"
                    }
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void SetEospDetails(PortEventDetailsViewModel portEventDetails, EvraTo.Contracts.Custom.VoyageReporting.PortEventDetails eospDetails)
        {
            // Nothing is applied unless the details, the entity, the EOSP data and all three
            // sub-views are present.
            if (portEventDetails != null && portEventDetails.Entity != null && eospDetails != null  && LubeOil != null && FreshWater != null && WasteRob != null)
            {
                // LubeOil receives the bunkered fuel list before its EOSP details are set.
                LubeOil.ListOfFuel = ListOfFuel;
                // The entity's own breakdown is preferred. When it is null, the breakdown from the
                // ROB summary in the parameter is used.
                FreshWater.SetEospDetails(eospDetails.FreshWaterRobBreakDown, portEventDetails.Entity.FreshWaterRobBreakDown != null ? portEventDetails.Entity.FreshWaterRobBreakDown : _portRobDetailSummary.FreshWaterRob);
                LubeOil.SetEospDetails(eospDetails.LubOilBreakDown, portEventDetails.Entity.LubOilBreakDown != null ? portEventDetails.Entity.LubOilBreakDown : _portRobDetailSummary.LubOilRob);
                WasteRob.SetEospDetails(eospDetails.WasteRobBreakDown, portEventDetails.Entity.WasteRobBreakDown != null ? portEventDetails.Entity.WasteRobBreakDown : _portRobDetailSummary.WasteRob);
            }
        }

        private async Task GetEospDetailsForPos(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Keyed by the parameter's PosId and VesselId. The result is read later by
                // SetEospDetails in RefreshAsync.
                _eospDetails = await VMService.DataService.VesselServiceCoreAPI.GetEOSPDetailsForFAOP(new GetEOSPDetailsForFAOPRequest { PosId=_parameter.PosId,VesId=_parameter.VesselId}, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task CheckBunkerEventsExists(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ListOfFuel = await VMService.DataService.VesselServiceCoreAPI.CheckBunkerEventsExistsForPos(_parameter.PosId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Evaluated after finally. If the fetch was cancelled, ListOfFuel keeps its earlier
            // value and the flag reflects that value. Other exceptions propagate, and this line is
            // skipped.
            BunkerEventExists  = ListOfFuel != null && ListOfFuel.Any();
        }
    }
}
