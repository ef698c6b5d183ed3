/*
 * Fetches a route fuel-consumption estimate for a sea passage and turns it into bindable data: a
 * list of running fuel totals per waypoint, a map polyline with one pin per waypoint, and one
 * summary record. Refresh stores the passage and starts UpdateSeaRoutesFuel. That method checks
 * the port codes and calls SeaRoutesService with the passage's average speed, departure time and
 * port codes. It then uses the vessel's deadweight to pick one calm-water list and one
 * weather-influenced list of points, and passes them to the builders. Initialise has to run before
 * a non-null Refresh, because it creates the service the update calls.
 */
using System;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using EvraTo.Framework.Common;
using System.Windows;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AutoLog.ViewModels.Data;
using EvraTo.Framework.AutoLog.Model;
using Telerik.Windows.Controls;
using System.Linq;
using Telerik.Windows.Controls.Map;
using System.Windows.Media;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes
{
    public class AISSeaRoutesFuelViewModel : TabItemViewModel<SeaPassageViewModel>
    {
        #region Private Variables    

        /// <summary>
        /// Created in Initialise, not in a constructor, so it stays null until Initialise has run.
        /// </summary>
        private SeaRoutesService _seaRoutesService;

        private SeaPassageViewModel _seaPassageViewModel;

        /// <summary>
        /// Holds running totals, not per-leg amounts; a fresh collection is assigned on every
        /// successful update.
        /// </summary>
        private ObservableCollection<SeaRoutesSeaPassageFuel> _seaRoutesSeaPassageWaypointFuel;

        private ObservableCollection<MapPolyline> _seaRoutesPlotPolylineItems;

        private ObservableCollection<MapPlotPinPoint> _seaRoutesPlotPinPointItems;

        /// <summary>
        /// Summary for the whole passage, taken from the last point of each band list, or all zeros
        /// when the service returns null.
        /// </summary>
        private SeaRoutesSeaPassageFuel _seaRoutesSeaPassageCumulativeFuel;
        #endregion

        #region Public Properties

        public SeaPassageViewModel SeaPassageViewModel
        {
            get { return _seaPassageViewModel; }
            set { Set(() => SeaPassageViewModel, ref _seaPassageViewModel, value); }
        }

        public ObservableCollection<SeaRoutesSeaPassageFuel> SeaRoutesSeaPassageWaypointFuel
        {
            get { return _seaRoutesSeaPassageWaypointFuel; }
            set { Set(() => SeaRoutesSeaPassageWaypointFuel, ref _seaRoutesSeaPassageWaypointFuel, value); }
        }

        public ObservableCollection<MapPolyline> SeaRoutesPlotPolylineItems
        {
            get { return _seaRoutesPlotPolylineItems; }
            set { Set(() => SeaRoutesPlotPolylineItems, ref _seaRoutesPlotPolylineItems, value); }
        }

        public ObservableCollection<MapPlotPinPoint> SeaRoutesPlotPinPointItems
        {
            get { return _seaRoutesPlotPinPointItems; }
            set { Set(() => SeaRoutesPlotPinPointItems, ref _seaRoutesPlotPinPointItems, value); }
        }

        public SeaRoutesSeaPassageFuel SeaRoutesSeaPassageCumulativeFuel
        {
            get { return _seaRoutesSeaPassageCumulativeFuel; }
            set { Set(() => SeaRoutesSeaPassageCumulativeFuel, ref _seaRoutesSeaPassageCumulativeFuel, value); }
        }
        
        /// <summary>
        /// Base for converting the service's AbsoluteSeconds into the calculated arrival time.
        /// </summary>
        DateTime Epoch = new DateTime(1970, 1, 1);
        #endregion

        #region Constructors
        /// <summary>
        /// Design-time constructor: uses a design navigation context and an empty tab title.
        /// </summary>
        public AISSeaRoutesFuelViewModel() : base(NavigationContext.DesignContext(), "", true) { }

        public AISSeaRoutesFuelViewModel(INavigationContext context) : base(context, "AIS SeaRoutes Fuel", true) { }
        #endregion

        #region Overrides

        public override void Initialise()
        {            
            _seaRoutesService = new SeaRoutesService();
        }

        public override void Refresh(SeaPassageViewModel parameter)
        {
            // A null parameter swaps in an empty passage and returns early, so neither the fuel
            // update nor base.Refresh runs.
            if (parameter == null)
            {
                SeaPassageViewModel = new SeaPassageViewModel(new EvraTo.Contracts.DtoClasses.AutoLogSeaPassage(), new EvraTo.Framework.Common.Model.Marine.VesselDetails.VesselDetail(), NavigationContext);
                                
                return;
            }

            SeaPassageViewModel = parameter;

            UpdateSeaRoutesFuel();

            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// This is async void, so Refresh does not wait for it. The busy flag is held until the
        /// work ends, and any exception is shown as an alert.
        /// </summary>
        private async void UpdateSeaRoutesFuel()
        {
            // Paired with RemoveIsBusy in the finally block, so every early return and every
            // exception still clears the busy state.
            AddIsBusy();
            try
            {
            // Both port codes must be non-blank before the service is called; each missing one is
            // reported with the port's display name.
            if (string.IsNullOrWhiteSpace(SeaPassageViewModel.FromPortUNCode))
            {
                VMService.DialogService.Alert($"Cannot plot SeaRoute. From Port [{SeaPassageViewModel.FromPort}] has a missing UN/LOCODE");
                return;
            }

            if (string.IsNullOrWhiteSpace(SeaPassageViewModel.ToPortUNCode))
            {
                VMService.DialogService.Alert($"Cannot plot SeaRoute. To Port [{SeaPassageViewModel.ToPort}] has a missing UN/LOCODE");
                return;
            }

            var result = await _seaRoutesService.GetEstimatedFuelConsumption(SeaPassageViewModel.AverageSpeed, SeaPassageViewModel.DepartureTime, SeaPassageViewModel.FromPortUNCode, SeaPassageViewModel.ToPortUNCode);            

            // On a null result only the summary is reset; the waypoint list and map collections
            // keep whatever the previous passage left in them.
            if (result == null)
            {
                SeaRoutesSeaPassageCumulativeFuel = new SeaRoutesSeaPassageFuel 
                { 
                    AbsoluteSeconds = 0,
                    DepartureTime = 0,
                    TrackDistanceKM = 0,
                    CalculatedArrivalTime = DateTime.MinValue,
                    CalmSeasFuelG = 0,
                    WeatherAffectedFuelG = 0
                };

                return;
            }
                        
            // Both lists come from the same response and the same deadweight band, so calm and
            // weather figures always describe the same vessel size.
            var calmSeasFuelResponseModel = TEUForDeadweight(SeaPassageViewModel.VesselDimensions, result, "calm"); 

            var weatherAffectedFuelResponseModel = TEUForDeadweight(SeaPassageViewModel.VesselDimensions, result, "weather"); 


            // Either list can be empty after negative-duration points are filtered out; both are
            // needed because the join and the Last calls below rely on them.
            if (!calmSeasFuelResponseModel.Any() || !weatherAffectedFuelResponseModel.Any())
            {
                VMService.DialogService.Alert("Could not determine the SeaRoutes estimated fuel consumption.");
                return;
            }

                        
            // Must run before BuildSeaRoutesPlot, which reads the waypoint collection this call
            // assigns.
            BuildSeaRoutesSeaPassageWaypointFuel(calmSeasFuelResponseModel, weatherAffectedFuelResponseModel);

            BuildSeaRoutesPlot();

            // Distance, seconds and arrival time in the summary come from the calm list only; the
            // weather list contributes just its TotalFuelGrams.
            var lastCalmSeasFuelResponseModel = calmSeasFuelResponseModel.Last();
            var lastWeatherAffectedFuelResponseModel = weatherAffectedFuelResponseModel.Last();

            SeaRoutesSeaPassageCumulativeFuel = new SeaRoutesSeaPassageFuel
            {
                AbsoluteSeconds = lastCalmSeasFuelResponseModel.AbsoluteSeconds,
                DepartureTime = SeaPassageViewModel.DepartureTime,
                TrackDistanceKM = lastCalmSeasFuelResponseModel.TrackDistanceKM,
                CalculatedArrivalTime = Epoch.AddSeconds(lastCalmSeasFuelResponseModel.AbsoluteSeconds),
                CalmSeasFuelG = lastCalmSeasFuelResponseModel.TotalFuelGrams,
                WeatherAffectedFuelG = lastWeatherAffectedFuelResponseModel.TotalFuelGrams
            };
            }
            catch (Exception ex)
            {
                // Covers failures from the service call and from band lists that are null, since
                // Where on a null source throws.
                VMService.DialogService.Alert($"Could not determine the SeaRoutes estimated fuel consumption. {ex.Message}");
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Inner-joins the calm and weather points on exactly equal TrackDistanceKM. A distance
        /// found in only one list is dropped, and a repeated distance pairs every match. Position
        /// is taken from the calm point. The result keeps the calm list's order.
        /// </summary>
        private void BuildSeaRoutesSeaPassageWaypointFuel(List<SeaRoutesFuelResponseModelInner> calmSeasFuelResponseModel, List<SeaRoutesFuelResponseModelInner> weatherAffectedFuelResponseModel)
        {
            var seaRoutesSeaPassageWaypointFuel = new ObservableCollection<SeaRoutesSeaPassageFuel>(calmSeasFuelResponseModel.Join(weatherAffectedFuelResponseModel,
                arg => arg.TrackDistanceKM,
                arg => arg.TrackDistanceKM,
                (first, second) => new SeaRoutesSeaPassageFuel
                {
                    TrackDistanceKM = first.TrackDistanceKM,
                    CalmSeasFuelG = first.FuelGrams,
                    WeatherAffectedFuelG = second.FuelGrams,
                    Latitude = first.Latitude,
                    Longitude = first.Longitude
                }).ToList());             

            SeaRoutesSeaPassageWaypointFuel = new ObservableCollection<SeaRoutesSeaPassageFuel>();

            // Running sums turn per-point FuelGrams into cumulative values; calm figures of 10, 15
            // and 5 give totals of 10, 25 and 30.
            double inc_CalmSeasFuelG = 0;
            double inc_WeatherAffectedFuelG = 0;
            foreach (var item in seaRoutesSeaPassageWaypointFuel)
            {
                inc_CalmSeasFuelG += item.CalmSeasFuelG;
                inc_WeatherAffectedFuelG += item.WeatherAffectedFuelG;


                SeaRoutesSeaPassageWaypointFuel.Add(new SeaRoutesSeaPassageFuel 
                { 
                    TrackDistanceKM = item.TrackDistanceKM,
                    CalmSeasFuelG = inc_CalmSeasFuelG,
                    WeatherAffectedFuelG = inc_WeatherAffectedFuelG,
                    Latitude = item.Latitude,
                    Longitude = item.Longitude
                });
            }
        }

        /// <summary>
        /// The polyline follows the waypoint collection in list order, so the route line is drawn
        /// in the joined calm-list order. Each waypoint also gets its own pin.
        /// </summary>
        private void BuildSeaRoutesPlot()
        {
            LocationCollection waypointLocations = new LocationCollection();

            waypointLocations.AddRange(SeaRoutesSeaPassageWaypointFuel.Select(x => new Location(x.Latitude, x.Longitude)));

            SeaRoutesPlotPolylineItems = new ObservableCollection<MapPolyline>
            {                
                new MapPolyline
                {
                    Points = waypointLocations,                                       
                    Stroke = new SolidColorBrush(Colors.Yellow),
                    StrokeThickness = 2,
                }
            };

            SeaRoutesPlotPinPointItems = new ObservableCollection<MapPlotPinPoint>();

            SeaRoutesPlotPinPointItems.AddRange(SeaRoutesSeaPassageWaypointFuel.Select(x => new MapPlotPinPoint
            {
                Location = new Location(x.Latitude, x.Longitude),
                ToolTip = GetToolTipInfo(x)
            }));
        }

        /// <summary>
        /// Reads the NM and MT properties of the record, which here was filled only with kilometre
        /// and gram values; ToString formats numbers with the current culture.
        /// </summary>
        private string GetToolTipInfo(SeaRoutesSeaPassageFuel seaRoutesSeaPassageFuel)
        {            
            string toolTip =
                $"Distance (nm): [{seaRoutesSeaPassageFuel.TrackDistanceNM.ToString()}]" + "\n" +
                $"Calm seas fuel usage (mt): [{seaRoutesSeaPassageFuel.CalmSeasFuelMT.ToString()}]" + "\n" +
                $"Weather affected fuel usage: [{seaRoutesSeaPassageFuel.WeatherAffectedFuelMT.ToString()}]";

            return toolTip;
        }

        /// <summary>
        /// Selects one band of points from the chosen half of the response, calm water when
        /// calmOrWeather is "calm" and weather-influenced for any other string, and then drops
        /// points with a negative DurationSecs.
        /// </summary>
        private List<SeaRoutesFuelResponseModelInner> TEUForDeadweight(EvraTo.Framework.Common.Model.Marine.VesselDetails.VesselDetail vesselEntity, SeaRoutesFuelResponseModel seaRoutesFuelResponseModel, string calmOrWeather)
        {
            // Use SumDwt, falling back to WintDwt and then TropDwt
            decimal dw = vesselEntity?.VesSumDwt ?? vesselEntity?.VesWintDwt ?? vesselEntity?.VesTropDwt ?? 0;

            List<SeaRoutesFuelResponseModelInner> calmSeasFuelResponseModel;
            if (calmOrWeather == "calm")
            {
                // Band limits: below 80, from 80 up to 160, from 160 up to 240, from 240 up to
                // 320, and 320 or more. For example, a deadweight of 200 selects SixToEightTEU,
                // and 320 selects TenPlusTEU.
                calmSeasFuelResponseModel = dw < 80
                ? seaRoutesFuelResponseModel.CalmWaterInfluenced.TwoToFourTEU
                : dw >= 80 && dw < 160
                    ? seaRoutesFuelResponseModel.CalmWaterInfluenced.FourToSixTEU
                    : dw >= 160 && dw < 240
                        ? seaRoutesFuelResponseModel.CalmWaterInfluenced.SixToEightTEU
                        : dw >= 240 && dw < 320
                            ? seaRoutesFuelResponseModel.CalmWaterInfluenced.EightToTenTEU
                            : seaRoutesFuelResponseModel.CalmWaterInfluenced.TenPlusTEU;

                // ToList makes a new list, so later joins and Last calls never touch the
                // response's own lists.
                return calmSeasFuelResponseModel.Where(x => x.DurationSecs >= 0).ToList();
            }
            else
            {
                // Uses the same band limits as the calm branch, so both calls with one vessel pick
                // matching bands.
                List<SeaRoutesFuelResponseModelInner> weatherAffectedFuelResponseModel = dw < 80
                ? seaRoutesFuelResponseModel.WeatherInfluenced.TwoToFourTEU
                : dw >= 80 && dw < 160
                    ? seaRoutesFuelResponseModel.WeatherInfluenced.FourToSixTEU
                    : dw >= 160 && dw < 240
                        ? seaRoutesFuelResponseModel.WeatherInfluenced.SixToEightTEU
                        : dw >= 240 && dw < 320
                            ? seaRoutesFuelResponseModel.WeatherInfluenced.EightToTenTEU
                            : seaRoutesFuelResponseModel.WeatherInfluenced.TenPlusTEU;
                
                return weatherAffectedFuelResponseModel.Where(x => x.DurationSecs >= 0).ToList();
            }
        }
        #endregion
    }
}
