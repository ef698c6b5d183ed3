/*
 * Shows one vessel's AIS position reports for a date range as a red route line, spaced pins with
 * tooltips and a history list, on a Telerik map. A reload starts when the side list picks a
 * vessel, when Refresh receives a vessel id, or when FromDate or ToDate changes. Each reload looks
 * up the vessel's MMSI from its communication records, then asks the marine API for AIS data over
 * the dates. Reloads share one semaphore, so they run one after another, and each clears the map
 * state before rebuilding it. Choosing a history row draws a single highlighted pin at that
 * position.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing;
using EvraTo.Framework.AutoLog.Model;
using EvraTo.Framework.AutoLog.Service;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;

namespace EvraTo.Framework.AutoLog.ViewModels.VesselAIS
{
	public class VesselAISPlotViewModel : BaseNavigationViewModel
	{
		#region Properties

		/// <summary>
		/// Location of the last pin AddMapPoint accepted, which is the point new pins are measured
		/// against; null means the next point always becomes a pin.
		/// </summary>
		private Location? _lastMapPoint;
		/// <summary>
		/// Allows one UpdateAISPlot at a time; a reload that is queued waits, then clears and
		/// redraws, so the last reload's result stays on screen.
		/// </summary>
		private readonly SemaphoreSlim _reloadLock = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Minimum distance in kilometres between pins, compared against the haversine distance in
		/// AddMapPoint.
		/// </summary>
		private int _mapPinSpacing;
		private string _vesselId;

		private VesselListingSideViewModel _sideList;
		public VesselListingSideViewModel SideList
		{
			get { return _sideList; }
			set { Set(() => SideList, ref _sideList, value); }
		}

		private DateTime _fromDate;
		public DateTime FromDate
		{
			get { return _fromDate; }
			set { Set(() => FromDate, ref _fromDate, value); }
		}

		private DateTime _toDate;
		public DateTime ToDate
		{
			get { return _toDate; }
			set { Set(() => ToDate, ref _toDate, value); }
		}

		private ObservableCollection<MapPlotPinPoint> _aisPlotPinPointItems;
		public ObservableCollection<MapPlotPinPoint> AISPlotPinPointItems
		{
			get { return _aisPlotPinPointItems; }
			set { Set(() => AISPlotPinPointItems, ref _aisPlotPinPointItems, value); }
		}

		private ObservableCollection<MapPlotPinPoint> _selectedAISItems;
		public ObservableCollection<MapPlotPinPoint> SelectedAISItems
		{
			get { return _selectedAISItems; }
			set { Set(() => SelectedAISItems, ref _selectedAISItems, value); }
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

		private ObservableCollection<AISHistory> _aisHistory;
		public ObservableCollection<AISHistory> AISHistory
		{
			get { return _aisHistory; }
			set { Set(() => AISHistory, ref _aisHistory, value); }
		}

		private AISHistory _aisHistorySelectedItem;
		public AISHistory AISHistorySelectedItem
		{
			get { return _aisHistorySelectedItem; }
			// AISHistorySelectedItemChanged runs on every assignment, even when Set finds the
			// value unchanged.
			set
			{
				Set(() => AISHistorySelectedItem, ref _aisHistorySelectedItem, value);
				AISHistorySelectedItemChanged();
			}
		}

		private ObservableCollection<MapPolyline> _aisPlotPolylineItems;
		public ObservableCollection<MapPolyline> AISPlotPolylineItems
		{
			get { return _aisPlotPolylineItems; }
			set { Set(() => AISPlotPolylineItems, ref _aisPlotPolylineItems, value); }
		}
		#endregion

		public VesselAISPlotViewModel()
			: base("Vessel AIS Plot", "Vessel AIS Plot", new EvraTo.Framework.Common.Model.Icons.ResourceIcon(""))
		{
		}

		protected override void Initialise()
		{
			SideList = new VesselListingSideViewModel(NavigationContext, SideList_VesselChanged);
			FromDate = DateTime.Today;
			ToDate = DateTime.Today;

			AISPlotPinPointItems = new ObservableCollection<MapPlotPinPoint>();
			AISPlotPolylineItems = new ObservableCollection<MapPolyline>();
			SelectedAISItems = new ObservableCollection<MapPlotPinPoint>();
			AISHistory = new ObservableCollection<AISHistory>();

			var mapPinSpacing = WindowsRegistryService.GetWindowsRegistryProperties().MapPinSpacing;
			// A blank registry value gives 10 km; a value that is not an integer makes int.Parse
			// throw here.
			_mapPinSpacing = !String.IsNullOrWhiteSpace(mapPinSpacing) ? int.Parse(mapPinSpacing) : 10;

			// Changing either date reloads the plot. Each change starts its own reload, and
			// reloads run one at a time.
			PropertyChanged += OverviewViewModel_PropertyChanged;
		}

		protected override async void Refresh(object parameter)
		{
			// A string parameter is resolved through the source parameters, and a plain vessel id
			// that they do not resolve is used as it is. Otherwise the cast allows only null, and
			// any other type throws.
			if (parameter != null && parameter is string)
			{
				_vesselId = ContextDataHelper.GetAllSourceParameters("", parameter as string) as string ?? (string)parameter;
			}
			else
			{
				_vesselId = ((string)parameter);
			}

			// Records the page source, tagged by the vessel id and pointing at the vessel AIS tab
			// view, before the data loads.
			base.SetURL(new EvraTo.Framework.Common.Model.PageSourceParameters()
			{
				PageTags = ContextDataHelper.GenerateSourceTags(_vesselId),
				NavigationDetails = new EvraTo.Framework.Common.Model.PageSourceNavigationDetails()
				{
					ModuleName = "AutoLog",
					ViewName = "VesselAISTabView",
					Param = _vesselId
				}
			});

			await UpdateAISPlot();
		}

		public void AISHistorySelectedItemChanged()
		{
			// Clearing the selection keeps the existing highlight pin; ClearAISData empties it
			// separately.
			if (AISHistorySelectedItem == null)
			{
				return;
			}

			ObservableCollection<MapPlotPinPoint> mapPlot = new ObservableCollection<MapPlotPinPoint>()
			{
				new MapPlotPinPoint()
				{
					Location = new Location(AISHistorySelectedItem.Latitude, AISHistorySelectedItem.Longitude),
					ToolTip = GetToolTipInfo(AISHistorySelectedItem)
				}
			};

			// Replaces the collection rather than adding to it, so only the latest selected row is
			// highlighted.
			SelectedAISItems = mapPlot;
		}

		#region Event Handlers

		private async void SideList_VesselChanged(FilterItemTree<UserMenuItem> vesselFilterItem)
		{
			// The id is stored before the reload because GetVesselCommunicationsAsync reads
			// _vesselId.
			_vesselId = vesselFilterItem.Entity.Identifier;
			await UpdateAISPlot();
		}

		private async void OverviewViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "FromDate":
				case "ToDate":
					await UpdateAISPlot();
					break;
			}
		}

		#endregion

		#region Private Methods

		private async Task UpdateAISPlot() 
		{
			// Waiting here, not skipping, means rapid date edits each produce a full reload in
			// turn.
			await _reloadLock.WaitAsync();
			try
			{
				AddIsBusy();
				ClearAISData();

				var mmsi = await GetVesselCommunicationsAsync();

				// An empty MMSI means no matching communication record or a cancelled lookup; the
				// map stays in the cleared state and the busy marker is removed before returning.
				if (String.IsNullOrWhiteSpace(mmsi))
				{
					VMService.DialogService.Alert("MMSI cannot be located for selected vessel. Please add a Vessel Communication of type MMSI Number to use this feature");
					RemoveIsBusy();
					return;
				}

				await UpdateVesselAISPlot(mmsi);

				RemoveIsBusy();
			}
			finally
			{
				_reloadLock.Release();
			}
		}

		private void ClearAISData()
		{
			AISPlotPinPointItems.Clear();
			AISPlotPolylineItems.Clear();
			SelectedAISItems.Clear();
			AISHistory.Clear();
			AISHistorySelectedItem = null;
			_lastMapPoint = null;
			// Resets the view to position 0,0 at zoom 1 so an empty or failed load shows no stale
			// area.
			AISPlotCenter = new Location(0, 0);
			AISPlotZoom = 1;
		}

		private async Task UpdateVesselAISPlot(string mmsi)
		{
			// The default token can never be cancelled, so a cancellation can only come from
			// inside the service call.
			CancellationToken token = default(CancellationToken);

			var request = new AutoLogAISsRequest()
			{
				FromDate = FromDate,
				ToDate = ToDate,
				Mmsi = mmsi
			};

			List<AutoLogAis123DetailsViewModel> ais123ViewModels;
			try
			{
				// Any failure, including in the projection to view models, shows an alert and
				// leaves the map cleared.
				var vesselAISs = await VMService.DataService.SSMarineAPI.GetAutoLogAISs(request, token);

				ais123ViewModels = vesselAISs.Select(x => new AutoLogAis123DetailsViewModel(x, NavigationContext)).ToList();
			}
			catch (OperationCanceledException)
			{
				VMService.DialogService.Alert("Service call cancelled when waiting for AIS data");
				return;
			}
			catch (Exception)
			{
				VMService.DialogService.Alert("Service call failed when waiting for AIS data");
				return;
			}

			if (!ais123ViewModels.Any())
			{
				return;
			}

			#region Handle Route
			var locationCollection = new LocationCollection();
			// The route uses every reading, while pins are thinned by AddMapPoint below.
			locationCollection.AddRange(ais123ViewModels.Select(x => new Location(x.Latitude, x.Longitude)));

			Telerik.Windows.Controls.Map.MapPolyline route = new Telerik.Windows.Controls.Map.MapPolyline { Points = locationCollection };
			route.Stroke = new SolidColorBrush(Colors.Red);
			route.StrokeThickness = 3;

			AISPlotPolylineItems = new ObservableCollection<Telerik.Windows.Controls.Map.MapPolyline>(new List<Telerik.Windows.Controls.Map.MapPolyline> { route});
			#endregion

			#region Handle Plotting
			// Pins get a fresh collection and the spacing anchor is reset, so thinning starts
			// again from the first reading.
			AISPlotPinPointItems = new ObservableCollection<MapPlotPinPoint>();
			_lastMapPoint = null; 

			foreach (var vesselAIS in ais123ViewModels)
			{
				Location newLocation = new Location(vesselAIS.Latitude, vesselAIS.Longitude);

				AISHistory newAISHistory = new AISHistory()
				{
					ReceivedTime = vesselAIS.AisReceivedDateTime.GetValueOrDefault(),
					LatitudeAsString = ConvertCoordinateToDegreeMinuteSecond(vesselAIS.Latitude, "Lat"),
					LongitudeAsString = ConvertCoordinateToDegreeMinuteSecond(vesselAIS.Longitude, "Long"),
					Latitude = vesselAIS.Latitude,
					Longitude = vesselAIS.Longitude,
					SpeedOverGround = (double)vesselAIS.AisSpeedOverGround.GetValueOrDefault(),
					CourseOverGround = (double)vesselAIS.AisCourseOverGround.GetValueOrDefault(),
					TrueHeading = vesselAIS.AisTrueHeading.GetValueOrDefault()
				};

				// The history gets every reading, but a pin appears only for the first reading or
				// one further than _mapPinSpacing from the last pin.
				if (AddMapPoint(newLocation))
				{
					AISPlotPinPointItems.Add(new MapPlotPinPoint()
					{
						Location = new Location(vesselAIS.Latitude, vesselAIS.Longitude),
						ToolTip = GetToolTipInfo(newAISHistory)
					});
				}

				// Inserting at index 0 reverses the service's order, so the last returned reading
				// heads the list.
				AISHistory.Insert(0, newAISHistory);
			}
			#endregion

			// Centres on the last returned reading at a closer zoom.
			AISPlotCenter = new Location(ais123ViewModels.Last().Latitude, ais123ViewModels.Last().Longitude);
			AISPlotZoom = 9;
		}

		private string GetToolTipInfo(AISHistory aisHistory)
		{
			// Seconds are appended to the culture's short time, e.g. short time 14:05 with 7
			// seconds gives 14:05:07.
			string receivedTime = aisHistory.ReceivedTime.ToShortDateString() + " " + aisHistory.ReceivedTime.ToShortTimeString() + ":" + aisHistory.ReceivedTime.Second.ToString().PadLeft(2, '0');
			string toolTip = $"Received Time: [{receivedTime}]" + 
				$"\nSpeed Over Ground: [{aisHistory.SpeedOverGround} Knots]" +
				$"\nLatitude: [{aisHistory.LatitudeAsString}]" +
				$"\nLongitude: [{aisHistory.LongitudeAsString}]" +
				$"\nCourse Over Ground: [{aisHistory.CourseOverGround}°]" +
				$"\nTrue Heading: [{aisHistory.TrueHeading}°]";

			return toolTip;
		}

		/// <summary>
		/// Returns whether newLocation should get a pin, moving the anchor to it when it does.
		/// Distances run from the last accepted pin, not the last reading, so slow drift adds a pin
		/// once its total exceeds the spacing.
		/// </summary>
		private bool AddMapPoint(Location newLocation)
		{
			if(!_lastMapPoint.HasValue)
			{
				_lastMapPoint = newLocation;
				return true;
			}

			// Determine distance between two points
			var lat1 = newLocation.Latitude * (Math.PI / 180);
			var lat2 = newLocation.Longitude * (Math.PI / 180);
			var lon1 = _lastMapPoint.Value.Latitude * (Math.PI / 180);
			var lon2 = _lastMapPoint.Value.Longitude * (Math.PI / 180);
	    	var latDifference = lon1 - lat1;
	   		var longDifference = lon2 - lat2;

			// Haversine formula with the radii above, using the two latitudes for the cosine
			// terms.
			var value = Math.Pow(Math.Sin(latDifference/2), 2) + Math.Cos(lat1) * Math.Cos(lon1) * Math.Pow(Math.Sin(longDifference/2), 2);

			var c = 2 * Math.Atan2(Math.Sqrt(value), Math.Sqrt(1 - value));
			// 6371 is the Earth's mean radius in kilometres, so distance is in km. With spacing
			// 10, points 0.1° of latitude apart (about 11.1 km) get a pin; 0.05° apart (about 5.6
			// km) do not.
			var distance = 6371 * c;

			// A distance exactly equal to the spacing is rejected, as is a NaN result.
			if (!(distance > _mapPinSpacing))
			{
				return false;
			}

			_lastMapPoint = newLocation;
			return true;
		}

		private string ConvertCoordinateToDegreeMinuteSecond(double coordinate, string latOrLong)
		{
			// Truncating and taking absolute values keeps each part positive, leaving the
			// hemisphere letter to carry the sign. Example: -33.8568 as "Lat" gives degree 33,
			// minute 51 (from 51.408) and second 24 (from 0.408 × 60 = 24.48), printed as 33° 51'
			// 24" S.
			var degree = Math.Abs(Math.Truncate(coordinate));
			var minute = Math.Abs(Math.Truncate((coordinate - Math.Truncate(coordinate)) * 60)).ToString().PadLeft(2, '0');
			var second = Math.Abs(Math.Truncate(((coordinate - Math.Truncate(coordinate)) * 60 - Math.Truncate((coordinate - Math.Truncate(coordinate)) * 60)) * 60)).ToString().PadLeft(2, '0');

			// Latitude 0 shows N, but longitude 0 falls through to W because the E test needs a
			// positive value.
			String value = $"{degree}° {minute}' {second}\" {((coordinate >= 0 && latOrLong == "Lat") ? "N" : (coordinate < 0 && latOrLong == "Lat") ? "S" : (coordinate > 0 && latOrLong == "Long") ? "E" : "W")}";

			return value;
		}

		private async Task<string> GetVesselCommunicationsAsync()
		{
			// Marks the view busy only for this lookup; UpdateAISPlot holds its own busy marker
			// around it.
			AddIsBusy();

			List<Framework.Common.Model.VesselDetails.VesselCommunicationDetails> vesselCommunications = null;
			var mmsi = String.Empty;

			CancellationToken token = default(CancellationToken);

			try
			{
				// Only cancellation is swallowed; any other exception from the call passes to the
				// caller.
				vesselCommunications = await VMService.DataService.SSMarineAPI.GetVesselCommunications(_vesselId, token);
			}
			catch (OperationCanceledException)
			{
			}

			if (vesselCommunications != null && vesselCommunications.Any())
			{
				// The first record with this type id is taken; any later ones are ignored.
				var mmsiVesselCommunication = vesselCommunications.FirstOrDefault(x => x.CtyId == "MAIN15");

				if (mmsiVesselCommunication != null)
				{
					// Spaces are stripped so a number entered in groups becomes one continuous
					// string for the AIS request.
					mmsi = mmsiVesselCommunication.ComNumber.Replace(" ", "");
				}
			}

			RemoveIsBusy();

			return mmsi;
		}
		#endregion
	}
}
