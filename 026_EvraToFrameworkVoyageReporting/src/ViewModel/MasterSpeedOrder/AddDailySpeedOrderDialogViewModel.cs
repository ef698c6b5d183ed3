/*
 * Drives a dialog that adds or edits one daily speed order for a vessel position. RefreshAsync
 * first reads the vessel and position ids from a dictionary parameter and loads the vessel's
 * applicable fuels, because both are needed by what follows. It then builds either an editable
 * wrapper around the order that was passed in or a new empty order. After that it loads lookups,
 * the vessel header, the port call, the sea passage header and the voyage activity in parallel,
 * all under one cancellation token. Property changes on the order or its fuel rows re-evaluate the
 * save command, and saving sends the validated order through the MVVM Light messenger and closes
 * the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using VoyageProfileType = EvraTo.DataServices.Shared.Enumerations.Vessel.VesselProfileType;

namespace EvraTo.Framework.VoyageReporting.ViewModel.MasterSpeedOrder
{
    public class AddDailySpeedOrderDialogViewModel : BaseNavigationViewModel
    {
        // Const
        private const decimal MAXSPPED = 60.00m;
        private string _vesselId;
        private string _positionId;
        /// <summary>
        /// Taken from the sea passage header's EventDateForValidation, or from its
        /// LastUpdatedEventDate when the former has no value.
        /// </summary>
        private DateTime? _eventDateForValidation;
        private SeaPassageSummary _seaPassageSummary;
        /// <summary>
        /// Filled only by the design-time sample data, where it supplies the single activity row
        /// shown in the designer.
        /// </summary>
        private SeaPassageReportDetailsViewModel _latestEvent;
        /// <summary>
        /// Starts as NaN and keeps that value until MaxFuelConsump is assigned.
        /// </summary>
        private double _maxFuelConsump = Double.NaN;
        /// <summary>
        /// Null until GetVesselApplicableFuels succeeds. While it is null, no fuel rows are built
        /// in either add or edit mode.
        /// </summary>
        private List<VesselApplicableFuelDetailsResponse> _vesselApplicableFuels;
        private bool _isOffShoreVessel;
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        private bool _isEditMode;

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }
        
        private VoyageDailyOrderDetailsResponseViewModel _voyageDailyOrderDetail;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private string _activityName;
        private VoyageActivityReport _voyageActivity;
        private SeaPassageActivityViewModel _activity;
        private PortActivityDetailsViewModel _portDetails;
        private DateTime? _lastReportEventDate;
        private VoyageProgressBarViewModel _seaPassageActvityProgress;
        private SpecialisedObservableCollection<VoyageDailyOrderFuelConsResponseViewModel> _fuelConsList;
        private List<Lookup> _commentsReasonList;
        private Lookup _selectedCommentReason;
        private RelayCommand _adtalteFenDailyOrderDetailCommand;

        public VoyageDailyOrderDetailsResponseViewModel VoyageDailyOrderDetail
        {
            get { return _voyageDailyOrderDetail; }
            set { Set(() => VoyageDailyOrderDetail, ref _voyageDailyOrderDetail, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsFooterVisible
        {
            // True only when an Activity is set and it has at least one detail row. The Activity
            // setter raises a change for this property because it is computed and has no field of
            // its own.
            get { return Activity?.ActivityDetails != null && Activity.ActivityDetails.Any(); }
        }

        public string ActivityName
        {
            get { return _activityName; }
            set { Set(() => ActivityName, ref _activityName, value); }
        }


        public VoyageActivityReport VoyageActivity
        {
            get { return _voyageActivity; }
            set
            {
                // Set returns false when the value is unchanged, so the name is only recomputed on
                // a real change. A null value leaves the previous ActivityName in place.
                if (Set(() => VoyageActivity, ref _voyageActivity, value))
                {
                    if (value != null)
                    {
                        ActivityName = value.IsVesselLoadedFlag ? "SEA PASSAGE LOADED" : "SEA PASSAGE BALLAST";
                    }
                }
            }
        }

        public SeaPassageActivityViewModel Activity
        {
            get { return _activity; }
            set
            {
                if (Set(() => Activity, ref _activity, value))
                {
                    RaisePropertyChanged(() => IsFooterVisible);
                }
            }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }

        public DateTime? LastReportEventDate
        {
            get { return _lastReportEventDate; }
            set
            {
                Set(() => LastReportEventDate, ref _lastReportEventDate, value);
            }
        }

        public double MaxFuelConsump
        {
            get { return _maxFuelConsump; }
            set { Set(() => MaxFuelConsump, ref _maxFuelConsump, value); }
        }

        public VoyageProgressBarViewModel SeaPassageActvityProgress
        {
            get { return _seaPassageActvityProgress; }
            set { Set(() => SeaPassageActvityProgress, ref _seaPassageActvityProgress, value); }
        }

        public SpecialisedObservableCollection<VoyageDailyOrderFuelConsResponseViewModel> FuelConsList
        {
            get { return _fuelConsList; }
            set
            {
                if (Set(() => FuelConsList, ref _fuelConsList, value))
                {
                    RaisePropertyChanged(() => FuelConsList);
                }
            }
        }

        public List<Lookup> CommentsReasonList
        {
            get { return _commentsReasonList; }
            set
            {
                if (Set(() => CommentsReasonList, ref _commentsReasonList, value))
                {

                }
            }
        }

        public Lookup SelectedCommentReason
        {
            get { return _selectedCommentReason; }
            set
            {
                if (Set(() => SelectedCommentReason, ref _selectedCommentReason, value))
                {
                    // This writes back into VoyageDailyOrderDetail, so a non-null reason must only
                    // be selected once the order exists. RefreshAsync does this only after
                    // ExtractParameter has created it.
                    if (_selectedCommentReason != null)
                    {
                        VoyageDailyOrderDetail.PlkIdReason = _selectedCommentReason.Identifier;
                        VoyageDailyOrderDetail.ReasonDescription = _selectedCommentReason.Description;
                    }
                }
            }
        }
        public RelayCommand AdtalteFenDailyOrderDetailCommand
        {
            get
            {
                // Created lazily on first access. CanAdd is re-queried whenever
                // RaiseCommandChanges runs, for example after any order or fuel-row property
                // change.
                return _adtalteFenDailyOrderDetailCommand ?? (_adtalteFenDailyOrderDetailCommand = new RelayCommand(AdtalteFenDailyOrderDetail, CanAdd));
            }
        }

        public AddDailySpeedOrderDialogViewModel()
            : base("Add Daily Speed Order", "Add Daily Speed Order", null)
        {
            // The designer gets sample progress-bar and activity data. At run time nothing loads
            // until RefreshAsync is called.
            if (IsInDesignMode)
            {
                CreateDesignTimeData();
            }
        }

        public override async Task RefreshAsync(object parameter = null)
        {
            // Must finish before the parallel loads start. Those loads read _vesselId,
            // _positionId, IsEditMode and _vesselApplicableFuels, which are set here.
            await ExtractParameter(parameter);
            AddIsBusy();
            // ExtractParameter created its own token for the fuel lookup. That token is released
            // here before the token shared by the six parallel loads is obtained.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                // Each load wraps its own service call in AddIsBusy/RemoveIsBusy and swallows only
                // OperationCanceledException. Any other exception surfaces through WhenAll after
                // the finally block below has decremented the busy counter.
                await Task.WhenAll(new Task[]
                {
                    LoadFuelConsListAsync(token),
                    LoadCommentsReasonListAsync(token),
                    GetVesselHeaderDetail(_vesselId),
                    SetPortDetailsAsync(_positionId, token),
                    SetHeaderDetailsAsync(_positionId, token),
                    SetVoyageActivityDetailsAsync(_positionId, token)
                });
            }
            finally
            {
                RemoveIsBusy();
            }

            // Edit mode restores the saved reason by matching its Identifier to PlkIdReason. If
            // nothing matches, FirstOrDefault yields null and the order's reason fields are not
            // touched.
            if (CommentsReasonList != null && VoyageDailyOrderDetail != null && !string.IsNullOrWhiteSpace(VoyageDailyOrderDetail.PlkIdReason))
                SelectedCommentReason = CommentsReasonList.Where(x => x.Identifier == VoyageDailyOrderDetail.PlkIdReason).FirstOrDefault();

            // Runs last, after every load and after the reason write-back above, so those
            // assignments happen before it.
            if (VoyageDailyOrderDetail != null)
                VoyageDailyOrderDetail.SetStartMarkDirty();
        }

        public override void RaiseCommandChanges()
        {
            // The base command updates run first, then the save command's CanExecute is
            // re-evaluated.
            base.RaiseCommandChanges();
            AdtalteFenDailyOrderDetailCommand?.RaiseCanExecuteChanged();
        }

        private bool CanAdd()
        {
            // Saving is only possible when the navigation context reports unsaved changes. With no
            // context the command stays disabled.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async Task LoadFuelConsListAsync(CancellationToken token)
        {
            // Only add mode loads the generic fuel lookup. In edit mode ExtractParameter already
            // built FuelConsList from the order's own consumption details.
            if (!IsEditMode)
            {
                List<VoyageDailyOrderFuelConsResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDailyOrderFuelConsLookup(token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }


                // A cancelled call leaves response null, and a missing applicable-fuel list also
                // skips this block. In both cases FuelConsList is left as it was.
                if (response != null && _vesselApplicableFuels != null)
                {
                    var tempFuelConsList = new List<VoyageDailyOrderFuelConsResponseViewModel>();
                    tempFuelConsList.AddRange(response.Select(x => new VoyageDailyOrderFuelConsResponseViewModel(x, NavigationContext)));

                    // The collection is assigned empty and then filled, so bindings see the new
                    // instance first and then each added row.
                    FuelConsList = new SpecialisedObservableCollection<VoyageDailyOrderFuelConsResponseViewModel>(NavigationContext);

                    foreach (VoyageDailyOrderFuelConsResponseViewModel fuel in tempFuelConsList)
                    {
                        // Keeps only fuels the vessel can burn. For example, if the lookup returns
                        // HFO, GO and LNG rows and the vessel's applicable PlkIds match only HFO
                        // and GO, two rows are added.
                        if (_vesselApplicableFuels.Any(x => x.PlkId == fuel.PLK_ID_FuelType))
                        {
                            FuelConsList.Add(fuel);
                        }
                    }

                    // Each kept row's edits re-run RaiseCommandChanges, so changing a consumption
                    // value can enable the save command.
                    FuelConsList.ToList().ForEach(x => x.PropertyChanged += VoyageDailyOrderDetail_PropertyChanged);
                }
            }
        }

        private async Task LoadCommentsReasonListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Requests only the CommentReason attribute lookup. A cancelled call leaves
                // CommentsReasonList unchanged.
                CommentsReasonList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new[] { PosAttributeLookupCode.CommentReason }.ToList(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation the response stays null and the previous PortDetails is kept.
            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }
        private async Task GetVesselHeaderDetail(string vesselId)
        {

            // With a blank vessel id nothing is loaded, and IsOffShoreVessel keeps its previous
            // value.
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // An existing header view model is reused and only its VesselId is changed before
                // it is refreshed.
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }

                VesselHeaderDetail.VesselId = vesselId;
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
                // The vessel counts as offshore when its generic type id equals the key value of
                // VesselGenericType.OffShore.
                IsOffShoreVessel = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail.VgtId == VesselGenericType.OffShore.GetKeyValue();
            }
        }

        private async Task ExtractParameter(object parameter)
        {
            // Any parameter that is not a string-to-object dictionary leaves all state as it is,
            // including a null VoyageDailyOrderDetail.
            var dailySpeedOrderParameter = parameter as Dictionary<string, object>;
            if (dailySpeedOrderParameter != null)
            {
                // VesselId and PositionId are read with the dictionary indexer, so both keys must
                // be present. A missing key throws KeyNotFoundException.
                _vesselId = Convert.ToString(dailySpeedOrderParameter["VesselId"]);
                _positionId = Convert.ToString(dailySpeedOrderParameter["PositionId"]);
                // Awaited before either branch, because both branches filter fuel rows by the
                // vessel's applicable fuels.
                await GetVesselApplicableFuels();
                // The mere presence of this key selects edit mode. Its value is expected to be a
                // VoyageDailyOrderDetailsResponse, which is wrapped for editing.
                if (dailySpeedOrderParameter.ContainsKey("AddSpeedOrderDetail"))
                {
                    IsEditMode = true;
                    Title = "Edit Daily Order";
                    var res = dailySpeedOrderParameter["AddSpeedOrderDetail"] as VoyageDailyOrderDetailsResponse;
                    VoyageDailyOrderDetail = new VoyageDailyOrderDetailsResponseViewModel(res, NavigationContext, false);
                    // Only the order's own fuel details are used here, with the same
                    // applicable-fuel filter and change subscription as LoadFuelConsListAsync. If
                    // the order has no fuel details, FuelConsList stays unset.
                    if (res.FuelConsumptionDetails != null && res.FuelConsumptionDetails.Any() && _vesselApplicableFuels != null)
                    {
                        var tempFuelConsList = new List<VoyageDailyOrderFuelConsResponseViewModel>();
                        tempFuelConsList.AddRange(res.FuelConsumptionDetails.Select(x => new VoyageDailyOrderFuelConsResponseViewModel(x, NavigationContext)));

                        FuelConsList = new SpecialisedObservableCollection<VoyageDailyOrderFuelConsResponseViewModel>(NavigationContext);

                        foreach (VoyageDailyOrderFuelConsResponseViewModel fuel in tempFuelConsList)
                        {
                            if (_vesselApplicableFuels.Any(x => x.PlkId == fuel.PLK_ID_FuelType))
                            {
                                FuelConsList.Add(fuel);
                            }
                        }

                        FuelConsList.ToList().ForEach(x => x.PropertyChanged += VoyageDailyOrderDetail_PropertyChanged);
                    }
                }
                else
                {
                    Title = "Add Daily Order";
                    VoyageDailyOrderDetail = new VoyageDailyOrderDetailsResponseViewModel(NavigationContext);
                }
                // Subscribed in both modes, so any edit to the order re-evaluates the save
                // command.
                VoyageDailyOrderDetail.PropertyChanged += VoyageDailyOrderDetail_PropertyChanged;
            }
        }

        private async Task GetVesselApplicableFuels()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Cleared first, so a blank vessel id, a cancelled call or an exception leaves it
            // null. Fuel rows are then skipped downstream.
            _vesselApplicableFuels = null;
            VesselApplicableFuelDetailsRequest request = new VesselApplicableFuelDetailsRequest()
            {
                VesselId = _vesselId
            };

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(request.VesselId))
                {
                    _vesselApplicableFuels = await VMService.DataService.SSMarineVoyageReportingAPI.GetVesselApplicableFuelDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void VoyageDailyOrderDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            SeaPassageHeaderDetail headerDetail = null;
            AddIsBusy();
            try
            {
                // Only the position id is sent. SpaId is passed as null.
                headerDetail = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest() { PositionListId = posId, SpaId = null }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (headerDetail != null)
            {
                LastReportEventDate = headerDetail.LastUpdatedEventDate;
                // Prefers the dedicated validation date and falls back to the last updated event
                // date. If neither is present, both values end up null.
                _eventDateForValidation = headerDetail.EventDateForValidation.HasValue ? headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
            }
        }

        private async Task SetVoyageActivityDetailsAsync(string posId, CancellationToken token)
        {
            // Cleared before the call, so a cancelled load leaves VoyageActivity null. Because the
            // setter ignores null, ActivityName keeps its last value.
            VoyageActivity = null;
            AddIsBusy();
            try
            {
                VoyageActivity = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(posId, token);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void InitialiseSeaPassageActvityProgress()
        {
            //Discard old instance to avoid memory leaks

            if (SeaPassageActvityProgress != null)
            {
                // The previous progress bar is cleaned up before it is replaced, so it does not
                // outlive its replacement.
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
            }

            // Expects Activity to be set whenever _seaPassageSummary is, because both distances
            // below read Activity.TotalDistance without a null check.
            if (_seaPassageSummary != null)
            {
                // Null when there are no activity rows. Otherwise it is true only if the first
                // row's activity type is the IDL key value.
                bool? isIDL = Activity?.ActivityDetails?.Any() != true ? default(bool?) : Activity.ActivityDetails.First().PositionListActivityType == SeaPassageActivityType.IDL.GetKeyValue();
                // For an IDL first row, the total distance is the activity's own distance.
                // Otherwise the passage total is used. With the design data, the first row is a
                // noon report, so TotalDistance is 1000 and SailedDistance is 500.
                SeaPassageActvityProgress = new VoyageProgressBarViewModel(_seaPassageSummary.VesselProfileType, _seaPassageSummary.WeatherDetail)
                {
                    TotalDistance = isIDL == true ? (decimal)(Activity.TotalDistance) : _seaPassageSummary.TotalDistance,
                    SailedDistance = (decimal)(Activity.TotalDistance),
                    FromPortName = _seaPassageSummary.FromPortName,
                    FromPortCountryCode = _seaPassageSummary.FromCountryCode,
                    FromPortEventDate = _seaPassageSummary.FromDate,
                    ToPortName = _seaPassageSummary.ToPortName,
                    ToPortCountryCode = _seaPassageSummary.ToCountryCode,
                    ToPortEventDate = _seaPassageSummary.ToDate
                };


                //Set last event position
                if (SeaPassageActvityProgress != null && Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
                {
                    // The first activity row's Activity text, such as a coordinate string, is used
                    // as the last event position.
                    SeaPassageActvityProgress.LastEventPosition = Activity.ActivityDetails.First().Activity;
                }
            }
        }

        private Dictionary<string, Tuple<decimal, decimal>> GetTopTwoFuelConsumptionDetails(List<SeaPassageHeaderStatistic> seaPassageStatistics)
        {
            // Starts from the fuels whose SecondCount is non-zero, in priority order, and then
            // tops the map up to two entries where it can. With two or more active fuels the map
            // is returned unchanged, so it can hold more than two entries.
            var activeFuelTypesAndRobDetails = GetMappedFuelConsumActualAndCharterByFuelTypeInRequiredOrder(seaPassageStatistics);

            if (activeFuelTypesAndRobDetails.Count == 1)
            {
                // With one active fuel other than DO, DO is added from the statistics whenever a
                // DO row exists, even if its SecondCount is zero.
                if (activeFuelTypesAndRobDetails.Keys.Contains("DO") == false)
                {
                    var DOFuelTypeFromLatestEvent = seaPassageStatistics.FirstOrDefault(obj => obj.Title == "DO");
                    if (DOFuelTypeFromLatestEvent != null)
                    {
                        activeFuelTypesAndRobDetails.Add("DO", new Tuple<decimal, decimal>(DOFuelTypeFromLatestEvent.FirstCount, DOFuelTypeFromLatestEvent.SecondCount));
                    }
                }
                else
                {
                    // When DO is the single active fuel, the first priority fuel missing from the
                    // map is tried. The loop stops after that one attempt, so with only DO active,
                    // HFO is the only fuel tried; if HFO has no statistics row, the map keeps one
                    // entry.
                    foreach (var fuelType in GetFuelTypeByConsumptionOrder())
                    {
                        if (activeFuelTypesAndRobDetails.Keys.Contains(fuelType) == false)
                        {
                            var fuelTypeFromLatestEvent = seaPassageStatistics.FirstOrDefault(obj => obj.Title == fuelType);
                            if (fuelTypeFromLatestEvent != null)
                            {
                                activeFuelTypesAndRobDetails.Add(fuelType, new Tuple<decimal, decimal>(fuelTypeFromLatestEvent.FirstCount, fuelTypeFromLatestEvent.SecondCount));
                            }
                            break;
                        }
                    }
                }
            }
            else if (activeFuelTypesAndRobDetails.Count == 0)
            {
                // With no active fuels, HFO and DO are added when their rows exist, which gives
                // zero, one or two entries.
                var HFOFuelTypeFromLatestEvent = seaPassageStatistics.FirstOrDefault(obj => obj.Title == "HFO");
                if (HFOFuelTypeFromLatestEvent != null)
                {
                    activeFuelTypesAndRobDetails.Add("HFO", new Tuple<decimal, decimal>(HFOFuelTypeFromLatestEvent.FirstCount, HFOFuelTypeFromLatestEvent.SecondCount));
                }

                var DOFuelTypeFromLatestEvent = seaPassageStatistics.FirstOrDefault(obj => obj.Title == "DO");
                if (DOFuelTypeFromLatestEvent != null)
                {
                    activeFuelTypesAndRobDetails.Add("DO", new Tuple<decimal, decimal>(DOFuelTypeFromLatestEvent.FirstCount, DOFuelTypeFromLatestEvent.SecondCount));
                }
            }
            return activeFuelTypesAndRobDetails;
        }

        private Dictionary<string, Tuple<decimal, decimal>> GetMappedFuelConsumActualAndCharterByFuelTypeInRequiredOrder(List<SeaPassageHeaderStatistic> seaPassageStatistics)
        {
            Dictionary<string, Tuple<decimal, decimal>> activeFuelTypesAndRobDetails = new Dictionary<string, Tuple<decimal, decimal>>();
            // Walks the fuel titles in priority order and uses the first statistics row for each
            // title. The title order therefore fixes the key order of the result.
            foreach (var fuelType in GetFuelTypeByConsumptionOrder())
            {
                if (seaPassageStatistics != null && seaPassageStatistics.Any(obj => obj.Title == fuelType))
                {
                    SeaPassageHeaderStatistic fuelRobInPriority = seaPassageStatistics.FirstOrDefault(obj => obj.Title == fuelType);
                    // Only fuels with a non-zero SecondCount are kept. For example, rows HFO (120,
                    // 0) and GO (40, 35) produce a map holding only GO mapped to (40, 35).
                    if (fuelRobInPriority.SecondCount != decimal.Zero)
                    {
                        activeFuelTypesAndRobDetails.Add(fuelType, new Tuple<decimal, decimal>(fuelRobInPriority.FirstCount, fuelRobInPriority.SecondCount));
                    }
                }
            }
            return activeFuelTypesAndRobDetails;
        }
        private List<string> GetFuelTypeByConsumptionOrder()
        {
            // A new list is returned on each call. The position of a title in it is its priority
            // in the two methods above.
            return new List<string> { "HFO", "GO", "LFO", "DO", "LNG Bunker", "Cargo Boil Off" };
        }


        private void AdtalteFenDailyOrderDetail()
        {
            // Nothing is sent and the dialog stays open unless the order exists and passes its own
            // Validate check.
            if (VoyageDailyOrderDetail != null && VoyageDailyOrderDetail.Validate())
            {

                VoyageDailyOrderDetailsResponse DailyOrderDetail = VoyageDailyOrderDetail.Entity;
                // The fuel rows overwrite the entity's consumption details only when there is at
                // least one row. Otherwise the details the entity already holds are kept.
                if (FuelConsList != null && FuelConsList.Any())
                {
                    DailyOrderDetail.FuelConsumptionDetails = FuelConsList.Select(x => x.Entity).ToList();
                }

                // The entity is sent in a new view model rather than in the dialog's own, which
                // Cleanup tears down when the dialog closes.
                VoyageDailyOrderDetailsResponseViewModel voyageDailyOrderDetail = new VoyageDailyOrderDetailsResponseViewModel(DailyOrderDetail, NavigationContext, false);
                // Receivers must register for VoyageDailyOrderDetailsResponseViewModel with the
                // token "VoyageDailyOrderDetails" to get the saved order. The dialog closes only
                // after the message has been sent.
                Messenger.Default.Send(voyageDailyOrderDetail, "VoyageDailyOrderDetails");
                CloseAfterSave();
            }
        }

        private void CreateDesignTimeData()
        {
            // Sample distances for the designer. The sailed distance becomes the passage total,
            // and the other values feed the bad-weather segments.
            int sailedDist = 1000;
            int distOnPassage = 150;
            int weatherDist1 = 20;
            int weatherDist2 = 300;

            //Sample latest event data
            INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
            // A single noon-report row with sample remaining-on-board and charter figures, used as
            // the latest event of the sample activity.
            _latestEvent = new SeaPassageReportDetailsViewModel(NavigationContext)
            {
                Date = DateTime.Now,
                PositionListActivityType = SeaPassageActivityType.NoonReport.GetKeyValue(),
                FOROB = 30f,
                FoCharterRequirementLoaded = 35f,
                GOROB = 40f,
                GoCharterRequirementLoaded = 80f,
                DOROB = 30f,
                DoCharterRequirementLoaded = 40f,
                LSFOROB = 30f,
                LsfoCharterRequirementLoaded = 60f,
                LNGROB = 30f,
                LNGCharterRequirementLoaded = 40f,
                Activity = "30° 38' S  153° 26' E",
                Speed = 23.65f,
                IsAverageSpeedError = true,
                Fo = 6.23f,
                IsNoonIncomplete = true,
                IsIDL = true
            };

            SeaPassageActivityViewModel activity = new SeaPassageActivityViewModel(new SeaPassageActivity
            {
                TotalDistance = 500,
                TotalTime = "24:00",
                TotalFo = 25f,
                TotalGo = 30f,
                ActivityDetails = new List<SeaPassageReportDetails> { _latestEvent.Entity }
            }, NavigationContext);

            // Set before Activity is assigned, so the footer visibility raised by the setter
            // already sees the full sample.
            activity.IsVesselLoadedFlag = true;

            Activity = activity;

            _seaPassageSummary = new SeaPassageSummary
            {
                TotalDistance = sailedDist,
                FromDate = DateTime.Now,
                ToDate = DateTime.Now.AddDays(3),
                FromCountryCode = "SGP",
                FromPortName = "Andorra la Vella",
                ToCountryCode = "GBR",
                ToPortName = "Escaldes-Engordany",
                VesselProfileType = VoyageProfileType.VESSEL.GetKeyValue(),
                WeatherDetail = new List<VoyageActivityBadWeatherDetail>
                {
                    new VoyageActivityBadWeatherDetail {IsBreakInPassage = true, BadWeatherAlert=true,
                    DistanceLog = 0.0M,
                    DistanceOnPassage = 0.0M
                    },
                    new VoyageActivityBadWeatherDetail {BadWeatherAlert = true,
                    DistanceLog = distOnPassage,
                    DistanceOnPassage = weatherDist1
                    },
                    new VoyageActivityBadWeatherDetail {IsBreakInPassage = true,
                    DistanceLog = weatherDist2,
                    DistanceOnPassage = weatherDist1
                    }
                }
            };

            // Runs only after both Activity and _seaPassageSummary are set, which the progress-bar
            // builder requires.
            InitialiseSeaPassageActvityProgress();
        }

        public override void Cleanup()
        {
            // Each child view model is cleaned up and then released. Setting Activity to null also
            // raises IsFooterVisible, which becomes false.
            if (VoyageDailyOrderDetail != null)
            {
                VoyageDailyOrderDetail.Cleanup();
                VoyageDailyOrderDetail = null;
            }
            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();

                SeaPassageActvityProgress = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (Activity != null)
            {
                Activity.Cleanup();
                Activity = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (FuelConsList != null)
            {
                FuelConsList.Cleanup();
                FuelConsList = null;
            }
            // Called last, after every child owned here has been cleaned up.
            base.Cleanup();
        }
    }
}
