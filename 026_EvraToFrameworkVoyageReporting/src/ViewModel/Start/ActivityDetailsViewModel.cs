/*
 * Drives a details panel for one voyage activity, showing it either as a sea passage or as a port
 * call. Refresh takes the chosen activity and stores its vessel id and end-of-sea-passage status.
 * It then runs two loads together: one for the activity's own details and one for the vessel's
 * active primary charter. The sea-passage branch fills the passage detail, fuel consumption rows
 * and draft rows, while the port branch fills the port detail, a fuel list and a formatted
 * activity name. Reset and Cleanup release the child view models; Reset then refills the
 * sea-passage tables with zeroed rows.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class ActivityDetailsViewModel : BaseDetailsViewModel<VoyageActivityReportViewModel>
    {
        #region Private Properties

        /// <summary>
        /// Set by Refresh and read later by UpdateSelectedActivity, so Refresh must assign it
        /// before starting the load; true only when ToStatus is exactly "E.O.S.P.".
        /// </summary>
        private bool _isEOSPStatus = false;
        /// <summary>
        /// Vessel id captured in Refresh; GetVesselPrimaryCharterDetailRequest needs it to be
        /// non-blank before it builds a request.
        /// </summary>
        private string _vesselId;
        #endregion

        #region Public Properties

        /// <summary>
        /// Several methods write this field directly, so those changes raise no property-changed
        /// event for SeaPassage.
        /// </summary>
        private SeaPassageCharterDetail _seaPassage;

        /// <summary>
        ///     Gets or sets the sea passage details.
        /// </summary>
        public SeaPassageCharterDetail SeaPassage
        {
            get => _seaPassage;
            set => Set(() => SeaPassage, ref _seaPassage, value);
        }

        /// <summary>
        /// Cleared by ResetPrimaryCharterDetails before every charter lookup and set again only
        /// when a response arrives, so the charter section stays hidden on a failed, cancelled or
        /// skipped lookup.
        /// </summary>
        private bool _isPrimaryCharterDetailVisible;
        public bool IsPrimaryCharterDetailVisible
        {
            get
            {
                return _isPrimaryCharterDetailVisible;
            }
            set
            {
                Set(() => IsPrimaryCharterDetailVisible, ref _isPrimaryCharterDetailVisible, value);
            }
        }

        private VesselPrimaryCharterDetailResponseViewModel _primaryCharterDetails;
        public VesselPrimaryCharterDetailResponseViewModel PrimaryCharterDetails
        {
            get
            {
                return _primaryCharterDetails;
            }
            set
            {
                Set(() => PrimaryCharterDetails, ref _primaryCharterDetails, value);
            }
        }

        /// <summary>
        /// Set first in Refresh from the vessel type, then replaced in the sea-passage branch once
        /// the passage's speed order flags are known.
        /// </summary>
        private string _consumptionHeader;
        public string ConsumptionHeader
        {
            get
            {
                return _consumptionHeader;
            }
            set
            {
                Set(() => ConsumptionHeader, ref _consumptionHeader, value);
            }
        }

        private VoyageActivityReportViewModel _selectedActivity;

        /// <summary>
        ///     Gets or sets the selected activity.
        /// </summary>
        public VoyageActivityReportViewModel SelectedActivity
        {
            get => _selectedActivity;
            set => Set(() => SelectedActivity, ref _selectedActivity, value);
        }

        /// <summary>
        /// Holds the port-call detail returned by the service; it is set to null at the start of
        /// each UpdateSelectedActivity, so stale port data never survives a change of activity.
        /// </summary>
        private PortActivityDetails _portCallLocation = null;
        /// <summary>
        /// Gets or sets the port call details.
        /// </summary>
        public PortActivityDetails PortCallLoaction
        {
            get
            {
                return _portCallLocation;
            }
            set
            {
                Set(() => PortCallLoaction, ref _portCallLocation, value);
            }
        }

        private bool _isSeaPassageActivity;
        /// <summary>
        /// Gets or sets a value indicating whether the activity is a sea passage.
        /// </summary>
        public bool IsSeaPassageActivity
        {
            get
            {
                return _isSeaPassageActivity;
            }
            set
            {
                Set(() => IsSeaPassageActivity, ref _isSeaPassageActivity, value);
            }
        }

        private SeaPassageCharterDetailViewModel _seaPassageDetail = null;
        public SeaPassageCharterDetailViewModel SeaPassageDetail
        {
            get
            {
                return _seaPassageDetail;
            }
            set
            {
                Set(() => SeaPassageDetail, ref _seaPassageDetail, value);
            }
        }

        private PortActivityDetailsViewModel _portDetail = null;
        public PortActivityDetailsViewModel PortDetail
        {
            get
            {
                return _portDetail;
            }
            set
            {
                Set(() => PortDetail, ref _portDetail, value);
            }
        }

        /// <summary>
        /// Two rows, departure drafts and last reported drafts, built from SeaPassageDetail in the
        /// sea-passage branch.
        /// </summary>
        private SpecialisedObservableCollection<SeaPassageDraftDetailCollectionViewModel> _draftList;

        public SpecialisedObservableCollection<SeaPassageDraftDetailCollectionViewModel> DraftList
        {
            get { return _draftList; }
            set { Set(() => DraftList, ref _draftList, value); }
        }

        /// <summary>
        /// Sea-passage fuel rows; when loaded from the service, it keeps only fuel types with an
        /// actual value above zero.
        /// </summary>
        private SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel> _fuelConsumptionDetail;

        public SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel> FuelConsumptionDetail
        {
            get { return _fuelConsumptionDetail; }
            set { Set(() => FuelConsumptionDetail, ref _fuelConsumptionDetail, value); }
        }

        /// <summary>
        /// Port-call fuel totals per fuel type; only the parameterless constructor fills it in the
        /// shown code.
        /// </summary>
        private SpecialisedObservableCollection<PortCallDetailFuelConsumptionViewModel> _portCallFuelConsumptionDetail;

        public SpecialisedObservableCollection<PortCallDetailFuelConsumptionViewModel> PortCallFuelConsumptionDetail
        {
            get { return _portCallFuelConsumptionDetail; }
            set { Set(() => PortCallFuelConsumptionDetail, ref _portCallFuelConsumptionDetail, value); }
        }

        /// <summary>
        /// The inverse of the activity's loaded flag, so a vessel that is not loaded counts as in
        /// ballast.
        /// </summary>
        private bool _isBallastType;

        public bool IsBallastType
        {
            get
            {
                return _isBallastType;
            }
            set
            {
                Set(() => IsBallastType, ref _isBallastType, value);
            }
        }

        /// <summary>
        /// Display form of the activity description, built by GetPortActivity in title case.
        /// </summary>
        private string _portActivityName;
        public string PortActivityName
        {
            get { return _portActivityName; }
            set { Set(() => PortActivityName, ref _portActivityName, value); }
        }

        /// <summary>
        /// Only read in the shown code; while it is false both header choices use the
        /// "Charter/Cruise" wording instead of "Charter/Project".
        /// </summary>
        private bool _isOffShoreVessel;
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

        /// <summary>
        /// Port fuel entries where at least one of the in-transit, on-berth or total values is
        /// above zero.
        /// </summary>
        private SpecialisedObservableCollection<PortActivityFuelConsumptionDetails> _fuelConsumptions;

        public SpecialisedObservableCollection<PortActivityFuelConsumptionDetails> FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }

        private RelayCommand _dailySpeedOrderCommand;

        /// <summary>
        /// Created on first access and cached, so bindings always see the same command instance.
        /// </summary>
        public RelayCommand DailySpeedOrderCommand => _dailySpeedOrderCommand ?? (_dailySpeedOrderCommand = new RelayCommand(OpenDailySpeedOrderDailogue));

        private RelayCommand _viewVoyageOrderCommand;

        /// <summary>
        /// Same lazy pattern as DailySpeedOrderCommand; opens the voyage order dialog for the
        /// current selection.
        /// </summary>
        public RelayCommand ViewVoyageOrderCommand => _viewVoyageOrderCommand ?? (_viewVoyageOrderCommand = new RelayCommand(ViewVoyageOrder));

        #endregion

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of ActivityDetailsViewModel.
        /// </summary>
        public ActivityDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            // Visibility comes from the caller; the panel content arrives later through Refresh.
            IsVisible = isVisible;
        }

        /// <summary>
        /// Initializes a new instance of the ActivityDetailsViewModel class.
        /// </summary>
        public ActivityDetailsViewModel() :
            base(NavigationContext.DesignContext())
        {
            // Parameterless constructor on a design context: it fills the panel with fixed
            // port-call values so the layout shows content without any service calls.
            IsSeaPassageActivity = false;
            IsBallastType = true;
            PortActivityName = "Anchored";

            // TimeSpan(2, 6, 13, 0, 0) is 2 days, 6 hours and 13 minutes of total time at port.
            PortDetail = new PortActivityDetailsViewModel(new PortActivityDetails()
            {
                TotalTime = new TimeSpan(2, 6, 13, 0, 0)
            }, NavigationContext);

            List<FuelConsumption> lstFuelConsumption = new List<FuelConsumption>();
            FuelConsumption fuelConsumption = new FuelConsumption()
            {
                Value = 2.45m,
                Type = "FO"
            };
            lstFuelConsumption.Add(fuelConsumption);

            // Each row reads a total from PortDetail, so PortDetail must be built before this
            // collection.
            PortCallFuelConsumptionDetail = new SpecialisedObservableCollection<PortCallDetailFuelConsumptionViewModel>(NavigationContext)
            {
                new PortCallDetailFuelConsumptionViewModel()
                {
                    FuelType = "FO (mt)",
                    Total = PortDetail.FoTotal
                },
                new PortCallDetailFuelConsumptionViewModel()
                {
                    FuelType = "LSFO (mt)",
                    Total = PortDetail.LsFoTotal
                },
                new PortCallDetailFuelConsumptionViewModel()
                {
                    FuelType = "DO (mt)",
                    Total = PortDetail.DoTotal
                },
                new PortCallDetailFuelConsumptionViewModel()
                {
                    FuelType = "GO (mt)",
                    Total = PortDetail.GoTotal
                },
                new PortCallDetailFuelConsumptionViewModel()
                {
                    FuelType = "LNG Bunker (mt)",
                    Total = PortDetail.LngTotal
                },
                new PortCallDetailFuelConsumptionViewModel()
                {
                    FuelType = "Cargo Boil Off (mt)",
                    Total = PortDetail.LngCargoTotal
                }
            };

            // GetPortActivity below reads this description, so the selection must exist before
            // that call.
            SelectedActivity = new VoyageActivityReportViewModel(new VoyageActivityReport(), NavigationContext)
            {
                ActivityDescription = "AWAIT LAYDAYS",
            };

            // Turns "AWAIT LAYDAYS" into "Await Laydays", replacing the "Anchored" value set
            // above.
            GetPortActivity();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Clears the current activity before any new one is shown: it cleans up each child view
        /// model, then drops it. It ends in the sea-passage layout with zeroed fuel and draft
        /// tables, so the grids keep their rows while empty.
        /// </summary>
        protected override void Reset()
        {
            if (SelectedActivity != null)
            {
                SelectedActivity.Cleanup();
                SelectedActivity = null;
            }
            // Written to the field directly, so no change notification is raised for SeaPassage.
            _seaPassage = null;

            if (PortCallLoaction != null)
            {
                PortCallLoaction = null;
            }
            if(SeaPassageDetail != null)
            {
                SeaPassageDetail.Cleanup();
                SeaPassageDetail = null;
            }
            if (DraftList != null)
            {
                DraftList.Cleanup();
                DraftList = null;
            }
            if (FuelConsumptionDetail != null)
            {
                FuelConsumptionDetail.Cleanup();
                FuelConsumptionDetail = null;
            }
            if (PortDetail != null)
            {
                PortDetail.Cleanup();
                PortDetail = null;
            }
            if (PortCallFuelConsumptionDetail != null)
            {
                PortCallFuelConsumptionDetail.Cleanup();
                PortCallFuelConsumptionDetail = null;
            }

            // Sea passage is the default layout after a reset; the two calls below rebuild the
            // tables it shows.
            IsSeaPassageActivity = true;
            SetDummyDataForFuelConsumptionDetail();
            SetDummyDataForDraftList();
        }

        /// <summary>
        /// Does nothing for a null entity. Otherwise it captures state from the entity, wraps the
        /// entity in a fresh selection, and starts the activity and charter loads at the same time.
        /// </summary>
        protected override async Task Refresh(VoyageActivityReportViewModel entity, CancellationToken token)
        {
            if (entity != null)
            {
                // Exact, case-sensitive match; for example "E.O.S.P." sets the flag, while "EOSP"
                // or a blank status clears it. The sea-passage branch later uses it to zero
                // DistanceToGo.
                _isEOSPStatus = !string.IsNullOrWhiteSpace(entity.ToStatus) && entity.ToStatus.Equals("E.O.S.P.");
                SelectedActivity = new VoyageActivityReportViewModel(entity.Entity, NavigationContext, false);
                // Gives the header a value before the loads finish; the sea-passage branch may
                // replace it with a speed order header.
                ConsumptionHeader = IsOffShoreVessel ? "Charter/Project Requirements - Daily Average" : "Charter/Cruise Requirements - Daily Average";
                // Must be set before the charter load starts, because that load builds its request
                // from this field and from the selection assigned above.
                _vesselId = entity?.VesselId;

                // Both loads run at once and each adds and removes its own busy mark; Refresh
                // completes only when both have finished.
                await Task.WhenAll(
                   UpdateSelectedActivity(token),
                   GetActivePrimaryCharterDetailOfVessel(token));
            }

        }

        /// <summary>
        /// Loads the primary charter that is active on the selected activity's start date. A
        /// missing request, a cancelled call or a null response all leave the charter section
        /// hidden, because the reset runs first.
        /// </summary>
        private async Task GetActivePrimaryCharterDetailOfVessel(CancellationToken token)
        {
            AddIsBusy();
            // Clears earlier charter data so that a previous vessel's charter is never shown for
            // the new selection.
            ResetPrimaryCharterDetails();
            VesselPrimaryCharterDetailRequest request = GetVesselPrimaryCharterDetailRequest();
            VesselPrimaryCharterDetailResponse response = null;

            // Cancellation is swallowed, so the response stays null and the method returns
            // normally with nothing shown; the busy mark is always removed.
            try
            {
                 if(request !=null)
                 {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetActivePrimaryCharterDetailOfVessel(request, token);
                 }
                
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a real response makes the section visible and wraps the data for binding.
            if (response != null)
            {
                IsPrimaryCharterDetailVisible = true;
                PrimaryCharterDetails = new VesselPrimaryCharterDetailResponseViewModel(response, NavigationContext);
            }

        }

        /// <summary>
        /// Builds the request from the stored vessel id and the selection's FromDate, or returns
        /// null when either is missing; the caller then makes no service call.
        /// </summary>
        private VesselPrimaryCharterDetailRequest GetVesselPrimaryCharterDetailRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _selectedActivity != null)
            {
                return new VesselPrimaryCharterDetailRequest()
                {
                    VesselId = _vesselId,
                    ActivityDate= _selectedActivity.FromDate
                };
            }
            return null; // for new vessel, main charter details should be empthy, which is set in ResetPrimaryCharterDetails function.
        }

        private void InitialiseDummyData()
        {
            ResetPrimaryCharterDetails();

            IsPrimaryCharterDetailVisible = true;
            PrimaryCharterDetails = new VesselPrimaryCharterDetailResponseViewModel(new VesselPrimaryCharterDetailResponse()
            {
                TimeCharterEnergyMajorName = "Sample Energy Holdings", 
                CommenceDate = DateTime.Now.AddDays(-30), 
                ExpiryDate = DateTime.Now.AddDays(30), 
                TimeCharterTermType = "Long Term"
            }, NavigationContext);
        }

        /// <summary>
        /// Hides the section through the property so the view updates, then cleans up and drops the
        /// old charter view model through its field, which raises no notification for
        /// PrimaryCharterDetails.
        /// </summary>
        private void ResetPrimaryCharterDetails()
        {
            IsPrimaryCharterDetailVisible = false;
            if(_primaryCharterDetails != null)
            {
                _primaryCharterDetails.Cleanup();
                _primaryCharterDetails = null;
            }
        }

        /// <summary>
        /// Opens the voyage speed order view for the selection, passing the vessel, activity and
        /// voyage ids; it does nothing when nothing is selected.
        /// </summary>
        private void ViewVoyageOrder()
        {
            if(SelectedActivity !=null)
            {
                // The activity id goes under "PosId" here but under "PositionId" in
                // OpenDailySpeedOrderDailogue, so the two dictionaries are not interchangeable.
                Dictionary<string, object> voyageOrderInputParameter = new Dictionary<string, object>()
                {
                    {"VesselId", SelectedActivity.VesselId},
                    {"PosId", SelectedActivity.ActivityId},
                    {"VoyId", SelectedActivity.VoyId }
                };
                VMService.ModuleNavigationService.VoyageReporting.OpenViewSpeedOrderDialog(NavigationContext, voyageOrderInputParameter);
            }
        }
        /// <summary>
        /// Opens the daily speed order dialog for the selection; it returns early when nothing is
        /// selected.
        /// </summary>
        private void OpenDailySpeedOrderDailogue()
        {
            if (SelectedActivity == null) return;
            // ParentId passes this view model's ID, IsEditable forwards the selection's edit flag,
            // and two keys are sent as empty strings.
            Dictionary<string, object> inputparameter = new Dictionary<string, object>()
                {
                    {"VesselId", SelectedActivity.VesselId},
                    {"PositionId", SelectedActivity.ActivityId},
                    {"CharterId", SelectedActivity.ChtId},
                    {"VoyageActivity", ""},
                    {"ParentId", ID},
                    {"VesselDetail", ""},
                    {"IsEditable", SelectedActivity.IsEditable}
                };
            VMService.ModuleNavigationService.VoyageReporting.OpenDialoguespeedorder(NavigationContext, inputparameter);
        }

        /// <summary>
        /// Builds one zeroed row per fuel type plus a speed row, so the sea-passage grid shows its
        /// full structure without data.
        /// </summary>
        private void SetDummyDataForFuelConsumptionDetail()
        {
            FuelConsumptionDetail = new SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel>(NavigationContext)
            {
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "SPEED (Kts)",
                     LoadedValue = 0,
                     BallastValue = 0,
                     ActualValue = 0
                },
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "HFO (mt)",
                    LoadedValue = 0,
                    BallastValue = 0,
                    ActualValue = 0
                },
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "LFO (mt)",
                    LoadedValue = 0,
                    BallastValue = 0,
                    ActualValue = 0
                },
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "DO (mt)",
                    LoadedValue = 0,
                    BallastValue = 0,
                    ActualValue =0
                },
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "GO (mt)",
                    LoadedValue =0,
                    BallastValue = 0,
                    ActualValue =0
                },
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "LNG (mt)",
                    LoadedValue =0,
                    BallastValue = 0,
                    ActualValue = 0
                },
                new SeaPassageDetailFuelConsumptionViewModel()
                {
                    FuelType = "Cargo Boil Off (mt)",
                    LoadedValue =0,
                    BallastValue = 0,
                    ActualValue =0
                },
            };
        }

        /// <summary>
        /// Two draft rows with only their labels set, matching the labels used when real drafts are
        /// loaded.
        /// </summary>
        private void SetDummyDataForDraftList()
        {
            DraftList = new SpecialisedObservableCollection<SeaPassageDraftDetailCollectionViewModel>(NavigationContext)
            {
                new SeaPassageDraftDetailCollectionViewModel()
                {
                    DraftType = "On Departure",
                },
                new SeaPassageDraftDetailCollectionViewModel()
                {
                    DraftType = "Last Reported Event",
                }
            };
        }

        /// <summary>
        /// Loads details for the selection and chooses the layout: the exact description "SEA
        /// PASSAGE" takes the sea-passage branch, and any other non-blank description takes the
        /// port-call branch. A null selection or blank description only clears the old passage and
        /// port data.
        /// </summary>
        private async Task UpdateSelectedActivity(CancellationToken token)
        {
            // Cleared first so data from the earlier activity can never feed the header or tables
            // below.
            _seaPassage = null;
            PortCallLoaction = null;
            if (SelectedActivity != null && !string.IsNullOrWhiteSpace(SelectedActivity.ActivityDescription))
            {
                if (SelectedActivity.ActivityDescription == "SEA PASSAGE")
                {
                    IsSeaPassageActivity = true;
                    AddIsBusy();

                    try
                    {
                        // On cancellation the field stays null; the header then falls back to the
                        // charter wording and the detail tables are not rebuilt.
                        _seaPassage = await VMService.DataService.VesselServiceCoreAPI.GetSelectedSeaPassageDetails(SelectedActivity.ActivityId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Worked example: with IsOffShoreVessel false the fallback is "Charter/Cruise
                    // Requirements - Daily Average".
                    string CharterHeader = IsOffShoreVessel ? "Charter/Project Requirements - Daily Average" : "Charter/Cruise Requirements - Daily Average";
                    // Order of precedence: the daily order header wins when
                    // IsDailySpeedOrderApplied is true, otherwise the voyage order header when
                    // IsVoyageSpeedOrderApplied is true, otherwise the charter header; a null
                    // passage also gives the charter header.
                    ConsumptionHeader = _seaPassage != null ? _seaPassage.IsDailySpeedOrderApplied ? "Daily Order Requirements - Daily Average" : _seaPassage.IsVoyageSpeedOrderApplied ?  "Voyage Speed & Consumption Order Requirements - Daily Average" : CharterHeader : CharterHeader;

                    if (_seaPassage != null && SelectedActivity != null)
                    {
                        SeaPassageDetail = new SeaPassageCharterDetailViewModel(_seaPassage, NavigationContext, false);
                        // Entity is the base class's current entity; the distance to go is zeroed
                        // when its passage type equals the key of the Ongoing enum value.
                        if( Entity != null && Entity.SeaPassageActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Ongoing))
                        {
                            SeaPassageDetail.DistanceToGo = 0;
                        }
                        // Example: a selection with IsVesselLoadedFlag false sets IsBallastType to
                        // true.
                        IsBallastType = !SelectedActivity.IsVesselLoadedFlag;

                        // The zeroed rows from Reset are replaced only when the service returns at
                        // least one fuel entry; otherwise they stay as they are.
                        if (_seaPassage.FuelConsumptionDetails != null && _seaPassage.FuelConsumptionDetails.Any())
                        {
                            FuelConsumptionDetail = new SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel>(NavigationContext);
                            foreach (SeaPassageActivityFuelConsumptionDetails fuelDetail in _seaPassage.FuelConsumptionDetails)
                            {
                                // Rows with an actual value of zero or less are dropped. For
                                // example, entries with actual values 12.5 and 0 give a single
                                // row.
                                if (fuelDetail.ActualValue > 0)
                                {
                                    // The estimated and actual values are converted to float? for
                                    // the row view model.
                                    FuelConsumptionDetail.Add(new SeaPassageDetailFuelConsumptionViewModel()
                                    {
                                        FuelType = fuelDetail.FuelType,
                                        LoadedValue = (float?)fuelDetail.EstimatedLoadedValue,
                                        BallastValue = (float?)fuelDetail.EstimatedBallastValue,
                                        ActualValue = (float?)fuelDetail.ActualValue,
                                    });
                                }
                            }
                        }
                    }

                    if (_seaPassage != null && SelectedActivity != null)
                    {
                        SeaPassageDetail = new SeaPassageCharterDetailViewModel(_seaPassage, NavigationContext, false);
                    }
                    if (SeaPassageDetail != null)
                    {
                        // An activity that ended at end of sea passage has no distance left, so
                        // DistanceToGo is zeroed.
                        if (_isEOSPStatus)
                        {
                            SeaPassageDetail.DistanceToGo = 0;
                        }
                        // Rebuilt from SeaPassageDetail: the first row carries the departure
                        // drafts, the second the last reported drafts.
                        DraftList = new SpecialisedObservableCollection<SeaPassageDraftDetailCollectionViewModel>(NavigationContext)
                        {
                            new SeaPassageDraftDetailCollectionViewModel()
                            {
                                DraftType = "On Departure",
                                AftQty = SeaPassageDetail.DepartureAftDraft,
                                MeanQty = SeaPassageDetail.DepartureMeanDraft,
                                ForeQty = SeaPassageDetail.DepartureForeDraft,
                                MidQty = SeaPassageDetail.DepartureMidDraft
                            },
                            new SeaPassageDraftDetailCollectionViewModel()
                            {
                                DraftType = "Last Reported Event",
                                AftQty = SeaPassageDetail.AftDraft,
                                MeanQty = SeaPassageDetail.MeanDraft,
                                ForeQty = SeaPassageDetail.ForeDraft,
                                MidQty = SeaPassageDetail.MidDraft
                            }
                        };
                    }
                }
                else
                {
                    // Port branch: switches the layout off sea passage and derives the display
                    // name before the service call, so the name appears even if the load is
                    // cancelled.
                    IsSeaPassageActivity = false;
                    GetPortActivity();
                    AddIsBusy();

                    try
                    {
                        // On cancellation this stays null, so PortDetail and FuelConsumptions keep
                        // their earlier values.
                        PortCallLoaction = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(SelectedActivity.ActivityId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (PortCallLoaction != null && SelectedActivity != null)
                    {
                        // The port detail view model is built only when the call returned data.
                        PortDetail = new PortActivityDetailsViewModel(PortCallLoaction, NavigationContext, false);

                        // Always a new collection, so when the list is null the grid shows an
                        // empty list instead of the old rows.
                        FuelConsumptions = new SpecialisedObservableCollection<PortActivityFuelConsumptionDetails>(NavigationContext);
                        if (PortCallLoaction.FuelConsumptionList != null)
                        {
                            PortCallLoaction.FuelConsumptionList.ForEach((PortActivityFuelConsumptionDetails fuelConsumption) =>
                            {
                                // An entry is kept when any one of the three values is above zero;
                                // for example in-transit 0, on-berth 1.2 and total 1.2 is kept.
                                if ((fuelConsumption.InTransitValue > 0 || fuelConsumption.OnBerthValue > 0 || fuelConsumption.TotalValue > 0))
                                {
                                    FuelConsumptions.Add(fuelConsumption);
                                }
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats SelectedActivity.ActivityDescription into PortActivityName, one space-separated
        /// word at a time: each word is lower-cased with its first letter upper-cased. It requires
        /// a non-null selection and description.
        /// </summary>
        private void GetPortActivity()
        {
            // Example: "AWAIT LAYDAYS" splits into "AWAIT" and "LAYDAYS" and becomes "Await
            // Laydays".
            List<string> strList = SelectedActivity.ActivityDescription.Split(' ').ToList();
            PortActivityName = "";
            if (strList != null && strList.Any())
            {
                foreach (string str in strList)
                {
                    // A word containing "/" is formatted part by part. For example,
                    // "LOAD/DISCHARGE" becomes "Load/Discharge".
                    if (str.Contains("/"))
                    {
                        List<string> strList1 = str.Split('/').ToList();
                        if (strList1 != null && strList1.Any())
                        {
                            string stTemp = "";
                            foreach (string s in strList1)
                            {
                                if (!string.IsNullOrWhiteSpace(s))
                                {
                                    // Blank parts between slashes are skipped, so "A//B" gives
                                    // "A/B"; each kept part is followed by "/".
                                    stTemp = stTemp + char.ToUpper(s.ToLower()[0]) + s.Substring(1).ToLower() + "/";
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(stTemp))
                            {
                                // Removes the trailing "/" and adds the word separator, so
                                // "Load/Discharge/" becomes "Load/Discharge ".
                                stTemp = stTemp.Remove(stTemp.Length - 1) + " ";
                            }
                            // Assigns the slash word's result to PortActivityName in place of
                            // appending it.
                            PortActivityName = stTemp;
                        }
                    }
                    else
                    {
                        // Appends the formatted word followed by a space; the final Trim removes
                        // the last space.
                        PortActivityName = PortActivityName + char.ToUpper(str.ToLower()[0]) + str.Substring(1).ToLower() + " ";
                    }
                }

                // The trailing separator is removed only here, after every word has been
                // processed.
                PortActivityName = PortActivityName.Trim();
            }
        }

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Clears the loaded passage and port data, then cleans up and drops each child view
            // model it releases, including the charter details, before the base cleanup runs.
            _seaPassage = null;
            PortCallLoaction = null;
            if (SelectedActivity != null)
            {
                SelectedActivity.Cleanup();
                SelectedActivity = null;
            }
            if( SeaPassageDetail != null)
            {
                SeaPassageDetail.Cleanup();
                SeaPassageDetail = null;
            }
           
            if(PortDetail != null)
            {
                PortDetail.Cleanup();
                PortDetail = null;
            }
   
            if(PortCallFuelConsumptionDetail != null)
            {
                PortCallFuelConsumptionDetail.Cleanup();
                PortCallFuelConsumptionDetail = null;
            }
            if(_primaryCharterDetails != null)
            {
                _primaryCharterDetails.Cleanup();
                _primaryCharterDetails = null;
            }

            // The base cleanup runs last, after this class has released its own child view models.
            base.Cleanup();
        }

        #endregion
    }
}
