/*
 * Loads and prepares the add, edit or view screen for a port position event from a
 * VoyageListParameter. RefreshAsync copies the parameter's flags, builds the port and header child
 * view models, then awaits data loads in stages that share one cancellation token: vessel header
 * and attributes, the required-events lookup, delay data, security and ROB lookups, then edit-mode
 * or add-mode init. It then fills the ROB sub-views, estimated dates, title and button state.
 * EditROB runs near the end to settle edit rights across the ROB groups.
 */
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        #region Common Methods

        //****************************/ LOAD EOSP DATA.
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialised = true;
            // An `as` cast yields null for any other parameter type, and then the whole body below
            // is skipped.
            _parameter = parameter as Common.ModuleNavigation.VoyageReporting.VoyageListParameter;
            if (_parameter != null)
            {
                CanEditView = _parameter.CanEditView;
                _lastRobEvent = _parameter.IsLastEvent;
                _isDataCorrectionView = _parameter.ISDataCorrectionView;
                // IsPortNoon later decides whether the Save button turns into a Complete button.
                IsPortNoon = string.Equals(_parameter.PpfId, EnumsHelper.GetKeyValue(PortEventType.PortNoonPosEvent));


                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);


                _portRobDetailSummary = _parameter.ROBSummary;
                PreviousRobEventDate = _parameter.PreviousRobEventDate;



                // The ice-condition field is shown only when the event is flagged as in ice and
                // the event type is EOSP.
                IsVisibleVesselInICeCondtion = _parameter.IsEventInIceCondition
                                               && (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.EOSPPosEvent));
                RefreshPendingReview = _parameter.RefreshPendingReview;
                CanAddDeleteFuel = _parameter.CanAddDeleteFuel;

                if (IsVisibleVesselInICeCondtion)
                {
                    // This preselects the entry described as "Yes"; if no entry has that
                    // description, SelectedItem becomes null.
                    VesselInIceConditionList.SelectedItem = VesselInIceConditionList.Where(x => x.Description == "Yes").FirstOrDefault();
                }

                // CanEditRobs starts out equal to CanEditView; the EOSP branch and EditROB
                // overwrite it later.
                CanEditRobs = CanEditView;

                ReleaseCurrentCancelationToken();
                // Every awaited load below receives this single token, so cancelling it affects
                // the whole refresh.
                var token = CreateCurrentCancelationToken();

                // The header and vessel-specific attribute loads run at the same time, and only
                // the attribute load gets the token.
                await Task.WhenAll(
                    GetVesselHeaderDetail(_parameter.VesselId),
                    GetVesselSpecificAttributesAsync(_parameter.VesselId, token));

                // This fills vesAttribute, which the delay-details branch below parses.
                await GetRequiredEvents(token);

                if (!_isVisibleDelayDetails)
                {
                    await GetVesAttributeLookupAsnc(token);
                }

                // The branch tests the field _isVisibleDelayDetails, and inside it the
                // IsVisibleDelayDetails property is recomputed; delay reasons and audit logs are
                // fetched whenever the field is true, even if the property ends up false.
                if (_isVisibleDelayDetails)
                {
                    // Delay details apply only to SOSP and ROSP events; every other event type
                    // hides them.
                    if (!string.IsNullOrWhiteSpace(_parameter.PpfId) && (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.SOSPPosEvent) || _parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.ROSPPosEvent)))
                    {
                        IsVisibleDelayDetails = true;
                    }
                    else
                    {
                        IsVisibleDelayDetails = false;
                    }
                    if (IsVisibleDelayDetails && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PpfId) && vesAttribute != null && vesAttribute.Any())
                    {
                        // Only the first attribute's VlkSetting is used; it is read as XML under a
                        // "Response" element into a list of VesselAttributeSpecific rules.
                        var rules = VesAttributeExtensionMethod.GetObjectFromXML<VesselAttributeSpecific>(vesAttribute.FirstOrDefault().VlkSetting, "Response");
                        List<string> requiredEventsList = new List<string>();

                        if (rules != null && rules.Any())
                        {
                            // Only the first rule whose EventType is ARNT supplies the required
                            // events.
                            var data = rules.Where(y => !string.IsNullOrWhiteSpace(y.EventType) && y.EventType == EnumsHelper.GetKeyValue(PortEventType.ARNTPosEvent))?.FirstOrDefault();
                            if (data != null)
                            {
                                // RequiredEventType is a comma-separated list, and each item is
                                // trimmed; for example "A, B" becomes ["A", "B"].
                                var requiredEvents = !string.IsNullOrWhiteSpace(data.RequiredEventType) ? data.RequiredEventType.Split(',').Select(item1 => item1.Trim()).ToList() : null;
                                if (requiredEvents != null && requiredEvents.Any())
                                {
                                    requiredEventsList.AddRange(requiredEvents);
                                }
                            }
                        }
                        // Delay details are hidden when no required events were found or when any
                        // of them is an arrival or departure anchor event. For example, [ROSP,
                        // ArrivalAnchor] hides them, while [ROSP] alone shows them. A list that
                        // has neither anchor events nor SOSP/ROSP leaves the value set above
                        // unchanged.
                        if ((requiredEventsList != null && requiredEventsList.Any(x => x == EnumsHelper.GetKeyValue(PortEventType.ArrivalAnchorPosEvent) || x == EnumsHelper.GetKeyValue(PortEventType.DepartureAnchorPosEvent))) || requiredEventsList == null || !requiredEventsList.Any())
                        {
                            IsVisibleDelayDetails = false;
                        }
                        else if (requiredEventsList != null && !requiredEventsList.Any(x => x == EnumsHelper.GetKeyValue(PortEventType.ArrivalAnchorPosEvent) || x == EnumsHelper.GetKeyValue(PortEventType.DepartureAnchorPosEvent)) && requiredEventsList.Any(x => x == EnumsHelper.GetKeyValue(PortEventType.ROSPPosEvent) || x == EnumsHelper.GetKeyValue(PortEventType.SOSPPosEvent)))
                        {
                            IsVisibleDelayDetails = true;
                        }
                    }
                    await Task.WhenAll(GetDelayReasons(token), GetVoyageAuditLogs(token));
                }

                // For EOSP events, ROBs start out locked, EditROBVisible follows the view's edit
                // right, and the previous EOSP details are loaded for the copy step further down.
                if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.EOSPPosEvent))
                {
                    EditROBVisible = CanEditView;
                    CanEditRobs = false;
                    await GetPrevEospDetailsAsync(token);
                }

                if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ChtId))
                {

                    var chartererDetails = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(_parameter.VoyageActivity.ChtId, token);
                    // The charter speed falls back to _globalDefaultVesselSpeed when the charterer
                    // detail is null or its loaded speed is zero or negative.
                    _charterSpeed = chartererDetails?.CharterSpeedLoaded > 0 ? chartererDetails.CharterSpeedLoaded : _globalDefaultVesselSpeed;
                }

                if (VesselDraft != null)
                    VesselDraft.CanEditView = CanEditRobs;
                if (RunningHours != null)
                    RunningHours.CanEditView = CanEditRobs;


                // The validation date comes from the header dates when they exist; otherwise it is
                // today's date with an Unspecified kind.
                var currentDate = _headerDates?.EventDateForValidation ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);


                // This produces titles such as "View X" when the screen is read-only, "Edit X"
                // when PsfId is set, and "Add X" otherwise; data-correction mode replaces the
                // title completely.
                Title = string.Format("{0} {1}", !CanEditView ? "View" : !string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add", _parameter.EventName);
                if (_isDataCorrectionView)
                {
                    Title = _parameter.EventName + " Data Correction";
                }
                Description = Title;

                await Task.WhenAll(
                    GetSecurityLevel(token),
                    InitRobLooupsAsync(token));

                // Edit mode needs PsfId, VesselId and PosId. Add mode needs only VesselId and
                // PosId. If none of these cases match, PortEventDetails is not initialised here.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForEditModeAsync(currentDate, token);
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await InitForAddModeAsync(currentDate, token);
                }

                // Running hours are built from the PortEventDetails and ROB summary that the init
                // step above has just produced.
                var runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);


                // The lookups are pushed into the sub-views before SetChildObject fills them with
                // event data.
                UpdateRobLookupsInSubViews();

                SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);

                // Previous EOSP values are copied only for a new record (no PsfId) and only when
                // EditROBVisible is set, which happens only for EOSP events.
                if (EditROBVisible && _parameter != null && string.IsNullOrWhiteSpace(_parameter.PsfId))
                {
                    SetPrevEospDetails();
                }
                // For a new SOSP or ROSP record, the estimated date defaults to the port's berthed
                // or unberthed time. For an existing record, it is taken from the audit logs
                // further down.
                if (_isVisibleDelayDetails && _parameter != null && string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.PpfId) && _parameter.PortDetails != null)
                {
                    if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.SOSPPosEvent))
                    {
                        PortEventDetails.EstimateDate = _parameter.PortDetails.Berthed;
                    }
                    else if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.ROSPPosEvent))
                    {
                        PortEventDetails.EstimateDate = _parameter.PortDetails.UnBerthed;
                    }
                }
                else if (_isVisibleDelayDetails && _logs != null && _logs.Any() && !string.IsNullOrWhiteSpace(_parameter.PsfId))
                {
                    if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.SOSPPosEvent))
                    {
                        // LastOrDefault takes the last matching log in list order, and
                        // Convert.ToDateTime parses NewValue using the current culture.
                        var lastSosp = _logs.Where(x => x.Description.Contains("Berthed date updated"))?.LastOrDefault();
                        if (lastSosp != null && !string.IsNullOrWhiteSpace(lastSosp.NewValue))
                        {
                            PortEventDetails.EstimateDate = Convert.ToDateTime(lastSosp.NewValue);
                        }
                    }
                    else if (_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.ROSPPosEvent))
                    {
                        var lastSosp = _logs.Where(x => x.Description.Contains("Unberthed date updated"))?.LastOrDefault();
                        if (lastSosp != null && !string.IsNullOrWhiteSpace(lastSosp.NewValue))
                        {
                            PortEventDetails.EstimateDate = Convert.ToDateTime(lastSosp.NewValue);
                        }
                    }
                }


                BindSharedProperty();

                SetDelayDescription();

                // Property-change handlers are attached only after all the values above have been
                // assigned.
                AttachPropertyChange();

                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PpfId) && _parameter.PpfId != EnumsHelper.GetKeyValue(PortEventType.EOSPPosEvent))
                {
                    // For events other than EOSP, fuel consumption can be edited only outside view
                    // mode and only for the last ROB event. For EOSP, the flag keeps whatever
                    // value it already had.
                    CanEditFuelConsumption = !_parameter.IsViewMode && _lastRobEvent;
                }

                if (!CanEditFuelConsumption && _robGradeFuels != null)
                {
                    // When fuel consumption cannot be edited, tank editing is switched off on
                    // every ROB grade fuel.
                    _robGradeFuels.ForEach(x => { x.CanEditTank = false; });
                }

                if (RunningHours != null)
                    RunningHours.CanEditView = CanEditFuelConsumption;

                // The Complete button appears only for an editable port noon event whose stored
                // record is still marked incomplete.
                CanShowSaveAsDraftButton = CanEditView && IsPortNoon && PortEventDetails.PsfIsInCompleteEvent == true;
                SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";

                if (PortEventDetails != null && !PortEventDetails.IsNew && object.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.PortNoonPosEvent)))
                {
                    IsPortNoonIncompleted = PortEventDetails.PsfIsInCompleteEvent == true;
                }

                // EditROB runs after the steps above and overrides the earlier CanEditRobs and
                // RunningHours settings.
                EditROB();
                _ecdisWaypoints = null;
                // In NRS mode with validate-on-open, the save path runs straight away while
                // _isInitialised is still true.
                if (_parameter.IsNrsMode && _parameter.OnOpenValidate)
                {
                    SaveEosp();
                }
                _isInitialised = false;
                // This notification is raised after the flag has been reset to false.
                RaisePropertyChanged(() => IsNavigateToCIICorrectionTab);

            }
        }

        /// <summary>
        /// Fetches the attribute lookup for one fixed id into vesAttribute. On cancellation,
        /// vesAttribute keeps its previous value. The finally block keeps the busy counter balanced
        /// whether the call succeeds, is cancelled or fails.
        /// </summary>
        private async Task GetRequiredEvents(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest() { VlkIds = new List<string> { "GLAS00000588" } }, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reconciles edit rights after loading. The ROB groups follow CanEditFuelConsumption, the
        /// draft follows CanEditView, and in the lube oil, fresh water and waste lists the
        /// ConsumedDuringEvent rows become writable. Every row in those lists then has its dirty
        /// flag cleared.
        /// </summary>
        private void EditROB()
        {
            CanEditRobs = CanEditFuelConsumption;
            if (VesselDraft != null)
                VesselDraft.CanEditView = CanEditView;
            if (RunningHours != null)
                RunningHours.CanEditView = CanEditRobs;

            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                // Grade-level and tank-level editability are both set from the same CanEditRobs
                // value.
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
            }


            if (LubeOil != null && LubeOil.FuelRobList != null)
            {
                // ToList copies FuelRobList so that the List ForEach method can be used on it.
                LubeOil.FuelRobList.ToList().ForEach(x =>
                {
                    if (x.RobDetails != null)
                    {
                        x.RobDetails.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(LubOilROBBreakDown.ConsumedDuringEvent))
                                                   .ToList().ForEach(y => y.IsReadOnly = false);

                        // Dirty flags are cleared after the read-only changes, so every row in
                        // these lists ends this step marked as not dirty.
                        x.RobDetails.ForEach(y => y.ClearIsDirty());
                    }
                });
            }


            if (FreshWater != null && FreshWater.FuelRobList != null)
            {
                FreshWater.FuelRobList.ToList().ForEach(x =>
                {
                    if (x.RobDetails != null)
                    {
                        x.RobDetails.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.ConsumedDuringEvent))
                                                   .ToList().ForEach(y => y.IsReadOnly = false);

                        x.RobDetails.ForEach(y => y.ClearIsDirty());
                    }
                });
            }


            if (WasteRob != null && WasteRob.FuelRobList != null)
            {
                WasteRob.FuelRobList.ToList().ForEach(x =>
                {
                    if (x.RobDetails != null)
                    {
                        x.RobDetails.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ConsumedDuringEvent))
                                                   .ToList().ForEach(y => y.IsReadOnly = false);

                        x.RobDetails.ForEach(y => y.ClearIsDirty());
                    }
                });
            }
        }
        #endregion Common Methods
    }
}
