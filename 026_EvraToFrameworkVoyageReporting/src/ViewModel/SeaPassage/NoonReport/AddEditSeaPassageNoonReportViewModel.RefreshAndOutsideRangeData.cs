/*
 * Builds the add, edit or view screen for a sea passage noon report or daily event report, and
 * works out which verification values fall outside their expected range. RefreshAsync reads a
 * VoyageListParameter, settles the template, creates the child section view models, and loads data
 * concurrently under one shared cancellation token. It then uses an existing report, a new report
 * built from previous details, or details passed in for NRS mode. The verification path fills the
 * running-hour and consumption totals, then requests attribute ranges. It keeps the flagged
 * attributes, writes their actual values, and pushes them to the Navigation and FuelROB sections
 * for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Sets up the whole screen from the navigation parameter; the order matters because later
        /// steps read flags, child view models and loaded details set by earlier ones.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Marks that a refresh is in progress; it is set back to false as the last step of
            // this method.
            _isInitialised = true;

            _parameter = parameter as VoyageListParameter;

            // Setup runs only when a VoyageListParameter with a vessel id and a position id is
            // supplied; otherwise only the bookmark and adjustment steps after this block run,
            // using whatever state is already set.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                _vesselId = _parameter.VesselId;
                VoyageActivity = _parameter.VoyageActivity;
                CanEditView = _parameter.CanEditView;
                IsViewMode = _parameter.IsViewMode;
                IsLastEvent = _parameter.IsLastEvent;
                // Null-safe: a missing PortEventConditionResponse counts as not started.
                IsFutureActivityAlreadyStarted = _parameter.PortEventConditionResponse?.FutureActivityAlreadyStarted == true;
                CanEditEventAfterVerification = _parameter.CanEditEventAfterVerification;
                _isEventInIceCondition = _parameter.IsEventInIceCondition;
                _entryEventId = _parameter.EntryEventId;

                TemplateName = _parameter.TemplateName;
                _currentEventLabel = _parameter.EventLabel;
                _previousNoonDate = _parameter.PreviousNoonDate;
                _isDigitalVerificationEnable = _parameter.IsDigitalVerificationSelected;
                _canEditConsumption = _parameter.CanEditConsumption;

                // If either the template or the label is blank, both are looked up by PlaId, and
                // both are overwritten when a matching activity type is found; if none matches
                // they keep the values passed in.
                if(string.IsNullOrWhiteSpace(TemplateName) || string.IsNullOrWhiteSpace(_currentEventLabel))
                {
                    await GetSeaPassageActivitesTypesAsync(_parameter.PlaId);

                    if(_posActivityType != null)
                    {
                        TemplateName = _posActivityType.ViewName;
                        _currentEventLabel = _posActivityType.Description;
                    }
                }

                // The template name is the only thing that turns on the daily event or basic
                // layout; neither flag is set back to false in this method.
                if (!string.IsNullOrWhiteSpace(TemplateName) && TemplateName == "DailyEventLogTemplate")
                {
                    IsDailyEventReport = true;
                }
                if (!string.IsNullOrWhiteSpace(TemplateName) && TemplateName == "SeaPassageNoonReportBasicTemplate")
                {
                    IsSeaPassageBasicTemplate = true;
                }

                // Runs after the layout flags are set because it chooses between the Deck and
                // Engine expanders and the Events collection.
                InitialiseData();

                // Example: CanEditView true, SpaId present and label "Noon" give "Edit Noon
                // Report"; with no SpaId it becomes "Add Noon Report"; with CanEditView false it
                // is "View Noon Report" whatever the SpaId.
                Title = $"{(!CanEditView ? "View" : !string.IsNullOrWhiteSpace(_parameter.SpaId) ? "Edit" : "Add")} {_currentEventLabel} Report";
                Description = Title;

                // The IDL section shows only for the UnderWay activity and only when the parameter
                // also allows it.
                CanShowIDL = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.UnderWay) && _parameter.CanShowIDL;

                var isEOSP = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EOSP);

                await GetVesselHeaderDetail(_parameter.VesselId);

                // Since && binds tighter than ||, this is (last event and no future activity
                // started) or editing after verification allowed, then ANDed with CanEditView.
                // Example: last event, future activity started, edit after verification allowed
                // and view editable gives true.
                var canValidate = (IsLastEvent && !IsFutureActivityAlreadyStarted || CanEditEventAfterVerification) &&
                                  _parameter.CanEditView;

                if (IsDailyEventReport || IsSeaPassageBasicTemplate)
                {
                    InitialiseBookmarkItems();
                }

                // Child section view models are created before any data is loaded, so the loads
                // and InitialiseChildObjects can fill them.
                Weather = new NoonWeatherViewModel(NavigationContext, _parameter.CanEditView, IsDailyEventReport, IsSeaPassageBasicTemplate);
                Navigation = new NoonNavigationViewModel(NavigationContext, _parameter.CanEditView, canValidate, _currentEventLabel);
                // Navigation calls back into this view model for the total break distance and the
                // EOSP date taken from the parameter.
                Navigation.GetTotalBreakDist += OnGetTotalBreakDist;
                Navigation.GetEospDate += OnGetEospDate;

                FuelROB = new NoonFuelROBViewModel(NavigationContext, _parameter.CanEditView, canValidate, _isLastEvent,
                                                   _isFutureActivityAlreadyStarted, _vesselId, _canEditEventAfterVerification)
                        { CanEditConsumption = _canEditConsumption };

                Details = new NoonDetailsViewModel(NavigationContext, _parameter.CanEditView, isEOSP, _parameter.IsNoonIncompleted,
                                                   IsDailyEventReport, IsSeaPassageBasicTemplate, true);

                RunningHours = new NoonRunningHoursViewModel(NavigationContext, _parameter.PlaId, _parameter.CanEditView, canValidate)
                { CanEditRunningHrs = _canEditConsumption };
                // The break-in-passage section takes the navigation date as it stands at
                // construction; its fourth argument is true unless the view is editable for the
                // last event with no future activity started.
                BreakInPassage = new NoonBreakInPassageViewModel(NavigationContext, Navigation?.NoonReportNavigation?.Date, _parameter.CanEditView,
                     (!(_canEditView && _isLastEvent) || _isFutureActivityAlreadyStarted), _parameter.VesselId, _parameter.SpaId, canValidate);

                // The basic template gets the lube oil, fresh water and waste sections; the daily
                // event report gets none of them.
                if (IsSeaPassageBasicTemplate)
                {
                    LubeOil = new NoonLubeOilViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                    FreshWater = new NoonFreshWaterViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                    WasteROB = new NoonWasteROBViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                }

                // Only the full template gets the 24-hour weather, slip, draft, power output and
                // comments sections, with weather callbacks supplying the noon date, SpaId, PlaId
                // and previous date.
                if (!IsDailyEventReport && !IsSeaPassageBasicTemplate)
                {
                    Weather24Hrs = new NoonWeather24HrsViewModel(NavigationContext, _parameter.CanEditView);
                    Weather24Hrs.GetCurrentNoonDate += OnGetCurrentDate;
                    Weather24Hrs.GetSpaId += OnGetSpaId;
                    Weather24Hrs.GetPlaId += OnGetPlaId;
                    Weather24Hrs.GetPreviousDate += OnWeather24HrsGetPreviousDate;

                    Slips = new NoonSlipViewModel(NavigationContext, _parameter.CanEditView);
                    VesselDraft = new NoonVesselDraftViewModel(NavigationContext, _parameter.CanEditView);
                    PowerOutput = new NoonPowerOutputViewModel(NavigationContext, _parameter.CanEditView);

                    LubeOil = new NoonLubeOilViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                    FreshWater = new NoonFreshWaterViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                    WasteROB = new NoonWasteROBViewModel(NavigationContext, _parameter.CanEditView, canValidate);

                    Comments = new NoonCommentsViewModel(NavigationContext, _parameter.VesselId, _parameter.PosId, _parameter.SpaId, _parameter.CanEditView);
                }

                // Cancels any earlier token, including the one made during the activity type
                // lookup, and creates the single token shared by every load below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Vessel configuration is awaited on its own before the concurrent loads start.
                await GetVesselConfigurationAsync(_parameter.VesselId, token);

                if (!_parameter.IsNrsMode)
                {
                    // These loads run concurrently, so the order in which they finish is not
                    // fixed.
                    await Task.WhenAll(
                            InitialiseLookupsAsync(token),
                            SetPortDetailsAsync(_parameter.PosId, token),
                            GetCharterHistoryAsync(VoyageActivity, token),
                            GetVoyageOrderDetails(VoyageActivity, token),
                            GetDailyOrderDetails(VoyageActivity, token),
                            SetPreviousNoonReportDetailAsync(_parameter.SpaId, _parameter.PosId, _parameter.VesselId, token),
                            GetPortCallFuelCosumptionDetails(token),
                            ValidateCargoDischargeAsync(_parameter.VesselId, token),
                            SetSetupDetailAsync(_vesselId,token),
                            SetServiceSpeedDetailAsync(_vesselId, token)
                        );
                }
                else if (_parameter.IsNrsMode)
                {
                    // NRS mode loads a smaller set and skips the port details, cargo discharge
                    // check, setup and service speed; previous report details are fetched only
                    // when the event was updated externally.
                    await Task.WhenAll(
                        InitialiseLookupsAsync(token),
                        GetCharterHistoryAsync(VoyageActivity, token),
                        GetVoyageOrderDetails(VoyageActivity, token),
                        GetDailyOrderDetails(VoyageActivity, token),
                        GetPortCallFuelCosumptionDetails(token));

                    if (_parameter.IsEventUpdatedExternally)
                    {
                        await SetPreviousNoonReportDetailAsync(_parameter.SpaId, _parameter.PosId, _parameter.VesselId, token);
                    }
                }

                // Three cases: an existing report (SpaId present, not NRS) is loaded; a new report
                // is built from previous sea passage details; in NRS mode the details come from
                // the parameter.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId) && !_parameter.IsNrsMode)
                {
                    await Task.WhenAll(
                        SetNoonReportDetailsAsync(_parameter.SpaId, _parameter.PosId, token),
                        SetHeaderDetailsAsync(_parameter.PosId, _parameter.SpaId, token));

                    // If loading by SpaId produced no report but previous details exist, a new
                    // report is built from them instead.
                    if (_parameter != null && _noonReport == null && _previousSeaPassageDetails != null)
                    {
                        CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                    }
                }
                else if (_parameter != null && _previousSeaPassageDetails != null && !_parameter.IsNrsMode)
                {
                    CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                }
                else if (_parameter != null && _parameter.IsNrsMode)
                {
                    // In NRS mode previous details come from the parameter, or an empty object
                    // when none is given, unless the event was updated externally, in which case
                    // they were loaded above.
                    NoonReport = new NoonReportDetailsViewModel(_parameter.NoonDetails, NavigationContext);

                    if (!_parameter.IsEventUpdatedExternally)
                    {
                        _previousSeaPassageDetails = _parameter.PreviousSeaPassageDetails != null
                                                        ? _parameter.PreviousSeaPassageDetails
                                                        : new PreviousSeaPassageDetails();
                    }
                }

                // Charter speed and child objects are set after the report source is settled, and
                // property change handlers are attached only after that.
                SetCharterSpeed();
                InitialiseChildObjects();
                // Consumption adjustment is set up only for non-daily reports when the security
                // key grants permission and the cargo discharge check says it is available for the
                // vessel; in NRS mode that check is not run here, so the existing response is
                // used.
                if(!IsDailyEventReport
                   && VMService.ModuleService.GetSecurityKey("VoyageReporting", "1C88997D-E1DC-4106-9FFF-ACBD41E65CAD").Permission
                    && _validateCargoDischargeResponse != null && _validateCargoDischargeResponse.AvailableForVessel)
                {
                    InitialiseConsumptionAdjustmentDetails();
                }
                await InitialiseLookupsCacheForCommentsAsync(token);
                AttachPropertyChange();
                SetAndBindSharedProperty();

                // Expander state is restored only for an existing full-template report.
                if (NoonReport != null && !NoonReport.IsNew && !IsDailyEventReport && !IsSeaPassageBasicTemplate)
                {
                    SetExpanderStatus();
                }

                if (NoonReport != null)
                {
                    // An incomplete event shows Save as Draft when editable and labels the main
                    // button "Complete"; otherwise it reads "Save". Example: SPAIsIncompleteEvent
                    // null counts as false, giving "Save" and no draft button.
                    CanShowSaveAsDraft = NoonReport.SPAIsIncompleteEvent.GetValueOrDefault() && CanEditView;
                    SaveButtonContent = NoonReport.SPAIsIncompleteEvent.GetValueOrDefault() ? "Complete" : "Save";
                }

                // NRS mode can request validation as soon as the screen opens.
                if(_parameter != null && _parameter.IsNrsMode && _parameter.OnOpenValidate)
                {
                    IsValidContracts();
                }

                // Outside-range data is shown only for UnderWay or EOSP activities, and only for a
                // new report (no SpaId) or a report whose event is not incomplete.
                if (_parameter != null && (_parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.UnderWay) ||
                                           _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EOSP)) &&
                    (string.IsNullOrWhiteSpace(_parameter.SpaId) || NoonReport != null && !NoonReport.SPAIsIncompleteEvent.GetValueOrDefault()))
                {
                    await ShowDataOutsideRange();
                }
            }
            // Runs even when the parameter check failed, so it relies on the layout flags already
            // set.
            if (IsDailyEventReport || IsSeaPassageBasicTemplate)
            {
                SetValidationIndications();
                // These three bookmarks are marked valid when the screen opens.
                UpdateBookMarkValidation("Running Hours", true);
                UpdateBookMarkValidation("Deck", true);
                UpdateBookMarkValidation("Comments", true);
            }

            if (ConsumptionAdjustmentDetails != null && ConsumptionAdjustmentDetails.VoyageAdjustmentList != null)
            {
                // Consumption changes in the voyage adjustment list recalculate the per-fuel
                // totals used for correction.
                ConsumptionAdjustmentDetails.VoyageAdjustmentList.UpdateFuelConsumptions += SetTotalConsumptionPerFuelForCorrection;
            }

            _isInitialised = false;
        }

        /// <summary>
        /// These callbacks return null when no parameter has been stored.
        /// </summary>
        private DateTime? OnGetEospDate()
        {
            return _parameter?.EospDate;
        }

        private string OnGetPlaId()
        {
            return _parameter?.PlaId;
        }

        private string OnGetSpaId()
        {
            return _parameter?.SpaId;
        }

        /// <summary>
        /// Refreshes CanExecute for the complete and draft commands only if they have been created,
        /// then for the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_completeCommand != null)
            {
                _completeCommand.RaiseCanExecuteChanged();
            }

            if (_saveAsDraftCommand != null)
            {
                _saveAsDraftCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Full-template reports get collapsible Deck and Engine expanders, both open at start; the
        /// daily and basic layouts get an editable events collection that refreshes commands when
        /// it changes.
        /// </summary>
        private void InitialiseData()
        {
            if (!IsDailyEventReport && !IsSeaPassageBasicTemplate)
            {
                DeckExpander = new ExpanderHeaderDetailsViewModel { Title = "Deck", IsExpanded = true };
                EngineExpander = new ExpanderHeaderDetailsViewModel { Title = "Engine", IsExpanded = true };
                DeckExpander.IsExpandedChanged += DeckExpanderIsExpandedChanged;
                EngineExpander.IsExpandedChanged += EngineExpanderIsExpandedChanged;
            }
            else if(IsDailyEventReport || IsSeaPassageBasicTemplate)
            {
                Events = new DailyPositionActivitiesEditableCollectionViewModel(NavigationContext, RaiseCommandChanges);
            }
        }

        /// <summary>
        /// Fetches the vessel's sea passage event types using _vesselId, which must already be set;
        /// a cancelled request leaves the result null.
        /// </summary>
        private async Task GetSeaPassageActivitesTypesAsync(string plaId)
        {
            List<PosActivityTypeDetail> result = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VoyageCoreAPI.GetSeaPassageEventTypeList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Takes the first entry whose Id equals plaId; with no match or no result,
            // _posActivityType keeps its previous value.
            if (result != null && result.Any() && result.Any(x => x.Id == plaId))
            {
                _posActivityType = result.FirstOrDefault(x => x.Id == plaId);
            }
        }

        /// <summary>
        /// Reads the service speed from the vessel's voyage setup; a blank vessel id skips the
        /// call, and a cancelled or empty response leaves _serviceSpeedDecimal unchanged.
        /// </summary>
        private async Task SetServiceSpeedDetailAsync(string vesId, CancellationToken token)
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
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (setupDetailResponse != null)
            {
                _serviceSpeedDecimal = setupDetailResponse.NewServiceConsumptionSpeed;
            }
        }

        /// <summary>
        /// Does nothing until verification attributes have been loaded; then both the navigation
        /// and fuel ROB sections get the same flagged list to show their indicators.
        /// </summary>
        private void ShowOutsideRangeIndications()
        {
            if(_digitalVerificationAttributes != null)
            {
                if(Navigation != null)
                {
                    Navigation.SetVisibilityForOutsideRangeIndication(_digitalVerificationAttributes);
                }
                if(FuelROB != null)
                {
                    FuelROB.SetVisibilityForOutsideRangeIndication(_digitalVerificationAttributes);
                }
            }
        }

        /// <summary>
        /// Called when the fuel ROB section changes externally: command states are refreshed first,
        /// then the outside-range indicators.
        /// </summary>
        private void FuelRobRaiseExternalChanges()
        {
            RaiseCommandChanges();
            ShowOutsideRangeIndications();
        }

        /// <summary>
        /// Needs the report and its navigation section; the request combines navigation values with
        /// the consumption and running-hour totals already held in fields. Nullable speed and
        /// distance are cast to decimal only when present.
        /// </summary>
        private async Task GetVerificationAttributeRange()
        {
            if (NoonReport != null && NoonReport.NoonReportNvaigation != null)
            {
                var request = new GetVerificationAttributeRangeForSeaPassageNoonReq()
                {
                    VesId = _vesselId,
                    EnhancedNoonReportID = _enhancedNoonReportId,
                    SpaDate = NoonReport.NoonReportNvaigation.Date,
                    SpaClock = NoonReport.NoonReportNvaigation.TimeZoneClock,
                    AvgSpeed = NoonReport.NoonReportNvaigation.Speed != null ? (decimal)NoonReport.NoonReportNvaigation.Speed : (decimal?)null,
                    Distance = NoonReport.NoonReportNvaigation.DisToGr != null ? (decimal)NoonReport.NoonReportNvaigation.DisToGr : (decimal?)null,
                    Lat1 = NoonReport.NoonReportNvaigation.SpaNewLat1,
                    Lat2 = NoonReport.NoonReportNvaigation.SpaNewLat2,
                    LatDirection = NoonReport.NoonReportNvaigation.Lat3,
                    Long1 = NoonReport.NoonReportNvaigation.SpaNewLong1,
                    Long2 = NoonReport.NoonReportNvaigation.SpaNewLong2,
                    LongDirection = NoonReport.NoonReportNvaigation.Long3,

                    TotalMEConsumption = _totalMEConsumption,
                    TotalDGConsumption = _totalDGConsumption,
                    TotalBoilerConsumption = _totalBoilerConsumption,
                    TotalIGSConsumption = _totalIGSConsumption,

                    TotalDGRunningHrs = _totalDGRunningHrs,
                    TotalBoilerRunningHrs = _totalBoilerRunningHrs,
                    TotalIGSRunningHrs = _totalIGSRunningHrs
                };

                List<DigitalVerificationDetailResponse> response = null;
                // Uses the current token rather than creating a new one, so cancelling the
                // screen's token also cancels this call.
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    // With no enhanced noon report id no request is sent and the response stays
                    // null.
                    if (!string.IsNullOrWhiteSpace(request.EnhancedNoonReportID))
                    {
                        response = await VMService.DataService.SSMarineVoyageReportingAPI.GetVerificationAttributeRangeForSeaPassageNoon(request, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Empties the previously stored list in place before any new response is stored.
                if (_verificationAttributeData != null)
                {
                    _verificationAttributeData.Clear();
                }

                // When the response is null or empty, the earlier flagged attributes and field
                // names are kept as they were.
                if (response != null && response.Any())
                {
                    _verificationAttributeData = response;
                    _digitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                    // Only attributes whose status equals the Yes key are treated as outside
                    // range; their Header texts become the outside-range field names.
                    _digitalVerificationAttributes.AddRange(response.Where(x => x.PlkIdAttributeStatus == EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.Yes)));
                    _outsideRangeFields = new List<string>();
                    _outsideRangeFields.AddRange(response.Where(x => x.PlkIdAttributeStatus == EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.Yes)).Select(x => x.Header));

                    SetActualValueAndUnit(request);
                }
            }
        }

        /// <summary>
        /// Writes the entered value into each flagged attribute from the request that was sent.
        /// Values are rounded to two places with decimal banker's rounding, so 2.345 becomes 2.34;
        /// a missing value shows as 0.
        /// </summary>
        private void SetActualValueAndUnit(GetVerificationAttributeRangeForSeaPassageNoonReq request)
        {
            if (request != null && _digitalVerificationAttributes != null && _digitalVerificationAttributes.Any())
            {
                foreach (var item in _digitalVerificationAttributes)
                {
                    // Attributes with a blank id, or an id matching none of the checks below, keep
                    // their ActualValue unchanged.
                    if (!string.IsNullOrWhiteSpace(item.PlkIdAttribute))
                    {
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.Distance))
                        {
                            item.ActualValue = Math.Round(request.Distance.GetValueOrDefault(), 2).ToString();
                        }
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.ME))
                        {
                            item.ActualValue = Math.Round(request.TotalMEConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.DG))
                        {
                            item.ActualValue = Math.Round(request.TotalDGConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.Boiler))
                        {
                            item.ActualValue = Math.Round(request.TotalBoilerConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.IGS))
                        {
                            item.ActualValue = Math.Round(request.TotalIGSConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.AvgSpeed))
                        {
                            item.ActualValue = Math.Round(request.AvgSpeed.GetValueOrDefault(), 2).ToString();
                        }
                        if (item.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.Position))
                        {
                            // Position is built as degrees, minutes and direction for each axis.
                            // Example: Lat1 12, Lat2 30.456, "N" and Long1 45, Long2 10, "E" give
                            // "12°30.46'N 45°10'E".
                            string latitude = Math.Round(request.Lat1.GetValueOrDefault(), 2) + "°" + Math.Round(request.Lat2.GetValueOrDefault(), 2) + "'" + request.LatDirection;
                            string longitude = Math.Round(request.Long1.GetValueOrDefault(), 2) + "°" + Math.Round(request.Long2.GetValueOrDefault(), 2) + "'" + request.LongDirection;
                            item.ActualValue = latitude + " " + longitude;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Totals are set first because the range request reads those fields; the comparison report
        /// check is awaited before the range request.
        /// </summary>
        private async Task GetOutsideRangeDataForVerification()
        {
            SetTotalRunningHours();
            SetTotalConsumption();

            await VerifyComparisonReportExistsAsync();
            await GetVerificationAttributeRange();
        }
    }
}
