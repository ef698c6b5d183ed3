/*
 * Shows one sea passage on a map tab, with the planned route, two recorded vessel tracks, route
 * weather and a playback pin. Refresh clears old layers and builds the route from the two port
 * codes as a dashed line whose points carry cumulative nautical-mile distances. It then draws a
 * position history from the vessel info service and an AIS track fetched by the vessel's MMSI, and
 * centres and zooms the map. A toggle swaps the route line for weather segments sorted into four
 * colour collections. A slider in 3-hour steps moves a pin along the route, driven either by the
 * user or by a background thread running the simulation engine that holds this view model.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Media;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AutoLog.Service;
using EvraTo.Framework.AutoLog.ViewModels.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.WeatherForecast;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes
{
    public class AISSeaRoutesPlotViewModel : TabItemViewModel<SeaPassageViewModel>
    {
        #region variables

        /// <summary>
        /// Created once in the constructor and used both to fetch the route geometry and, later,
        /// the weather along that route.
        /// </summary>
        private readonly SeaRoutesService _seaRoutesService;
        /// <summary>
        /// Route points in sailing order, each with its cumulative distance in nautical miles from
        /// the first point. The playback pin and the slider range are both derived from these
        /// distances.
        /// </summary>
        private SeaRoutesPointModel _seaRoutePointModel;
        /// <summary>
        /// The raw route response from the last refresh. It is kept so the weather toggle can ask
        /// for weather along the same route, and it is null when a port code was missing.
        /// </summary>
        private SeaRoutesRouteResponse _seaRoutesRouteResponse;
        /// <summary>
        /// Weather features along the route, loaded by the weather toggle. While this is null the
        /// playback pin is never drawn.
        /// </summary>
        private IEnumerable<SeaRoutesWeatherFeatures> _seaRoutesWeatherModel;
        /// <summary>
        /// The route points as map locations. The same collection is reused when the weather view
        /// is switched off, so the dashed line comes back without calling the route service again.
        /// </summary>
        private LocationCollection _locationCollection;
        /// <summary>
        /// Flipped by every weather command; true means the coloured weather segments should be on
        /// the map instead of the dashed route line.
        /// </summary>
        private bool _isShowingWeather = false;
        /// <summary>
        /// Set to true by play and to false by pause, reset and cleanup.
        /// </summary>
        private bool _isPlayback = false;
        private List<string> _weatherTimes;
        /// <summary>
        /// Built in the constructor with this view model, so it can read and set the slider and pin
        /// state during playback.
        /// </summary>
        private readonly VesselWeatherSimulationEngine _vesselWeatherSimulationEngine;
        /// <summary>
        /// The background thread that runs the engine's playback; it is null when no playback is
        /// running.
        /// </summary>
        private Thread _vesselWeatherSimulationPlaybackThread;

        #endregion variables

        #region Observables

        private SeaPassageViewModel _seaPassageViewModel;

        public SeaPassageViewModel SeaPassageViewModel
        {
            get { return _seaPassageViewModel; }
            set { Set(() => SeaPassageViewModel, ref _seaPassageViewModel, value); }
        }

        private Location _aisPlotCenter;

        public Location AISPlotCenter
        {
            get { return _aisPlotCenter; }
            set { Set(() => AISPlotCenter, ref _aisPlotCenter, value); }
        }

        private int _aisPlotZoom;

        public int AISPlotZoom
        {
            get { return _aisPlotZoom; }
            set { Set(() => AISPlotZoom, ref _aisPlotZoom, value); }
        }

        private ObservableCollection<MapPolyline> _aisPlotPolylineItems;

        public ObservableCollection<MapPolyline> AISPlotPolylineItems
        {
            get { return _aisPlotPolylineItems; }
            set { Set(() => AISPlotPolylineItems, ref _aisPlotPolylineItems, value); }
        }

        private ObservableCollection<MapPolyline> _polestarPlotPolylineItems;

        public ObservableCollection<MapPolyline> PolestarPlotPolylineItems
        {
            get { return _polestarPlotPolylineItems; }
            set { Set(() => PolestarPlotPolylineItems, ref _polestarPlotPolylineItems, value); }
        }


        private List<Lookup> _weatherTypes;

        public List<Lookup> WeatherTypes
        {
            get { return _weatherTypes; }
            set { Set(() => WeatherTypes, ref _weatherTypes, value); }
        }

        private string _selectedWeatherType;

        /// <summary>
        /// Changing this value updates DynamicWeather through WeatherTypeChanged. The setter calls
        /// it even when the same value is assigned again.
        /// </summary>
        public string SelectedWeatherType
        {
            get
            {
                return _selectedWeatherType;
            }
            set
            {
                Set(() => SelectedWeatherType, ref _selectedWeatherType, value);
                WeatherTypeChanged();
            }
        }

        public DynamicWeatherService DynamicWeather { get; set; }

        private ObservableCollection<PlotPinPoint> _vesselPlaybackLocation;

        public ObservableCollection<PlotPinPoint> VesselPlaybackLocation
        {
            get { return _vesselPlaybackLocation; }
            set { Set(() => VesselPlaybackLocation, ref _vesselPlaybackLocation, value); }
        }

        private string _playbackVisibility;

        public string PlaybackVisibility
        {
            get { return _playbackVisibility; }
            set { Set(() => PlaybackVisibility, ref _playbackVisibility, value); }
        }

        private string _vesselPlaybackLocationTime;

        public string VesselPlaybackLocationTime
        {
            get { return _vesselPlaybackLocationTime; }
            set { Set(() => VesselPlaybackLocationTime, ref _vesselPlaybackLocationTime, value); }
        }

        private string _vesselPlaybackLocationDistance;

        public string VesselPlaybackLocationDistance
        {
            get { return _vesselPlaybackLocationDistance; }
            set { Set(() => VesselPlaybackLocationDistance, ref _vesselPlaybackLocationDistance, value); }
        }

        private int _sliderMaximumValue;

        public int SliderMaximumValue
        {
            get { return _sliderMaximumValue; }
            set { Set(() => SliderMaximumValue, ref _sliderMaximumValue, value); }
        }

        private int _sliderPlaybackValue;

        /// <summary>
        /// One slider step is 3 hours of sailing. Every assignment, including one of the same
        /// value, moves the pin through UpdateVesselWeatherSimulationUsingWeatherModel.
        /// </summary>
        public int SliderPlaybackValue
        {
            get { return _sliderPlaybackValue; }
            set
            {
                Set(() => SliderPlaybackValue, ref _sliderPlaybackValue, value);
                UpdateVesselWeatherSimulationUsingWeatherModel();
            }
        }

        private int _updateWeatherTile;

        /// <summary>
        /// A counter that is bumped on every pin move so bound views see a change; a value equal to
        /// the current one is ignored.
        /// </summary>
        public int UpdateWeatherTile
        {
            get { return _updateWeatherTile; }
            set
            {
                if (value == _updateWeatherTile) return;
                {
                    Set(() => UpdateWeatherTile, ref _updateWeatherTile, value);
                }
            }
        }

        private bool _isSliderEnabled;

        public bool IsSliderEnabled
        {
            get { return _isSliderEnabled; }
            set { Set(() => IsSliderEnabled, ref _isSliderEnabled, value); }
        }

        private bool _isPlaybackEnabled;
        public bool IsPlaybackEnabled
        {
            get { return _isPlaybackEnabled; }
            set { Set(() => IsPlaybackEnabled, ref _isPlaybackEnabled, value); }
        }

        private bool _isPauseEnabled;

        public bool IsPauseEnabled
        {
            get { return _isPauseEnabled; }
            set { Set(() => IsPauseEnabled, ref _isPauseEnabled, value); }
        }

        private bool _isResetEnabled;

        public bool IsResetEnabled
        {
            get { return _isResetEnabled; }
            set { Set(() => IsResetEnabled, ref _isResetEnabled, value); }
        }

        private RelayCommand _animationPlaybackCommand;

        /// <summary>
        /// Each command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public RelayCommand AnimationPlaybackCommand
        {
            get
            {
                return _animationPlaybackCommand ?? (_animationPlaybackCommand = new RelayCommand(AnimationPlayback));
            }
        }

        private RelayCommand _animationPauseCommand;

        public RelayCommand AnimationPauseCommand
        {
            get
            {
                return _animationPauseCommand ?? (_animationPauseCommand = new RelayCommand(AnimationPause));
            }
        }

        private RelayCommand _animationResetCommand;

        public RelayCommand AnimationResetCommand
        {
            get
            {
                return _animationResetCommand ?? (_animationResetCommand = new RelayCommand(AnimationReset));
            }
        }

        private RelayCommand _seaRoutesWeatherCommand;

        public RelayCommand SeaRoutesWeatherCommand
        {
            get
            {
                return _seaRoutesWeatherCommand ?? (_seaRoutesWeatherCommand = new RelayCommand(SeaRoutesWeather));
            }
        }

        private ObservableCollection<MapPolyline> _seaRoutesPlotPolylineItems;

        public ObservableCollection<MapPolyline> SeaRoutesPlotPolylineItems
        {
            get { return _seaRoutesPlotPolylineItems; }
            set { Set(() => SeaRoutesPlotPolylineItems, ref _seaRoutesPlotPolylineItems, value); }
        }

        private ObservableCollection<MapLine> _seaRoutesWeatherPlotGreen;

        public ObservableCollection<MapLine> SeaRoutesWeatherPlotGreen
        {
            get { return _seaRoutesWeatherPlotGreen; }
            set { Set(() => SeaRoutesWeatherPlotGreen, ref _seaRoutesWeatherPlotGreen, value); }
        }

        private ObservableCollection<MapLine> _seaRoutesWeatherPlotYellow;

        public ObservableCollection<MapLine> SeaRoutesWeatherPlotYellow
        {
            get { return _seaRoutesWeatherPlotYellow; }
            set { Set(() => SeaRoutesWeatherPlotYellow, ref _seaRoutesWeatherPlotYellow, value); }
        }

        private ObservableCollection<MapLine> _seaRoutesWeatherPlotOrange;

        public ObservableCollection<MapLine> SeaRoutesWeatherPlotOrange
        {
            get { return _seaRoutesWeatherPlotOrange; }
            set { Set(() => SeaRoutesWeatherPlotOrange, ref _seaRoutesWeatherPlotOrange, value); }
        }

        private ObservableCollection<MapLine> _seaRoutesWeatherPlotRed;

        public ObservableCollection<MapLine> SeaRoutesWeatherPlotRed
        {
            get { return _seaRoutesWeatherPlotRed; }
            set { Set(() => SeaRoutesWeatherPlotRed, ref _seaRoutesWeatherPlotRed, value); }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and sets up no services,
        /// weather lookups or simulation engine.
        /// </summary>
        public AISSeaRoutesPlotViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", true)
        {
        }

        /// <summary>
        /// Order matters here. DynamicWeather must exist before PopulateLookups, because setting
        /// SelectedWeatherType there calls WeatherTypeChanged, which writes to DynamicWeather.
        /// </summary>
        public AISSeaRoutesPlotViewModel(INavigationContext context) : base(context, "AIS SeaRoutes Plot", true)
        {
            DynamicWeather = new DynamicWeatherService
            {
                RequestedWeatherType = WeatherTypeOpenWeather.None

            };
            PopulateLookups();
            PlaybackVisibility = "Hidden";
            _seaRoutesService = new SeaRoutesService();
            _vesselWeatherSimulationEngine = new VesselWeatherSimulationEngine(this);
        }

        #endregion constructor

        #region Commands

        /// <summary>
        /// A null passage only installs an empty placeholder passage and returns without plotting
        /// or calling the base refresh. Otherwise the steps run in order: the route is built before
        /// the map is framed and the slider range set, because both read the route points. The busy
        /// flag is raised before the try, so the finally clears it on every exit, whether early or
        /// failed.
        /// </summary>
        public override async void Refresh(SeaPassageViewModel parameter)
        {
            if (parameter == null)
            {
                SeaPassageViewModel = new SeaPassageViewModel(new EvraTo.Contracts.DtoClasses.AutoLogSeaPassage(), new VesselDetail(), NavigationContext);
                return;
            }

            #region sea passage data

            SeaPassageViewModel = parameter;
            AddIsBusy();
            try
            {
            _isShowingWeather = false;
            // Stops any running playback thread and removes the previous passage's layers, so
            // nothing from an older passage stays on the map.
            DisposeSimulationPlayback();
            ClearAllPlots();
            UpdateSeaRoutesPlot();
            await UpdatePolestarPlot();

            // Get Vessel MMSI
            string mmsi = await GetVesselCommunicationsAsync();

            // With no MMSI the method alerts and leaves before the AIS track, map framing and
            // simulation setup, and the base refresh is skipped as well.
            if (string.IsNullOrWhiteSpace(mmsi))
            {
                VMService.DialogService.Alert("MMSI cannot be located for selected vessel. Please add a Vessel Communication of type MMSI Number to use this feature");
                return;
            }

            // Get AIS Data for Vessel
            CancellationToken token = new CancellationToken();

            // A new CancellationToken cannot be cancelled, so this request always runs to
            // completion. The AIS query covers the passage's From and To dates for this MMSI.
            var request = new AutoLogAISsRequest
            {
                FromDate = SeaPassageViewModel.FromDate,
                ToDate = SeaPassageViewModel.ToDate,
                Mmsi = mmsi

            };

            System.Collections.Generic.List<AutoLogAis123Details> vesselAISs = await VMService.DataService.SSMarineAPI.GetAutoLogAISs(request, token);

            // Only a non-empty result draws the AIS layer; otherwise AISPlotPolylineItems stays
            // null from ClearAllPlots, and map framing falls back to the other layers.
            if (vesselAISs != null && vesselAISs.Any())
            {
                UpdateVesselAISPlot(vesselAISs.Select(x => new AutoLogAis123DetailsViewModel(x, this.NavigationContext)).ToList());
            }

            SetMapLocation();

            InitialiseVesselSimulation();
            }
            catch (Exception ex)
            {
                // Refresh is async void: an exception escaping it would end the program.
                VMService.DialogService.Alert($"Could not plot the sea passage. {ex.Message}");
                return;
            }
            finally
            {
                RemoveIsBusy();
            }


            #endregion sea passage data

            base.Refresh(parameter);
        }

        /// <summary>
        /// Resets the playback controls and sets the slider range from the length of the route. An
        /// empty route gives a distance of 0, which gives a slider maximum of 0.
        /// </summary>
        private void InitialiseVesselSimulation()
        {
            CleanupVesselSimulation();

            IsPlaybackEnabled = true;

            // Total track distance
            double trackDistance = _seaRoutePointModel?.RoutePoints == null || !_seaRoutePointModel.RoutePoints.Any() ? 0d : _seaRoutePointModel.RoutePoints.Last().TrackDistance;

            // Calculate slider value range
            DateTime minimumWeatherTime = GetWeatherTime(SeaPassageViewModel.FromDate, 0.0);
            // Hours needed to sail the whole route at the passage's average speed. For example,
            // 1200 nm at 12 knots gives 100 hours. The passage never reports a zero speed: a
            // missing, zero or negative one reads as 13 knots.
            double hourOffset = trackDistance / SeaPassageViewModel.AverageSpeed;
            DateTime maximumWeatherTime = GetWeatherTime(SeaPassageViewModel.FromDate, hourOffset);
            // Hours are rounded down to 3-hour steps first. In the 1200 nm example, the 100 hours
            // become 99, and 99 / 3 gives a slider maximum of 33. The cast to int truncates before
            // dividing by 3.
            SliderMaximumValue = (int)((maximumWeatherTime - minimumWeatherTime).TotalHours) / 3;

            // Calculate weather times
            List<DateTime> weatherTimes = new List<DateTime>();
            // Lists every 3-hour mark from start to end, both ends included; a 99-hour span gives
            // 34 times, at 0, 3, and so on up to 99.
            for (var dateTime = minimumWeatherTime; dateTime <= maximumWeatherTime; dateTime = dateTime.AddHours(3))
            {
                weatherTimes.Add(dateTime);
            }
        }

        /// <summary>
        /// Returns the controls to the idle state: pin hidden and cleared, slider and pause
        /// disabled, play enabled. Unlike AnimationReset, it leaves the slider value and any thread
        /// alone.
        /// </summary>
        private void CleanupVesselSimulation()
        {
            PlaybackVisibility = "Hidden";
            _isPlayback = false;
            IsSliderEnabled = false;
            IsPlaybackEnabled = true;
            IsPauseEnabled = false;
            IsResetEnabled = false;
            VesselPlaybackLocation = null;

        }

        /// <summary>
        /// Rounds an offset down to a whole 3-hour step and adds it. For example, 100 hours becomes
        /// 99 and 7.5 hours becomes 6.
        /// </summary>
        private DateTime GetWeatherTime(DateTime dateTime, double hourOffset)
        {
            int weatherSegments = (int)(Math.Floor(hourOffset / 3)) * 3;
            return dateTime.AddHours(weatherSegments);
        }

        /// <summary>
        /// Turns the slider value into a sailed distance and places the pin on the last route point
        /// not beyond it. For example, step 10 at 12 knots gives 10 * 3 * 12 = 360 nm, so the pin
        /// goes to the last point with TrackDistance up to 360. Nothing is drawn before the weather
        /// has been loaded, or when no point qualifies.
        /// </summary>
        private void UpdateVesselWeatherSimulationUsingWeatherModel()
        {
            if (_seaRoutesWeatherModel == null)
            {
                return;
            }

            double distanceCovered = SliderPlaybackValue * 3 * SeaPassageViewModel.AverageSpeed;
            RoutePoint vesselLocation = _seaRoutePointModel.RoutePoints.LastOrDefault(x => x.TrackDistance <= distanceCovered);

            if (vesselLocation == null)
            {
                return;
            }

            ObservableCollection<PlotPinPoint> vesselLocations = new ObservableCollection<PlotPinPoint>();

            vesselLocations.Add(new PlotPinPoint
            {
                Location = new Location(vesselLocation.Latitude, vesselLocation.Longitude),
                ToolTip = "Distance: " + Math.Round(vesselLocation.TrackDistance) + "nm" + "\n" +
                          "Latitude: " + ConvertCoordinateToDegreeMinuteSecond(vesselLocation.Latitude, "Lat") + "\n" +
                          "Longitude: " + ConvertCoordinateToDegreeMinuteSecond(vesselLocation.Longitude, "Long")
            });

            // A new one-item collection replaces the old one, so bindings see a change of
            // property. The counter bump then signals the pin move.
            VesselPlaybackLocation = vesselLocations;
            UpdateWeatherTile++;
            VesselPlaybackLocationDistance = Math.Round(vesselLocation.TrackDistance, 1).ToString();
        }

        /// <summary>
        /// Splits a decimal degree into whole degrees, minutes and seconds, truncating each part
        /// and dropping the sign. For example, -33.8688 as latitude gives 33° 52' 07" S. Latitude 0
        /// reads N, while longitude 0 reads W, because only a positive longitude gives E.
        /// </summary>
        private string ConvertCoordinateToDegreeMinuteSecond(double coordinate, string latOrLong)
        {
            double degree = System.Math.Abs(System.Math.Truncate(coordinate));
            string minute = System.Math.Abs(System.Math.Truncate((coordinate - System.Math.Truncate(coordinate)) * 60)).ToString().PadLeft(2, '0');
            string seconds = System.Math.Abs(System.Math.Truncate(((((coordinate - System.Math.Truncate(coordinate)) * 60) - System.Math.Truncate((coordinate - System.Math.Truncate(coordinate)) * 60)) * 60))).ToString().PadLeft(2, '0');
            string value = degree.ToString() + "° " + minute + "' " + seconds + "\"" + " " +
                (coordinate >= 0 && latOrLong == "Lat" ? "N" : coordinate < 0 && latOrLong == "Lat" ? "S" : coordinate > 0 && latOrLong == "Long" ? "E" : "W");
            return value;
        }

        /// <summary>
        /// Runs the pin placement at the current slider value before the thread starts. The
        /// self-assignment calls the setter, which places the pin, even though the value is
        /// unchanged.
        /// </summary>
        private void AnimationPlayback()
        {
            PlaybackVisibility = "Visible";
            _isPlayback = true;
            IsSliderEnabled = false;
            IsPlaybackEnabled = false;
            IsPauseEnabled = true;
            IsResetEnabled = true;


            SliderPlaybackValue = SliderPlaybackValue;
            // The thread is a background thread, so it does not keep the process alive when the
            // application closes.
            _vesselWeatherSimulationPlaybackThread = new Thread(_vesselWeatherSimulationEngine.StartPlayback) { IsBackground = true };
            _vesselWeatherSimulationPlaybackThread.Start();
        }

        /// <summary>
        /// Stops the thread but keeps the slider position, and enables the slider so the user can
        /// scrub while paused.
        /// </summary>
        private void AnimationPause()
        {
            IsSliderEnabled = true;
            _isPlayback = false;
            IsPlaybackEnabled = true;
            IsPauseEnabled = false;
            IsResetEnabled = true;

            DisposeSimulationPlayback();
        }

        /// <summary>
        /// Does the same as CleanupVesselSimulation, and also rewinds the slider to step 0 and
        /// stops the playback thread. The slider is set before the pin is cleared, because setting
        /// it can draw the pin again.
        /// </summary>
        public void AnimationReset()
        {
            PlaybackVisibility = "Hidden";
            _isPlayback = false;
            IsSliderEnabled = false;
            IsPlaybackEnabled = true;
            IsPauseEnabled = false;
            IsResetEnabled = false;

            SliderPlaybackValue = 0;
            VesselPlaybackLocation = null;

            DisposeSimulationPlayback();
        }

        /// <summary>
        /// Aborts the playback thread if there is one, and always leaves the field null. Refresh,
        /// pause and reset all call it.
        /// </summary>
        private void DisposeSimulationPlayback()
        {
            if (_vesselWeatherSimulationPlaybackThread != null)
            {
                _vesselWeatherSimulationPlaybackThread.Abort();
            }
            _vesselWeatherSimulationPlaybackThread = null;
        }

        /// <summary>
        /// Offers two weather layers, none and wind. Each entry's Identifier is the enum name, so
        /// WeatherTypeChanged can parse it back.
        /// </summary>
        private void PopulateLookups()
        {
            WeatherTypes = new List<Lookup>
            {
                new Lookup
                {
                    Description = WeatherTypeOpenWeather.None.ToString(),
                    Identifier  = WeatherTypeOpenWeather.None.ToString()
                },
                new Lookup
                {
                    Description = "Wind",
                    Identifier  = WeatherTypeOpenWeather.WND.ToString()
                }
            };

            // Goes through the property setter, so DynamicWeather is also set to None here.
            SelectedWeatherType = WeatherTypeOpenWeather.None.ToString();
        }

        private void WeatherTypeChanged()
        {
            try
            {
                // When the text is not an enum name, TryParse leaves the enum's default value in
                // selectedEnum, and that value is assigned.
                Enum.TryParse(SelectedWeatherType, out WeatherTypeOpenWeather selectedEnum);
                DynamicWeather.RequestedWeatherType = selectedEnum;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Setting each layer to null, rather than emptying it, raises a property change for every
        /// bound map layer.
        /// </summary>
        private void ClearAllPlots()
        {
            SeaRoutesPlotPolylineItems = null;
            SeaRoutesWeatherPlotRed = null;
            SeaRoutesWeatherPlotOrange = null;
            SeaRoutesWeatherPlotYellow = null;
            SeaRoutesWeatherPlotGreen = null;
            PolestarPlotPolylineItems = null;
            AISPlotPolylineItems = null;
        }

        /// <summary>
        /// Toggles between the dashed route line and the coloured weather segments. Switching off
        /// rebuilds the dashed line from _locationCollection and clears the four colour layers.
        /// Switching on fetches weather for the stored route at the passage's average speed and
        /// departure time; with no route response, the weather stays null and an alert is shown.
        /// </summary>
        private async void SeaRoutesWeather()
        {
            _isShowingWeather = !_isShowingWeather;

            if (!_isShowingWeather)
            {
                List<MapPolyline> mapPolylines = new List<MapPolyline>();

                mapPolylines.Add(new MapPolyline
                {
                    Points = _locationCollection,
                    Stroke = new SolidColorBrush(Colors.Yellow),
                    StrokeThickness = 3,
                    StrokeDashArray = new DoubleCollection { 3 }
                });

                SeaRoutesPlotPolylineItems = new ObservableCollection<MapPolyline>(mapPolylines);

                SeaRoutesWeatherPlotRed = null;
                SeaRoutesWeatherPlotOrange = null;
                SeaRoutesWeatherPlotYellow = null;
                SeaRoutesWeatherPlotGreen = null;
                return;
            }

            _seaRoutesWeatherModel = _seaRoutesRouteResponse == null ? null : await _seaRoutesService.GetSeaRoutesWeatherV2(_seaRoutesRouteResponse, SeaPassageViewModel.AverageSpeed, SeaPassageViewModel.DepartureTime);

            if (_seaRoutesWeatherModel == null)
            {
                VMService.DialogService.Alert("Cannot find weather related to Sea Routes passage");
                return;
            }

            List<SeaRoutesWeatherFeatures> seaRoutesWeatherList = _seaRoutesWeatherModel.ToList();
            
            SeaRoutesWeatherPlotRed = new ObservableCollection<MapLine>(new List<MapLine>());
            SeaRoutesWeatherPlotOrange = new ObservableCollection<MapLine>(new List<MapLine>());
            SeaRoutesWeatherPlotYellow = new ObservableCollection<MapLine>(new List<MapLine>());
            SeaRoutesWeatherPlotGreen = new ObservableCollection<MapLine>(new List<MapLine>());
            // The dashed route line is hidden while the weather segments are shown, and comes back
            // when the toggle is switched off.
            SeaRoutesPlotPolylineItems = null;

            // Each segment joins feature i to feature i + 1 and takes the severity of its starting
            // feature. Five features give four segments; one feature or none gives no segments.
            for (var i = 0; i < seaRoutesWeatherList.Count - 1; i++)
            {
                var line = new MapLine
                {
                    Point1 = new Location(seaRoutesWeatherList[i].latitude, seaRoutesWeatherList[i].longitude),
                    Point2 = new Location(seaRoutesWeatherList[i + 1].latitude, seaRoutesWeatherList[i + 1].longitude),
                    Stroke = new SolidColorBrush(GetBrushColour(seaRoutesWeatherList[i].WeatherSeverityColour)),
                    StrokeThickness = 2,
                    ToolTip = GetToolTipInfo(seaRoutesWeatherList[i])
                };

                // The feature is stored in Tag so that the click handler can open the details for
                // exactly this segment.
                line.MouseLeftButtonUp += SeaRoutesWeatherPlot;
                line.Tag = seaRoutesWeatherList[i];

                switch (seaRoutesWeatherList[i].WeatherSeverityColour)
                {
                    case "red":
                        SeaRoutesWeatherPlotRed.Add(line);
                        break;
                    case "orange":
                        SeaRoutesWeatherPlotOrange.Add(line);
                        break;
                    case "yellow":
                        SeaRoutesWeatherPlotYellow.Add(line);
                        break;
                    // Any severity other than red, orange or yellow, including null, is treated as
                    // green, matching GetBrushColour.
                    default:
                        SeaRoutesWeatherPlotGreen.Add(line);
                        break;
                }
            }
        }

        private Color GetBrushColour(string colour)
        {
            switch (colour)
            {
                case "red":
                    return Colors.Red;
                case "orange":
                    return Colors.Orange;
                case "yellow":
                    return Colors.Yellow;
                default:
                    return Colors.Green;
            }
        }

        /// <summary>
        /// Builds the multi-line hover text for one segment from the weather and vessel fields of
        /// its starting feature.
        /// </summary>
        private object GetToolTipInfo(SeaRoutesWeatherFeatures model)
        {
            string value = model.weather.RequestedLatLong + "\n" +
                model.weather.TimeOfWeather + "\n" +
                "Vessel: " + model.VesselTrackDirection + "\n" +
                "Current: " + model.weather.Current + "\n" +
                "Wind: " + model.weather.Wind + "\n" +
                "Wave: " + model.weather.Wave + "\n" +
                "Air / Water: " + model.weather.Temperature + "\n" +
                "Time: " + model.weather.TimeOfWeather + "\n" +
                "Distance sailed: " + model.VesselTrackDistance;

            return value;
        }

        /// <summary>
        /// Only lines built in SeaRoutesWeather are wired to this handler, so the casts of sender
        /// and Tag match what was attached there. The click position is taken relative to the root
        /// with GetPosition(null) and passed as Y, then X.
        /// </summary>
        private void SeaRoutesWeatherPlot(object sender, MouseButtonEventArgs e)
        {
            var senderItem = (MapLine)sender;
            var senderItemSeaRouteWeatherFeature = (SeaRoutesWeatherFeatures)senderItem.Tag;
            VMService.ModuleNavigationService.Common.SeaRoutesWeatherDetailNavigation(NavigationContext, senderItemSeaRouteWeatherFeature, e.GetPosition(null).Y, e.GetPosition(null).X);
        }

        /// <summary>
        /// State is reset first, so an early return for a missing port code leaves an empty route
        /// rather than the previous passage's route. The route service returns coordinates as
        /// [longitude, latitude], so index 1 is the latitude.
        /// </summary>
        private void UpdateSeaRoutesPlot()
        {
            _seaRoutesRouteResponse = null;
            _seaRoutePointModel = new SeaRoutesPointModel();
            _locationCollection = new LocationCollection();
            _seaRoutesWeatherModel = null;

            if (string.IsNullOrWhiteSpace(SeaPassageViewModel.FromPortUNCode))
            {
                VMService.DialogService.Alert("Cannot plot SeaRoute. From Port [" + SeaPassageViewModel.FromPort + "] has a missing UN/LOCODE");
                return;
            }

            if (string.IsNullOrWhiteSpace(SeaPassageViewModel.ToPortUNCode))
            {
                VMService.DialogService.Alert("Cannot plot SeaRoute. To Port [" + SeaPassageViewModel.ToPort + "] has a missing UN/LOCODE");
                return;
            }

            _seaRoutesRouteResponse = _seaRoutesService.GetSeaRouteV2(SeaPassageViewModel.FromPortUNCode, SeaPassageViewModel.ToPortUNCode, SeaPassageViewModel.VesselIMO);
            
            double trackDistance = 0.0;
            _seaRoutePointModel = new SeaRoutesPointModel();
            // Adds up leg lengths along the line to give cumulative distances. For example, legs
            // of 10 and 15 nm give the three points TrackDistance 0, 10 and 25.
            for (int i = 0; i < _seaRoutesRouteResponse.features.First().geometry.coordinates.Count; i++)
            {
                trackDistance += i == 0 ? 0.0 : 
                        CalculateDistance(_seaRoutesRouteResponse.features.First().geometry.coordinates[i-1], _seaRoutesRouteResponse.features.First().geometry.coordinates[i]);

                _seaRoutePointModel.RoutePoints.Add(new RoutePoint
                {
                    Latitude = _seaRoutesRouteResponse.features.First().geometry.coordinates[i][1],
                    Longitude = _seaRoutesRouteResponse.features.First().geometry.coordinates[i][0],
                    TrackDistance = trackDistance
                });
            }

            _locationCollection = new LocationCollection();

            if (_seaRoutePointModel != null)
            {
                _locationCollection.AddRange(_seaRoutePointModel.RoutePoints.Select(x => new Location(x.Latitude, x.Longitude)));
            }

            // An empty route still falls through and sets a polyline with no points.
            // SetMapLocation skips such a line when it chooses the map frame.
            if (_locationCollection.Count == 0)
            {
                VMService.DialogService.Alert("Could not retrieve SeaRoutes plot from port [" + SeaPassageViewModel.FromPort + ", " + SeaPassageViewModel.FromPortUNCode + "] to port [" + SeaPassageViewModel.ToPort + ", " + SeaPassageViewModel.ToPortUNCode + "]. Ensure UN/LOCODE is correct for each port");
            }

            List<MapPolyline> mapPolylines = new List<MapPolyline>();

            mapPolylines.Add(new MapPolyline
            {
                Points = _locationCollection,
                Stroke = new SolidColorBrush(Colors.Yellow),
                StrokeThickness = 3,
                StrokeDashArray = new DoubleCollection { 3 }
            });

            SeaRoutesPlotPolylineItems = new ObservableCollection<MapPolyline>(mapPolylines);

            return;
        }

        /// <summary>
        /// Points are [longitude, latitude]. GetDistanceTo returns metres, and dividing by 1852
        /// metres per nautical mile gives nautical miles.
        /// </summary>
        private double CalculateDistance(List<double> fromPoint, List<double> toPoint)
        {
            var fromGeo = new GeoCoordinate(fromPoint[1], fromPoint[0]);
            var toGeo = new GeoCoordinate(toPoint[1], toPoint[0]);
            var distanceOfLeg = fromGeo.GetDistanceTo(toGeo);
            return distanceOfLeg / 1852;
        }

        /// <summary>
        /// Draws the recorded position history as an orange line. The window runs from 36 hours
        /// before the passage start to 6 hours after its end; a passage from hour 0 to hour 96 asks
        /// for hour -36 to hour 102. It returns false when the vessel or its positions cannot be
        /// found, and leaves the layer null in that case.
        /// </summary>
        private async Task<bool> UpdatePolestarPlot()
        {
            CancellationToken token = new CancellationToken();

            VesselInfo vesselInfo = await VMService.VesselInfoService.GetVesselInfo(SeaPassageViewModel.VesselIMO, token);

            if (vesselInfo == null)
            {
                return false;
            }


            List<PolestarVesselPosition> polestarVesselPositions = await VMService.VesselInfoService.GetVesselPositionsInRange(vesselInfo.Id, SeaPassageViewModel.FromDate.AddHours(-36), SeaPassageViewModel.ToDate.AddHours(6), token);

            if (polestarVesselPositions == null || polestarVesselPositions.Count == 0)
            {
                return false;
            }

            LocationCollection locationCollection = new LocationCollection();
            locationCollection.AddRange(polestarVesselPositions.Select(x => x.Location));

            MapPolyline route = new MapPolyline
            {
                Points = locationCollection,
                Stroke = new SolidColorBrush(Colors.Orange),
                StrokeThickness = 2
            };

            PolestarPlotPolylineItems = new ObservableCollection<MapPolyline>(new List<MapPolyline> { route });

            return true;
        }

        /// <summary>
        /// Draws the AIS positions, in the order received, as one red line.
        /// </summary>
        private void UpdateVesselAISPlot(List<AutoLogAis123DetailsViewModel> vesselAISs)
        {
            if (!vesselAISs.Any())
                return;

            LocationCollection locationCollection = new LocationCollection();
            locationCollection.AddRange(vesselAISs.Select(x => new Location(x.Latitude, x.Longitude)));

            MapPolyline route = new MapPolyline
            {
                Points = locationCollection,
                Stroke = new SolidColorBrush(Colors.Red),
                StrokeThickness = 2
            };

            AISPlotPolylineItems = new ObservableCollection<MapPolyline>(new List<MapPolyline> { route });
        }

        /// <summary>
        /// Frames the map from the first layer that has points, in this order: AIS track, then
        /// route, then position history. Each rectangle spans only that line's first and last
        /// points. If no layer has points, the centre and zoom stay unchanged.
        /// </summary>
        private void SetMapLocation()
        {
            LocationRect? locationRect = null;

            if (AISPlotPolylineItems != null && AISPlotPolylineItems.Any() && AISPlotPolylineItems.First().Points.Any())
            {
                locationRect = new LocationRect(AISPlotPolylineItems.First().Points.First(), AISPlotPolylineItems.First().Points.Last());
            }
            if (!locationRect.HasValue && SeaRoutesPlotPolylineItems != null && SeaRoutesPlotPolylineItems.Any() && SeaRoutesPlotPolylineItems.First().Points.Any())
            {
                locationRect = new LocationRect(SeaRoutesPlotPolylineItems.First().Points.First(), SeaRoutesPlotPolylineItems.First().Points.Last());
            }
            if (!locationRect.HasValue && PolestarPlotPolylineItems != null && PolestarPlotPolylineItems.Any() && PolestarPlotPolylineItems.First().Points.Any())
            {
                locationRect = new LocationRect(PolestarPlotPolylineItems.First().Points.First(), PolestarPlotPolylineItems.First().Points.Last());
            }

            if (locationRect != null)
            {
                AISPlotCenter = locationRect.Value.Center;
                AISPlotZoom = LocationRectangleToZoomLevel(locationRect.Value);
            }
        }

        /// <summary>
        /// Measures the great-circle distance in km between the rectangle's north-west and
        /// south-east corners with the haversine formula (0.0174533 is degrees to radians). A
        /// longer diagonal gives a lower zoom level: for example, 2500 km gives 6, 400 km gives 9
        /// and over 10000 km gives 3.
        /// </summary>
        private int LocationRectangleToZoomLevel(LocationRect locationRectangle)
        {
            int R = 6371;                   //Km
            double deg = 0.0174533;         //constante

            double lat1 = locationRectangle.North * deg;
            double lat2 = locationRectangle.South * deg;

            double dLat = (locationRectangle.South - locationRectangle.North) * deg;
            double dlng = (locationRectangle.East - locationRectangle.West) * deg;

            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dlng / 2) * Math.Sin(dlng / 2);
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            double d = R * c;

            if (d > 10000)
                return 3;
            if (d > 5000)
                return 4;
            if (d > 3000)
                return 5;
            if (d > 2000)
                return 6;
            if (d > 1000)
                return 7;
            if (d > 500)
                return 8;
            return 9;
        }

        /// <summary>
        /// Returns an empty string when there is no passage, when the lookup is cancelled or
        /// returns nothing, or when no entry has the matching CtyId. Only the first matching entry
        /// is used, and its number has its spaces removed, so "123 456 789" becomes "123456789".
        /// </summary>
        private async Task<string> GetVesselCommunicationsAsync()
        {
            if (SeaPassageViewModel == null) return string.Empty;

            List<VesselCommunicationDetails> vesselCommunications = null;
            string mmsi = string.Empty;

            CancellationToken token = new CancellationToken();

            try
            {
                vesselCommunications = await VMService.DataService.SSMarineAPI.GetVesselCommunications(SeaPassageViewModel.VesselId, token);
            }
            catch (OperationCanceledException) { }

            if (vesselCommunications != null && vesselCommunications.Any())
            {
                var mmsiVesselCommunication = vesselCommunications.FirstOrDefault(x => x.CtyId == "MAIN15");

                if (mmsiVesselCommunication != null)
                {
                    mmsi = mmsiVesselCommunication.ComNumber.Replace(" ", "");
                }
            }

            return mmsi;

        }

        #endregion commands
    }
}
