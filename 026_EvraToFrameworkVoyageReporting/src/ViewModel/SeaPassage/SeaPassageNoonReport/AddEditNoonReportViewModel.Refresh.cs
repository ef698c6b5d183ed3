/*
 * Loads the add/edit/view noon report screen from a VoyageListParameter. It sets the title and
 * permission flags, builds a fresh set of section view models and wires their callbacks, then
 * fetches lookups and related data in parallel. It then loads an existing report, starts a new one
 * from the previous sea passage figures, or wraps report data passed in NRS mode. Finally it
 * initialises the children, binds shared properties and builds the bookmark tree. The helper
 * methods below fetch port and header data under a busy counter, keep the expand-all state in step
 * with the Deck and Engine expanders, and seed a new report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        #region Public Members
        /// <summary>
        /// Refresh AddEdit Noon Report
        /// </summary>
        /// <param name="parameter">It should be VoyageListParameter</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Raised for the whole refresh and cleared only as the last step, after the bookmark
            // list is built.
            _isInitialised = true;

            // Get the passed parameter object
            _parameter = parameter as VoyageListParameter;

            // VesselId and PosId are required. SpaId may be blank, which means no existing sea
            // passage record, so a new report may be created below.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                VoyageActivity = _parameter.VoyageActivity;
                CanEditView = _parameter.CanEditView;
                _isViewMode = _parameter.IsViewMode;
                IsLastEvent = _parameter.IsLastEvent;
                // The response may be null and its flag is compared with true, so a missing
                // response, or a null or false flag, all give false.
                IsFutureActivityAlreadyStarted = _parameter.PortEventConditionResponse != null && _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true;

                // Set the header text.
                Title = $"{(CanEditView == false ? "View" : string.IsNullOrWhiteSpace(_parameter.SpaId) == false ? "Edit" : "Add")} {(_parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Passage) ? SeaPassageActivityType.Passage.ToString() : _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EndOfSeaPassage) ? SeaPassageActivityType.EndOfSeaPassage.ToString() : string.Empty)} Report";
                // Description repeats the title built just above. With CanEditView true, a
                // non-blank SpaId and the Passage key as PlaId, the title is "Edit Passage
                // Report". With CanEditView false it starts with "View". A PlaId matching neither
                // Passage nor EndOfSeaPassage leaves an empty middle, giving "Add  Report" with
                // two spaces.
                Description = Title;

                // The IDL option shows only when the activity is Passage and the caller also
                // allows it.
                CanShowIDL = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Passage) && _parameter.CanShowIDL;
                // EndOfSeaPassage activities are flagged so the Details section can tell them
                // apart from Passage.
                var isEOSP = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EndOfSeaPassage);
                // Awaited before any child view model is created.
                await GetVesselHeaderDetail(_parameter.VesselId);
                // Sections given canValidate validate only when this is the last event, no later
                // activity has started and editing is allowed. All three must hold.
                var canValidate = IsLastEvent && !IsFutureActivityAlreadyStarted && _parameter.CanEditView;
                #region Initialise Child Objects 
                // Every refresh replaces all section view models, and each receives the caller's
                // edit permission.
                Weather = new SeaPassageNoonReportWeatherViewModel(NavigationContext, _parameter.CanEditView);
                Weather24Hrs = new SeaPassageNoonReportWeather24HrsViewModel(NavigationContext, _parameter.CanEditView);
                // The 24-hour weather section calls back into this view model for the current noon
                // date, the SpaId, the PlaId and the previous date, rather than holding copies of
                // them.
                Weather24Hrs.GetCurrentNoonDate += OnGetCurrentDate;
                Weather24Hrs.GetSpaId += OnGetSpaId;
                Weather24Hrs.GetPlaId += OnGetPlaId;
                Weather24Hrs.GetPreviousDate += OnWeather24HrsGetPreviousDate;
                Slips = new SeaPassageNoonReportSlipViewModel(NavigationContext, _parameter.CanEditView);
                Navigation = new SeaPassageNoonReportNavigationViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                // The Navigation section gets the total break distance and the EOSP date through
                // these callbacks.
                Navigation.GetTotalBreakDist += OnGetTotalBreakDist;
                Navigation.GetEospDate += OnGetEospDate;
                VesselDraft = new SeaPassageNoonReportVesselDraftViewModel(NavigationContext, _parameter.CanEditView);
                PowerOutput = new SeaPassageNoonReportPowerOutputViewModel(NavigationContext, _parameter.CanEditView);
                LubeOil = new SeaPassageNoonReportLubeOilViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                RunningHours = new SeaPassageNoonReportRunningHoursViewModel(NavigationContext, _parameter.PlaId, _parameter.CanEditView, canValidate);
                FreshWater = new SeaPassageNoonReportFreshWaterViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                WasteROB = new SeaPassageNoonReportWasteROBViewModel(NavigationContext, _parameter.CanEditView, canValidate);
                FuelROB = new SeaPassageNoonReportFuelROBViewModel(NavigationContext, _parameter.CanEditView, canValidate, _isLastEvent, _isFutureActivityAlreadyStarted);
                // Comments is the only section given the vessel, position and sea passage keys
                // directly.
                Comments = new SeaPassageNoonReportCommentsViewModel(NavigationContext, _parameter.VesselId, _parameter.PosId, _parameter.SpaId, _parameter.CanEditView);
                Details = new SeaPassageNoonReportDetailsViewModel(NavigationContext, _parameter.CanEditView, isEOSP, _parameter.IsNoonIncompleted);
                // The date is read here, before any report data is loaded below, so it is whatever
                // Navigation holds right after construction.
                BreakInPassage = new SeaPassageNoonReportBreakInPassageViewModel(NavigationContext, Navigation?.NoonReportNavigation?.Date, _parameter.CanEditView, canValidate);
                #endregion Initialise Child Objects


                // The previous token is released and a new one is created. That one token is
                // passed to every load in this refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                #region Retrieve Lookups
                // Outside NRS mode, port details and previous noon report details are fetched
                // together with the lookups.
                if (!_parameter.IsNrsMode)
                {
                    // These loads run concurrently, and WhenAll completes only after every one of
                    // them has finished.
                    await Task.WhenAll(
                        InitialiseLookupsAsync(token),
                        SetPortDetailsAsync(_parameter.PosId, token),
                        GetCharterHistoryAsync(VoyageActivity, token),
                        GetVoyageOrderDetails(VoyageActivity, token),
                        GetDailyOrderDetails(VoyageActivity, token),
                        SetPreviousNoonReportDetailAsync(_parameter.SpaId, _parameter.PosId, _parameter.VesselId, token),
                        GetPortCallFuelCosumptionDetails(token)
                        );
                }
                else if(_parameter.IsNrsMode)
                {
                    // NRS mode skips the port details fetch and does not load previous sea passage
                    // details in this batch.
                    await Task.WhenAll(
                     InitialiseLookupsAsync(token),
                     GetCharterHistoryAsync(VoyageActivity, token),
                     GetVoyageOrderDetails(VoyageActivity, token),
                     GetDailyOrderDetails(VoyageActivity, token),
                     GetPortCallFuelCosumptionDetails(token)
                     );
                    // In NRS mode the previous details are fetched from the service only when the
                    // event was changed elsewhere. Otherwise they come from the parameter further
                    // down.
                    if (_parameter.IsEventUpdatedExternally)
                    {
                        // Awaited after the lookup batch, so it never overlaps those calls.
                        await SetPreviousNoonReportDetailAsync(_parameter.SpaId, _parameter.PosId, _parameter.VesselId, token);
                    }
                }
                #endregion Retrieve Lookups

                #region Retrieve Existing Detail or Initialise New
                // An existing report outside NRS mode loads its details and its edit header in
                // parallel.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId) && !_parameter.IsNrsMode)
                {
                    await Task.WhenAll(
                        SetNoonReportDetailsAsync(_parameter.SpaId, _parameter.PosId, token),
                        SetHeaderDetailsAsync(_parameter.PosId, _parameter.SpaId, token)
                        );

                    // If loading yields no report but previous sea passage details exist, a new
                    // report is seeded from them instead.
                    if (_parameter != null && _noonReport == null && _previousSeaPassageDetails != null)
                    {
                        CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                    }
                }
                else if (_parameter != null && _previousSeaPassageDetails != null && _parameter.IsNrsMode == false)
                {
                    // No SpaId and not NRS mode: a new report is seeded from the previous passage.
                    // If no previous details were loaded, no report is created here.
                    CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                }
                else if (_parameter != null && _parameter.IsNrsMode )
                {
                    // NRS mode wraps the report data carried in the parameter instead of calling
                    // the service.
                    NoonReport = new NoonReportDetailsViewModel(_parameter.NoonDetails, NavigationContext);
                    if (_parameter.IsEventUpdatedExternally == false)
                    {
                        // A null value from the parameter is replaced by an empty object, so later
                        // steps always find previous details. This is skipped when they were
                        // fetched at the earlier step.
                        _previousSeaPassageDetails = _parameter.PreviousSeaPassageDetails != null ? _parameter.PreviousSeaPassageDetails : new PreviousSeaPassageDetails();
                    }
                }
                #endregion Retrieve Existing Detail or Initialise New

                // These steps run only after the report and previous details are settled, and the
                // change handlers are attached after the children and comment lookups are filled
                // in.
                SetCharterSpeed();
                InitialiseChildObjects();
                InitialiseConsumptionAdjustmentDetails();
                await InitialiseLookupsCacheForCommentsAsync(token);               
                AttachPropertyChange();
                SetAndBindSharedProperty();
                // Expander states are restored only for reports that are not new.
                if (NoonReport != null && !NoonReport.IsNew)
                {
                    SetExpanderStatus();
                }
                if (NoonReport != null)
                {
                    // Save-as-draft is offered only for an incomplete event that can be edited,
                    // and a null incomplete flag counts as false. New reports are seeded as
                    // incomplete, so their button reads "Complete".
                    CanShowSaveAsDraft = (NoonReport.SPAIsIncompleteEvent ?? false) && CanEditView;
                    SaveButtonContent = NoonReport.SPAIsIncompleteEvent ?? false ? "Complete" : "Save";
                }
                // In NRS mode the caller can ask for validation to run as soon as the screen
                // opens.
                if (_parameter != null && _parameter.IsNrsMode == true &&_parameter.OnOpenValidate==true)
                {
                    IsValidContracts();
                }
            }
            // The bookmark tree is rebuilt on every refresh, even when the parameter was rejected
            // above. ControlNameToNavigate names the expander that each entry scrolls to.
            GroupBoxLists = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
            {
                 new BookmarkItem
                    {
                        // Top-level entries carry an icon and IsTopNode. IsRequired marks sections
                        // that must be filled in.
                        HeaderName = "Details",
                        ControlNameToNavigate = "ExpanderGraphDetail",
                        PathIconName = "DeatilLinesGeometry",
                        IsTopNode = true,
                        IsRequired = true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Deck",
                        ControlNameToNavigate = "ExpanderDeck",
                        PathIconName = "VesselGeometry",
                        IsTopNode = true,
                        IsRequired = true,
                        ChildItems = new SpecialisedObservableCollection<BookmarkItem>()
                        {
                               new BookmarkItem
                            {
                                // Deck children: "Details" and "Navigation Synopsis" both go to
                                // the Deck expander itself, while the two weather entries go to
                                // their own expanders.
                                HeaderName = "Details",
                                ControlNameToNavigate = "ExpanderDeck",
                                IsRequired = true
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Navigation Synopsis",
                                ControlNameToNavigate = "ExpanderDeck",
                                IsRequired = false
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Weather at Noon",
                                ControlNameToNavigate = "ExpanderWeatherAtNoon",
                                IsRequired = true
                            },
                            new BookmarkItem
                            {
                                HeaderName ="Deck Log Weather Details",
                               ControlNameToNavigate = "ExpanderDeckLogWeatherDetails",
                               IsRequired = false
                            }
                        }
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Engine",
                        ControlNameToNavigate = "ExpanderEngine",
                        PathIconName = "ComponentGeometry",
                        IsTopNode = true,
                        IsRequired = true,
                        ChildItems = new SpecialisedObservableCollection<BookmarkItem>()
                        {
                               new BookmarkItem
                            {
                                // Engine children each go to their own consumption or waste
                                // expander.
                                HeaderName = "Fresh Water Consumption",
                                ControlNameToNavigate = "ExpanderFreshWaterConsumption",
                                IsRequired = true
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Lube Oil Consumption",
                                ControlNameToNavigate = "ExpanderLubeOilConsumption",
                                IsRequired = true
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Waste Production & Discharge",
                                ControlNameToNavigate = "ExpanderWasteROB",
                                IsRequired = true
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Fuel Consumption",
                                ControlNameToNavigate = "ExpanderFuelConsumption",
                                IsRequired = true
                            }
                        }
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Power Output Details",
                        ControlNameToNavigate = "ExpanderPowerOutputDetails",
                        PathIconName = "LinkGeometry",
                        IsTopNode = true,
                        IsRequired = false
                    },
                      new BookmarkItem
                    {
                        HeaderName = "Slips",
                        ControlNameToNavigate = "ExpanderSlips",
                        PathIconName = "StarGeometry",
                        IsTopNode = true,
                        IsRequired = true
                    },
                      new BookmarkItem
                    {
                        HeaderName = "Running Hrs/Power Developed",
                        ControlNameToNavigate = "ExpanderRunningHours",
                        PathIconName = "QuestionLibraryGeometry",
                        IsTopNode = true,
                        IsRequired = true
                    },
                     new BookmarkItem
                    {
                        HeaderName = "Voyage Adjustment",
                        ControlNameToNavigate = "ExpanderVoyageAdjustment",
                        PathIconName = "StarGeometry",
                        IsTopNode = true,
                        IsRequired = false
                    },
                       new BookmarkItem
                    {
                        HeaderName = "Engine Synopsis",
                        ControlNameToNavigate = "ExpanderEngineSynopsis",
                        PathIconName = "ComponentGeometry",
                        IsTopNode = true,
                        IsRequired = false
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Break In Passage",
                        ControlNameToNavigate = "ExpanderBreakInPassage",
                        PathIconName = "AttachmentGeometry",
                        IsTopNode = true,
                        IsRequired = false
                    },
                
                    new BookmarkItem
                    {
                        HeaderName = "Comments",
                        ControlNameToNavigate = "ExpanderComments",
                        PathIconName = "AddCommentGeometry",
                        IsTopNode = true,
                        IsRequired = false
                    },
            };
            // Cleared only here, so it is not cleared if any awaited step above throws.
            _isInitialised = false;
        }
        /// <summary>
        /// Navigation callback. It returns null when no parameter has been received.
        /// </summary>
        private DateTime? OnGetEospDate()
        {
            return _parameter?.EospDate;
        }
        
        /// <summary>
        /// Callback for the 24-hour weather section. It returns null before any parameter has been
        /// received.
        /// </summary>
        private string OnGetPlaId()
        {
            if (_parameter != null)
            {
                return _parameter.PlaId;
            }

            return null;
        }
        /// <summary>
        /// Same as the PlaId callback, but for the sea passage key.
        /// </summary>
        private string OnGetSpaId()
        {
            if (_parameter != null)
            {
                return _parameter.SpaId;
            }

            return null;
        }
        
        /// <summary>
        /// Re-evaluates CanExecute for the complete and save-as-draft commands, but only if they
        /// already exist, then defers to the base class.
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
        #endregion Public Members

        #region Private Members

      
        /// <summary>
        /// Does nothing when the Comments section was not created. Otherwise it loads the comment
        /// lookup cache and then re-selects the current items against it, so the selections match
        /// the loaded lookup entries.
        /// </summary>
        private async Task InitialiseLookupsCacheForCommentsAsync(CancellationToken token)
        {
            if (Comments != null)
            {
                // The busy counter is raised for the duration of the lookup load.
                AddIsBusy();
                await Comments.InitialiseLookupsCacheAsync(token);
                Comments.UpdateSelectedItemFromLookup();
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Gets selected port details.
        /// </summary>
        /// <param name="posId">The POS key.</param>
        private async Task SetPortDetailsAsync(String posId, CancellationToken token)
        {
            // Stays null when the call is cancelled, so PortDetails keeps its previous value.
            PortActivityDetails response = null;
            AddIsBusy();
            // Cancellation is swallowed here so that the WhenAll batch is not failed by a
            // cancelled fetch.
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // The busy counter is released whether the call succeeds, is cancelled or throws.
                RemoveIsBusy();
            }
            if (response != null)
            {

                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }

        }

        /// <summary>
        /// Gets the header details.
        /// </summary>
        /// <param name="posId">The POS key.</param>
        /// <param name="spaId">The SPA key.</param>
        private async Task SetHeaderDetailsAsync(String posId, String spaId, CancellationToken token)
        {
            // The edit header is fetched only when the screen can be edited. In view mode
            // _headerDetailForEdit is left as it was.
            if (_parameter != null && _parameter.CanEditView)
            {
                SeaPassageHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    // The request is keyed by both position list id and sea passage id.
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new Common.Model.VesselDetails.GetSeaPassageHeaderDetailRequest { PositionListId = posId, SpaId = spaId }, token);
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
                    // Stored only on a non-null response, so a cancelled call leaves the earlier
                    // value in place.
                    _headerDetailForEdit = response;

                }
            }
        }
        /// <summary>
        /// Handles the IsExpandedChanged event of the Weather Expander.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void WeatherExpanderIsExpandedChanged(object sender, EventArgs e)
        {
            // Every expander handler funnels into the same recalculation.
            UpdateIsExpandAll();
        }

        /// <summary>
        /// Handles the IsExpandedChanged event of the Engine Expander.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void EngineExpanderIsExpandedChanged(object sender, EventArgs e)
        {
            UpdateIsExpandAll();
        }

        /// <summary>
        /// Handles the IsExpandedChanged event of the Deck Expander.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DeckExpanderIsExpandedChanged(object sender, EventArgs e)
        {
            UpdateIsExpandAll();
        }

        /// <summary>
        /// Update Expand all based on Deck/Engine expander is open
        /// </summary>
        private void UpdateIsExpandAll()
        {
            // Expand-all counts as on only while both the Deck and Engine expanders are open. The
            // field is set directly and the property change is raised by hand.
            _isExpandAll = DeckExpander.IsExpanded && EngineExpander.IsExpanded;
            RaisePropertyChanged(() => IsExpandAll);
        }

        /// <summary>
        /// Create new noon report details
        /// </summary>
        /// <param name="posId">port id</param>
        private void CreateNewNoonReportDetails(string posId, string vesId)
        {
            // A previous sea passage date is required. Without it no new report is built and
            // NoonReport is left as it was.
            if (_previousSeaPassageDetails != null && _previousSeaPassageDetails.SpaDate.HasValue)
            {
                // The previous running hours are de-duplicated by part before they seed the new
                // list.
                _previousSeaPassageDetails.VoyageRunningHourFigures = FilterDuplicatePrevRunningHrs(_previousSeaPassageDetails.VoyageRunningHourFigures);

                var dateTime = _previousSeaPassageDetails.SpaDate.Value;
                // Noon is the next 12:00 at or after the previous time. A previous time of 08:30
                // gives 12:00 the same day. A time of 12:00 or 15:45 gives 12:00 the next day.
                var noonDateTime = dateTime.TimeOfDay >= TimeSpan.FromHours(12) ? dateTime.Date.AddDays(1).AddHours(12) : dateTime.Date.AddHours(12);
                var isPassage = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Passage);
                // Hours steamed since the previous report. From 08:30 this is 3.5 hours, and from
                // 15:45 it is 20.25 hours up to the next noon.
                var steamDiff = noonDateTime.Subtract(_previousSeaPassageDetails.SpaDate.Value);
                // For Passage, distance to go is total minus travelled, so 1200 - 450 = 750. For
                // other activities it is 0. A null operand gives null.
                var distGo = isPassage ? _previousSeaPassageDetails.TotalDistance - _previousSeaPassageDetails.DistanceTravelled : (float?)0;

                // The new report starts as an incomplete event. The mean draft is (forward + aft)
                // / 2, with a missing side counted as 0: 8.4 and 9.2 give 8.8, while 8.4 alone
                // gives 4.2. TotRev2 is 0 only when VesCountFit is 0, and null otherwise. Each
                // running hour entry sets both Previous and Total to the previous figure, with
                // null becoming 0.
                NoonReport = new NoonReportDetailsViewModel(NavigationContext)
                {
                    SPAIsIncompleteEvent = true,
                    NoonReportConsumptionCapacityRob = new NoonReportConsumptionCapacityRob
                    {
                        PosId = posId,
                        VesId = vesId
                    },
                    NoonReportFreshWaterLubeOil = new NoonReportFreshWaterLubeOil
                    {
                        PlaId = _parameter.PlaId,
                        PosId = posId
                    },
                    NoonReportNvaigation = new NoonReportNavigation
                    {
                        PlaId = _parameter.PlaId,
                        PosId = posId,
                        VesId = vesId,

                        Date = noonDateTime,
                        SteamD = (float)steamDiff.TotalHours,
                        SteamTime = NoonReportNavigationViewModel.GetFormattedTimeString(steamDiff),
                        DistGo = distGo,
                        ShipTime = 0
                    },
                    NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutput
                    {
                        PosId = posId,
                        VesId = vesId,
                        CounterRollover = 0, //spec has been changed to not dependent - always set as 0
                        TotRev1 = _previousSeaPassageDetails.TotalRev,
                        TotRev2 = _previousSeaPassageDetails.VesCountFit == 0 ? (float?)0 : null
                    },
                    NoonReportVesselDraft = new NoonReportVesselDraft()
                    {
                        PlaId = _parameter.PlaId,
                        PosId = posId,
                        VesId= vesId,
                        SpaDrftFwdD = _previousSeaPassageDetails.FwdDraft,
                        SpaDraftMidD = _previousSeaPassageDetails.MidDraft != null ? (Decimal?)_previousSeaPassageDetails.MidDraft : null,
                        SpaDrftAftD = _previousSeaPassageDetails.AftDraft,
                        SpaDraftMeanD = _previousSeaPassageDetails.FwdDraft != null || _previousSeaPassageDetails.AftDraft != null ? (Decimal?)(((_previousSeaPassageDetails.FwdDraft ?? 0) + (_previousSeaPassageDetails.AftDraft ?? 0)) / (float)2.0) : null,
                    },
                    NoonReportWeather = new NoonReportWeather
                    {
                        PlaId = _parameter.PlaId,
                        PosId = posId,
                        VesId = vesId
                    },
                    VoyageRunningHourList = _previousSeaPassageDetails.VoyageRunningHourFigures.Select(obj => new VoyageRunningHour()
                    {
                        PosId = posId,
                        VesId = vesId,
                        FieldName = obj.FieldName,
                        Previous = obj.Previous??0,
                        PartCode = obj.PartCode,
                        PartName = obj.PartName,
                        Total= obj.Previous ?? 0
                    }).ToList(),
                    FuelRob = new NoonReportFuelRob
                    {
                        PosId = posId,
                        VesId = vesId
                    }
                };
                // Subscribed only for reports built here; reports loaded or wrapped elsewhere are
                // not wired up in this method.
                NoonReport.SaveExecuted += NoonReportSaveExecuted;
            }
        }
        /// <summary>
        /// Keeps one entry per PartName: the first with Previous above 0, or else the first in the
        /// group. For example, two entries for one part with Previous 0 and 1500 keep the 1500
        /// entry. Entries with different FieldName values but the same PartName collapse into one.
        /// Groups keep the order in which each part first appears.
        /// </summary>
        private List<VoyageRunningHour> FilterDuplicatePrevRunningHrs(List<VoyageRunningHour> prevRunningHrs)
        {
            return prevRunningHrs
                .GroupBy(obj => obj.PartName) // Group by PartName
                .SelectMany(obj => new List<VoyageRunningHour>
                    {
                    obj.FirstOrDefault(runHrs => runHrs.Previous > 0) ?? obj.FirstOrDefault() // First match or default
                    })
                .ToList();
        }
        #endregion Private Members
    }
}
