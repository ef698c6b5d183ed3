/*
 * Shows an end-of-sea-passage report beside the report before it, together with the weather lookup
 * lists the view offers as choices. The constructor builds the pitch-and-roll list in memory and
 * starts GetWeatherData, which runs the service lookups for wind force, direction, swell height
 * and swell length side by side under one cancellation token. It then takes the first two reports
 * from the passed sequence. Each lookup method swaps in a new empty collection before its service
 * call and fills it only when results come back.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview
{
	[Obsolete("This class is not used anymore.")]
	public class EndOfSeaPassageDetailsViewModel : BaseDialogViewModel
	{
		private EndOfSeaPassage _report;
		private EndOfSeaPassage _previousReport;
		private SpecialisedObservableCollection<WindForce> _windForceList;
		private SpecialisedObservableCollection<VesselDirection> _windDirectionList;
		private SpecialisedObservableCollection<VesselDirection> _swellDirectionList;
		private SpecialisedObservableCollection<SwellHeight> _swellHeightList;
		private SpecialisedObservableCollection<SwellLength> _swellLengthList;
		/// <summary>
		/// A plain List that GetPitchAndRollLookup builds once; nothing adds to it afterwards.
		/// </summary>
		private System.Collections.Generic.List<PitchAndRoll> _pitchAndRollList;


		#region Properties
		public EndOfSeaPassage Report
		{
			get { return _report; }
			set { Set(() => Report, ref _report, value); }
		}
		public EndOfSeaPassage PreviousReport
		{
			get { return _previousReport; }
			set { Set(() => PreviousReport, ref _previousReport, value); }
		}

		public SpecialisedObservableCollection<WindForce> WindForceList
		{
			get { return _windForceList; }
			set { Set(() => WindForceList, ref _windForceList, value); }
		}

		public SpecialisedObservableCollection<VesselDirection> WindDirectionList
		{
			get { return _windDirectionList; }
			set { Set(() => WindDirectionList, ref _windDirectionList, value); }
		}

		public SpecialisedObservableCollection<VesselDirection> SwellDirectionList
		{
			get { return _swellDirectionList; }
			set { Set(() => SwellDirectionList, ref _swellDirectionList, value); }
		}

		public SpecialisedObservableCollection<SwellHeight> SwellHeightList
		{
			get { return _swellHeightList; }
			set { Set(() => SwellHeightList, ref _swellHeightList, value); }
		}

		public SpecialisedObservableCollection<SwellLength> SwellLengthList
		{
			get { return _swellLengthList; }
			set { Set(() => SwellLengthList, ref _swellLengthList, value); }
		}

		public System.Collections.Generic.List<PitchAndRoll> PitchAndRollList
		{
			get { return _pitchAndRollList; }
			set { Set(() => PitchAndRollList, ref _pitchAndRollList, value); }
		}
		#endregion

		#region Constructor
		public EndOfSeaPassageDetailsViewModel(INavigationContext navigationContext, System.Collections.Generic.IEnumerable<EndOfSeaPassage> entity) : base(navigationContext, "End Of Sea Passage") 
		{
			// The pitch-and-roll list is built synchronously, so it is in place before the reports
			// are assigned.
			GetPitchAndRollLookup();
			// The returned task is kept in a local, so the constructor goes on while the lookups
			// are still running.
			var weather = GetWeatherData(entity.FirstOrDefault().PositionListId);
			var reportList = entity.ToList();
			// The sequence must hold at least two reports: index 0 becomes Report and index 1
			// becomes PreviousReport. With one report the indexer throws
			// ArgumentOutOfRangeException, and an empty sequence already fails at FirstOrDefault
			// above.
			Report = reportList[0];
			PreviousReport = reportList[1];
		}

		#endregion
		#region Private Methods
		/// <summary>
		/// Awaits all four lookups together; a cancellation is swallowed, leaving any list already
		/// replaced empty or partly filled.
		/// </summary>
		private async Task GetWeatherData(string positionListId)
		{
			CancellationToken token = GetCancellationToken();
			try
			{
				await Task.WhenAll(GetWindForceLookup(token),
							  GetDirectionLookup(token),
							  GetSwellHeightLookup(token),
							  GetSwellLengthLookup(token));
			}
			catch (OperationCanceledException) { }
		}
		private void GetPitchAndRollLookup()
		{
			// Ten fixed entries, Id "0" to "9", each a string key paired with its display text; no
			// service call is made.
			PitchAndRollList = new System.Collections.Generic.List<PitchAndRoll>
			{
				new PitchAndRoll
				{
					Id = "0",
					Description = "No Data"
				},
				new PitchAndRoll
				{
					Id = "1",
					Description = "None"
				},
				 new PitchAndRoll
				{
					Id = "2",
					Description = "Slightly"
				},
				new PitchAndRoll
				{
					Id = "3",
					Description = "Easily"
				},
				new PitchAndRoll
				{
					Id = "4",
					Description = "Moderately at times"
				},
				new PitchAndRoll
				{
					Id = "5",
					Description = "Moderately"
				},
				new PitchAndRoll
				{
					Id = "6",
					Description = "Heavily at times"
				},
				new PitchAndRoll
				{
					Id = "7",
					Description = "Heavily"
				},
				new PitchAndRoll
				{
					Id = "8",
					Description = "Violently at times"
				},
				new PitchAndRoll
				{
					Id = "9",
					Description = "Violently"
				}

			};
		}
		/// <summary>
		/// Gets the wind and swell direction lists
		/// </summary>
		private async Task GetDirectionLookup(CancellationToken token)
		{
			// Both direction collections are replaced before the await, so they stay empty if the
			// call returns null, returns nothing, or is cancelled.
			WindDirectionList = new SpecialisedObservableCollection<VesselDirection>();
			SwellDirectionList = new SpecialisedObservableCollection<VesselDirection>();
			// One service call feeds both lists: the same results are added to the wind and the
			// swell directions.
			var directionList = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
			if (directionList != null && directionList.Any())
			{
				WindDirectionList.AddRange(directionList);
				SwellDirectionList.AddRange(directionList);
			}
		}

		private async Task GetWindForceLookup(CancellationToken token)
		{
			// New empty collection first, then filled only from a non-empty result, as in the
			// direction lookup.
			WindForceList = new SpecialisedObservableCollection<WindForce>();
			var windForce = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
			if (windForce != null && windForce.Any())
			{
				WindForceList.AddRange(windForce);
			}
		}

		private async Task GetSwellHeightLookup(CancellationToken token)
		{
			SwellHeightList = new SpecialisedObservableCollection<SwellHeight>();
			var swellHeightList = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
			if (swellHeightList != null && swellHeightList.Any())
			{
				SwellHeightList.AddRange(swellHeightList);
			}
		}

		private async Task GetSwellLengthLookup(CancellationToken token)
		{
			SwellLengthList = new SpecialisedObservableCollection<SwellLength>();
			var swellLengthList = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
			if (swellLengthList != null && swellLengthList.Any())
			{
				SwellLengthList.AddRange(swellLengthList);
			}
		}

		/// <summary>
		/// Releases the current token before creating the next, so each GetWeatherData call works
		/// with its own newly created token.
		/// </summary>
		private CancellationToken GetCancellationToken()
		{
			ReleaseCurrentCancelationToken();
			return CreateCurrentCancelationToken();
		}
		#endregion
	}
}
