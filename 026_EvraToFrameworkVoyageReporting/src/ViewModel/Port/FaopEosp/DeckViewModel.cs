/*
 * Backs the deck-condition section of a port voyage report, holding lookup lists for wind, waves,
 * swell and barometer movement plus a list of 24-hour weather rows. BindLookupsAsync loads the six
 * lookup lists in parallel from the vessel service. SetChildObject then attaches a
 * PortEventDetailsViewModel: it wraps that entity's weather rows in child view models and hooks
 * their wind-force lookup callbacks to this class's WindForceList. Save-related callers use
 * GetWeather24hrList, the validation methods and ClearAllIsDirty on those rows. Cleanup detaches
 * the handlers it can reach, empties the lists and then calls the base cleanup.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Contracts.DtoClasses;

    /// <summary>
    /// Holds Vessel's Deck condition On The Move in Port
    /// </summary>
    public class DeckViewModel : BaseViewModel
    {
        #region Private Properties
        private List<WindForce> _windForceList;
        private List<VesselDirection> _windDirectionList;
        private List<Lookup> _wavesList;
        private List<SwellLength> _swellLengthList;
        private List<SwellHeight> _swellHeightList;
        private List<Lookup> _barMomentList;
        private VesselDirection _selectedWaveDirection;
        private SpecialisedObservableCollection<Port24HrsWeatherViewModel> _weather24HrsList;
        private VesselDraftViewModel _vesselDraft;
        private PortEventDetailsViewModel _portEventDetails;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the wind force list.
        /// </summary>
        public List<WindForce> WindForceList
        {
            get { return _windForceList; }
            set { Set(() => WindForceList, ref _windForceList, value); }
        }

        /// <summary>
        /// Gets or sets the wind direction list.
        /// </summary>
        public List<VesselDirection> WindDirectionList
        {
            get { return _windDirectionList; }
            set { Set(() => WindDirectionList, ref _windDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets the waves list.
        /// </summary>
        public List<Lookup> WavesList
        {
            get { return _wavesList; }
            set { Set(() => WavesList, ref _wavesList, value); }
        }

        /// <summary>
        /// Gets or sets the swell length list.
        /// </summary>
        public List<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }
            set { Set(() => SwellLengthList, ref _swellLengthList, value); }
        }

        /// <summary>
        /// Gets or sets the swell height list.
        /// </summary>
        public List<SwellHeight> SwellHeightList
        {
            get { return _swellHeightList; }
            set { Set(() => SwellHeightList, ref _swellHeightList, value); }
        }

        /// <summary>
        /// Gets or sets the bar moment list.
        /// </summary>
        public List<Lookup> BarMomentList
        {
            get { return _barMomentList; }
            set { Set(() => BarMomentList, ref _barMomentList, value); }
        }

        /// <summary>
        /// Gets or sets the selected wave direction.
        /// </summary>
        public VesselDirection SelectedWaveDirection
        {
            get { return _selectedWaveDirection; }
            set { Set(() => SelectedWaveDirection, ref _selectedWaveDirection, value); }
        }

        /// <summary>
        /// Gets or sets the weather24 HRS list.
        /// </summary>
        public SpecialisedObservableCollection<Port24HrsWeatherViewModel> Weather24HrsList
        {
            get { return _weather24HrsList; }
            set { Set(() => Weather24HrsList, ref _weather24HrsList, value); }
        }

        /// <summary>
        /// Gets or sets the Vessel Draft
        /// </summary>
        public VesselDraftViewModel VesselDraft
        {
            get { return _vesselDraft; }
            set { Set(() => VesselDraft, ref _vesselDraft, value); }
        }

        /// <summary>
        /// Gets or sets a reference to parent PortEventDetails property
        /// </summary>
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set { Set(() => PortEventDetails, ref _portEventDetails, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the DeckViewModel class.
        /// </summary>
        /// <param name="context">Base context</param>
        public DeckViewModel(INavigationContext context)
            : base(context)
        {
            // The draft child shares this view model's navigation context; PortEventDetails stays
            // null until SetChildObject is called.
            VesselDraft = new VesselDraftViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Initializes a new instance of the DeckViewModel class.
        /// </summary>
        public DeckViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample values that fill the designer preview; none of these fields is filled outside
            // design mode.
            int windForce = 456, airTemp = 45, seaTemp = 78;
            if (this.IsInDesignMode)
            {
                this.SelectedWaveDirection = new VesselDirection() { Description = "06 PortBow" };
                VesselDraft = new VesselDraftViewModel();
                PortEventDetails entity = new PortEventDetails()
                {
                    SpeedOverGround = windForce,
                    Speed = 45.65f,
                    AirTemp = airTemp,
                    SeaTemp = seaTemp,
                    TrueWindDirection = 45.87m,
                    TrueWindSpeed = 63.42m,
                    WindForce = "09 Strong gale",
                    BadWeatherHours = 45.21m,
                    BadWeatherDistance = 78.41m,
                    AtmosphericPressure = 66.4m
                };
                // Starts from midnight yesterday. The loop adds 16, 20, 24, 28 and 32 hours,
                // giving rows at 16:00 and 20:00 yesterday and 00:00, 04:00 and 08:00 today.
                DateTime date = DateTime.Now;
                date = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                date = date.AddDays(-1);
                entity.Pos24HrsWeather = new List<Port24HrsWeather>();
                for (int i = 0; i < 5; i++)
                {
                    entity.Pos24HrsWeather.Add(new Port24HrsWeather()
                    {
                        RecorderAt = date.AddHours(16 + (i * 4))
                    });
                }
                PortEventDetails = new PortEventDetailsViewModel(entity, this.NavigationContext);
                // Each entity row is wrapped in its own Port24HrsWeatherViewModel so the designer
                // binds to the same row type as runtime code.
                Weather24HrsList = new SpecialisedObservableCollection<Port24HrsWeatherViewModel>(this.NavigationContext, PortEventDetails.Entity.Pos24HrsWeather.Select(obj => new Port24HrsWeatherViewModel(obj, this.NavigationContext)).ToList());
            }
        }
        #endregion

        #region Helper Methods
        #region Public Helper Methods
        /// <summary>
        /// Bind all look data asynchronously
        /// </summary>
        /// <returns>Task Instance</returns>
        public Task BindLookupsAsync(CancellationToken token)
        {
            // The six lookups run concurrently, and the returned task completes only when all have
            // finished. A cancelled load is swallowed inside its own method and leaves that list
            // unchanged, so cancellation does not fault this task.
            return Task.WhenAll(GetDirectionList(token), GetWavesList(token), GetWindForceList(token), GetSwellLengthList(token), GetSwellHeightList(token), GetBarMovementList(token));
        }

        /// <summary>
        /// Assign all child objects of given entity
        /// </summary>
        /// <param name="portEventDetails">PortEventDetails ViewModel Object</param>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails)
        {
            // The reference is stored even when null, so passing null detaches this view model
            // from any previous details object.
            PortEventDetails = portEventDetails;
            if (PortEventDetails != null)
            {
                // Lets the parent details view model ask this class for a wind-force id, because
                // only this class holds the loaded WindForceList.
                PortEventDetails.GetWindForceIdForCurrentWindSpeed += GetWindForceIdForCurrentWindSpeed;
            }

            // The weather list is rebuilt only when the entity has at least one row. With no rows,
            // any previously built Weather24HrsList is kept as it was.
            if (portEventDetails != null && portEventDetails.Entity != null && portEventDetails.Entity.Pos24HrsWeather != null && portEventDetails.Entity.Pos24HrsWeather.Any())
            {
                Weather24HrsList = new SpecialisedObservableCollection<Port24HrsWeatherViewModel>(this.NavigationContext, portEventDetails.Entity.Pos24HrsWeather.Select(obj => new Port24HrsWeatherViewModel(obj, this.NavigationContext)).ToList());
                // Each row's changes are relayed through OnPropertyChanged so bindings on this
                // view model refresh, and each row resolves its wind force through the same lookup
                // as the parent.
                Weather24HrsList.ToList().ForEach(obj =>
                {
                    obj.PropertyChanged += this.OnPropertyChanged;
                    obj.GetWindForceIdForCurrentWindSpeed += this.GetWindForceIdForCurrentWindSpeed;
                });
            }

            if (this.VesselDraft != null)
            {
                // The draft child receives the same details object, including null, so it stays in
                // step with this section.
                this.VesselDraft.SetChildObject(portEventDetails);
            }
        }

        /// <summary>
        /// Function to return WindForceId corresponding to passed speed
        /// </summary>
        /// <param name="windSpeed">wind speed</param>
        /// <returns>Returns WindForceId</returns>
        private string GetWindForceIdForCurrentWindSpeed(float? windSpeed)
        {
            // Returns null when no speed is given, no details are attached or the wind-force
            // lookup has not loaded yet.
            if (windSpeed != null && windSpeed.HasValue && PortEventDetails != null && WindForceList != null)
            {
                // Picks the first entry in list order whose inclusive MinSpeed..MaxSpeed range
                // holds the speed. For example, with ranges 7–10 and 11–16, a speed of 12 matches
                // the second entry. A speed equal to a bound shared by two ranges matches the
                // earlier one.
                var selectedObj = WindForceList.FirstOrDefault(obj => obj.MaxSpeed >= windSpeed.Value &&
                                                                      obj.MinSpeed <= windSpeed.Value);
                // Null when no range contains the speed, such as a speed that falls in a gap
                // between ranges.
                return selectedObj?.Id;
            }

            return null;
        }

        /// <summary>
        /// Function to return WindForceId corresponding to passed speed
        /// </summary>
        /// <param name="windSpeed">wind speed</param>
        /// <returns>Returns WindForceId</returns>
        private string GetWindForceIdForCurrentWindSpeed(decimal? windSpeed)
        {
            if (windSpeed != null && windSpeed.HasValue && PortEventDetails != null && WindForceList != null)
            {
                // Same inclusive range match as the float overload, with the decimal speed
                // converted to float before comparing with the entries' bounds.
                var selectedObj = WindForceList.FirstOrDefault(obj => obj.MaxSpeed >= (float)windSpeed.Value &&
                                                                      obj.MinSpeed <= (float)windSpeed.Value);
                return selectedObj?.Id;
            }

            return null;
        }


        /// <summary>
        /// When child's(Port24HrsWeatherViewModel) property gets changed, call RaisePropertyChanged of DeckViewModel
        /// </summary>
        /// <param name="sender">The sender ViewModel</param>
        /// <param name="eventOccurred">True if event is occurred, else false</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // An empty property name signals that all properties may have changed, so every
            // binding on this view model re-reads when any weather row changes.
            this.RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Get waves list records, records already cached in local db
        /// </summary>
        /// <returns>Task Instance</returns>
        private async Task GetWavesList(CancellationToken token)
        {
            List<Lookup> response = null;
            // Increments the busy indicator; the finally block decrements it whether the call
            // succeeds, is cancelled or throws.
            this.AddIsBusy();
            try
            {
                // Only cancellation is caught. Any other exception still releases the busy count
                // and then propagates to BindLookupsAsync.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null, cancelled or empty response leaves the current WavesList untouched instead
            // of clearing it.
            if (response != null && response.Any())
            {
                // Assigning a copy through the property setter raises change notification for
                // bound controls.
                WavesList = new List<Lookup>(response);
            }
        }

        /// <summary>
        /// Get directions list records, records already cached in local db
        /// </summary>
        /// <returns>Task Instance</returns>
        private async Task GetDirectionList(CancellationToken token)
        {
            List<VesselDirection> response = null;
            this.AddIsBusy();
            try
            {
                // Follows the same busy-count and cancellation pattern as GetWavesList.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // An empty or missing result keeps the previously loaded directions.
            if (response != null && response.Any())
            {
                WindDirectionList = new List<VesselDirection>(response);
            }
        }

        /// <summary>
        /// Returns list of 24hrs weather available in respective viewmodel.
        /// </summary>
        /// <returns></returns>
        public List<Port24HrsWeather> GetWeather24hrList()
        {
            // Returns null when no weather list exists. Otherwise it returns the underlying
            // entities of only those rows that hold some detail, so rows the user left blank are
            // not passed on.
            return Weather24HrsList?.Where(obj => obj.IsRecordDetailNotEmpty()).Select(obj => obj.Entity).ToList();
        }

        /// <summary>
        /// get wind force lookup
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>Task Instance</returns>
        private async Task GetWindForceList(CancellationToken token)
        {
            List<WindForce> response = null;
            this.AddIsBusy();
            try
            {
                // WindForceList loaded here feeds both GetWindForceIdForCurrentWindSpeed
                // overloads; until it loads, those lookups return null.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled or empty result keeps any wind-force list already present.
            if (response != null && response.Any())
            {
                WindForceList = new List<WindForce>(response);
            }
        }

        /// <summary>
        /// get swell length lookup List
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>Task Instance</returns>
        private async Task GetSwellLengthList(CancellationToken token)
        {
            List<SwellLength> response = null;
            this.AddIsBusy();
            try
            {
                // Same busy-count and cancellation pattern as the other lookup loaders.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty response leaves SwellLengthList unchanged.
            if (response != null && response.Any())
            {
                SwellLengthList = new List<SwellLength>(response);
            }
        }

        /// <summary>
        /// get swell height lookup list
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>Task Instance</returns>
        private async Task GetSwellHeightList(CancellationToken token)
        {
            List<SwellHeight> response = null;
            this.AddIsBusy();
            try
            {
                // Same busy-count and cancellation pattern as the other lookup loaders.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty response leaves SwellHeightList unchanged.
            if (response != null && response.Any())
            {
                SwellHeightList = new List<SwellHeight>(response);
            }
        }

        /// <summary>
        /// Get Bar movement lookup records
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>Task Instance</returns>
        private async Task GetBarMovementList(CancellationToken token)
        {
            List<Lookup> response = null;
            this.AddIsBusy();
            try
            {
                // Loads the barometer movement lookup into BarMomentList.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetBarMovementLookups(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty response leaves BarMomentList unchanged.
            if (response != null && response.Any())
            {
                BarMomentList = new List<Lookup>(response);
            }
        }

        /// <summary>
        /// Update each 24hrs weather recorded at date with date given as argument
        /// </summary>
        /// <param name="fromDate">start date</param>
        public void UpdateRecordedAtDateOfWeather24Hrs(DateTime fromDate)
        {
            if (Weather24HrsList != null && Weather24HrsList.Any())
            {
                // Keeps each row's time of day and replaces only its date. For example, with
                // fromDate on the 10th, a row at 20:00 on the 3rd becomes 20:00 on the 10th. A row
                // at 04:00 on the 4th becomes 04:00 on the 10th, so every row ends up on the same
                // calendar day.
                Weather24HrsList.ToList().ForEach(obj => obj.RecorderAt = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, obj.RecorderAt.Hour, obj.RecorderAt.Minute, obj.RecorderAt.Second));
            }
        }

        /// <summary>
        /// Validate weather24hrsList records for entire validation
        /// </summary>
        /// <returns>True if valid, else false</returns>
        public bool Validate24HrsWeatherDetail()
        {
            bool isValid = true;
            // Validation runs only when at least one row holds detail. If every row is blank the
            // section counts as valid; otherwise every row, blank ones included, is validated.
            if (Weather24HrsList != null && Weather24HrsList.Any(obj => obj.IsRecordDetailNotEmpty()))
            {
                Weather24HrsList.ToList().ForEach(obj =>
                {
                    // The non-short-circuiting & makes Validate run on every row even after one
                    // has failed, so each row can update its own validation state.
                    isValid = obj.Validate() & isValid;
                });
            }

            return isValid;
        }

        /// <summary>
        /// Validate only IsValid of weather24hrsList records for column validation
        /// </summary>
        /// <returns>True if valid, else false</returns>
        public bool IsValid24HrsWeatherDetail()
        {
            bool isValid = true;
            // Same gate as Validate24HrsWeatherDetail, but it reads each row's current IsValid
            // flag without running validation again.
            if (Weather24HrsList != null && Weather24HrsList.Any(obj => obj.IsRecordDetailNotEmpty()))
            {
                Weather24HrsList.ToList().ForEach(obj =>
                {
                    // The & keeps reading every row's flag. A single invalid row makes the overall
                    // result false.
                    isValid = obj.IsValid & isValid;
                });
            }

            return isValid;
        }

        /// <summary>
        /// Clear  Weather24Hrs is dirty
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (Weather24HrsList != null)
            {
                // Iterates over a snapshot copy of the collection.
                Weather24HrsList.ToList().ForEach(obj => obj.ClearIsDirty());
            }
        }

        #endregion

        /// <summary>
        /// Clear all resources used by ViewModel
        /// </summary>
        public override void Cleanup()
        {
            if (this.PortEventDetails != null)
            {
                // The handler is removed before the reference is dropped, so the details object no
                // longer calls back into this view model after cleanup.
                this.PortEventDetails.GetWindForceIdForCurrentWindSpeed -= GetWindForceIdForCurrentWindSpeed;
                PortEventDetails = null;
            }

            if (WindForceList != null)
            {
                // Each list is emptied before being nulled, so any other holder of the same list
                // instance also sees it empty.
                WindForceList.Clear();
                WindForceList = null;
            }

            if (WindDirectionList != null)
            {
                WindDirectionList.Clear();
                WindDirectionList = null;
            }

            if (SwellLengthList != null)
            {
                SwellLengthList.Clear();
                SwellLengthList = null;
            }

            if (WavesList != null)
            {
                WavesList.Clear();
                WavesList = null;
            }

            if (SelectedWaveDirection != null)
            {
                SelectedWaveDirection = null;
            }

            if (BarMomentList != null)
            {
                BarMomentList.Clear();
                BarMomentList = null;
            }

            if (this.Weather24HrsList != null)
            {
                if (this.Weather24HrsList.Any())
                {
                    // Row handlers are detached before the collection's own Cleanup runs.
                    this.Weather24HrsList.ToList().ForEach(obj =>
                    {
                        obj.PropertyChanged -= this.OnPropertyChanged;
                    });
                }
                Weather24HrsList.Cleanup();
                Weather24HrsList = null;
            }

            if (this.VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }

            if (SwellHeightList != null)
            {
                SwellHeightList.Clear();
                SwellHeightList = null;
            }
            // The base cleanup runs last, after this class has released its own children and
            // lookups.
            base.Cleanup();
        }
        #endregion
    }
}
