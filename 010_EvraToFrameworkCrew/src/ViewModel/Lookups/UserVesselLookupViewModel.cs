/*
 * Drives a vessel lookup dialog where the user filters vessels by name, country, vessel type and
 * management status, then picks one. Initialise creates the shared VesselFilter and the preview
 * list, which RefreshAsync and Search both rely on. RefreshAsync starts loading the three
 * drop-down lists and takes the initial search text, the selection callback and the TPA flag from
 * its parameter dictionary. Search copies the current inputs into the list's filter and refreshes
 * it; selecting a row hands it to the callback and closes the dialog. The input setters
 * re-evaluate the command states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Lookups
{
	/// <summary>
	/// Class contains data and functionalities for user vessel lookup 
	/// </summary>
	public class UserVesselLookupViewModel : BaseNavigationViewModel
	{
		#region Properties

		/// <summary>
		/// Free text matched against vessel names; Search trims it, treating a null value as empty.
		/// </summary>
		private string _searchText;
		/// <summary>
		/// Property and reference for <see cref="SearchText"/>
		/// </summary>
		public string SearchText
		{
			get { return _searchText; }
			// Each change re-evaluates CanSearch so Search and Clear enable as the user types.
			set { if (Set(() => SearchText, ref _searchText, value)) { RaiseCommandChanges(); } }
		}

		/// <summary>
		/// Holds the TPA filtering flag set in RefreshAsync; Search reads it from here.
		/// </summary>
		private VesselSearchItem _vesselFilter;
		/// <summary>
		/// Property and reference for <see cref="VesselFilter"/>
		/// </summary>
		public VesselSearchItem VesselFilter
		{
			get { return _vesselFilter; }
			set { Set(() => VesselFilter, ref _vesselFilter, value); }
		}

		/// <summary>
		/// Preview list that runs the actual query; created in Initialise, which also subscribes to
		/// its selection changes.
		/// </summary>
		private CrewUserVesselLookupPreviewViewModel _vesselList;
		/// <summary>
		/// Property and reference of VesselList
		/// </summary>
		public CrewUserVesselLookupPreviewViewModel VesselList
		{
			get { return _vesselList; }
			set { Set(() => VesselList, ref _vesselList, value); }
		}

		private List<Lookup> _countriesList;
		public List<Lookup> CountriesList
		{
			get { return _countriesList; }
			set { Set(() => CountriesList, ref _countriesList, value); }
		}

		private List<Lookup> _vesselTypeList;
		public List<Lookup> VesselTypeList
		{
			get { return _vesselTypeList; }
			set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
		}

		private List<Lookup> _vesselStatusList;
		public List<Lookup> VesselStatusList
		{
			get { return _vesselStatusList; }
			set { Set(() => VesselStatusList, ref _vesselStatusList, value); }
		}

		/// <summary>
		/// Identifier of the chosen management status; on its own it is enough to enable Search.
		/// </summary>
		private string _selectedVesselStatus;
		public string SelectedVesselStatusId
		{
			get { return _selectedVesselStatus; }
			set { if (Set(() => SelectedVesselStatusId, ref _selectedVesselStatus, value)) { RaiseCommandChanges(); } }
		}

		private string _selectedCountryId;
		public string SelectedCountryId
		{
			get { return _selectedCountryId; }
			set { if (Set(() => SelectedCountryId, ref _selectedCountryId, value)) { RaiseCommandChanges(); } }
		}

		private string _selectedVesselTypeId;
		public string SelectedVesselTypeId
		{
			get { return _selectedVesselTypeId; }
			set { if (Set(() => SelectedVesselTypeId, ref _selectedVesselTypeId, value)) { RaiseCommandChanges(); } }
		}

		/// <summary>
		/// Event Referecne for <see cref="OnSelectedVesselChange"/>
		/// </summary>
		public Action<BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails
			>> OnSelectedVesselChange;
		private RelayCommand _searchCommand;
		/// <summary>
		/// Property and reference of SearchCommand
		/// </summary>
		public RelayCommand SearchCommand
		{
			get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
		}

		private RelayCommand _selectCommand;
		/// <summary>
		/// Property and reference of Selectommand
		/// </summary>
		public RelayCommand SelectCommand
		{
			get { return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect)); }
		}

		private RelayCommand _clearCommand;
		/// <summary>
		/// Property and reference of ClearCommand
		/// </summary>
		public RelayCommand ClearCommand
		{
			get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanSearch)); }
		}

		#endregion Region End

		#region Constructor

		public UserVesselLookupViewModel()
			:
			base("Vessel Lookup", "Vessel Lookup", null)
		{
			ShowTransparentBackground = true;
			if (IsInDesignMode)
			{
				// Design-time sample values so the view can be previewed with filled lists and a
				// result.
				SearchText = "ind";
				CountriesList = new List<Lookup>()
				{
					new Lookup()
					{
						Identifier = "1",
						Description = "India"
					}
				};
				SelectedCountryId = "1";
				VesselTypeList = new List<Lookup>()
				{
					new Lookup()
					{
						Identifier = "1",
						Description = "Management"
					}
				};
				SelectedVesselTypeId = "1";
				VesselStatusList = new List<Lookup>()
				{
					new Lookup()
					{
						Identifier = "1",
						Description = "In Management"
					}
				};
				SelectedVesselStatusId = "01";
				VesselList = new CrewUserVesselLookupPreviewViewModel(VesselFilter)
				{
					VesselFilter = new VesselSearchItem() { VesName = "ind" },
				};
				VesselList.Refresh();
			}
		}
		#endregion

		public async Task GetAllDropDownData()
		{
			// Cancels any drop-down load still running from an earlier refresh before starting a
			// new one with a fresh token.
			ReleaseCurrentCancelationToken();

			CancellationToken token = CreateCurrentCancelationToken();

			AddIsBusy();

			try
			{
				// The status list comes from an enum, so it is built synchronously before the two
				// service calls.
				GetVesselStatus();

				// Countries and vessel types load concurrently; each call catches its own
				// cancellation, leaving its list as it was.
				await Task.WhenAll(
					GetCountries(token),
					GetVesselType(token)
					);
			}
			catch (OperationCanceledException)
			{/*Do nothing*/}
			finally
			{
				// Reached after success, cancellation and any other exception.
				RemoveIsBusy();
			}
		}

		public async Task GetCountries(CancellationToken token)
		{
			try
			{
				CountriesList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
			}
			catch (OperationCanceledException)
			{/*Do nothing*/}
		}

		private void GetVesselStatus()
		{
			List<Lookup> statusList = new List<Lookup>();
			// One lookup entry per member of the enum, using its key value as identifier and its
			// description as display text.
			foreach (VesselManagementStatusAvailableForCMO availableStatus in Enum.GetValues(typeof(VesselManagementStatusAvailableForCMO)))
			{
				statusList.Add(new Lookup()
				{
					Identifier = availableStatus.GetKeyValue(),
					Description = availableStatus.GetDescription()
				});
			}


			VesselStatusList = statusList;
		}


		public async Task GetVesselType(CancellationToken token)
		{
			try
			{
				VesselTypeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
			}
			catch (OperationCanceledException)
			{/*Do nothing*/}
		}

		private void Search()
		{
			// A null search text counts as empty and surrounding spaces are dropped, so "  ind "
			// searches for "ind".
			VesselList.VesselFilter.VesName = (SearchText ?? string.Empty).Trim();
			VesselList.VesselFilter.VtyId = SelectedVesselTypeId;
			VesselList.VesselFilter.CountryId = SelectedCountryId;
			VesselList.VesselFilter.VssId = SelectedVesselStatusId;
			// Without a filter object, TPA filtering is off.
			VesselList.VesselFilter.IsFilterTPAVessels = VesselFilter?.IsFilterTPAVessels ?? false;
			VesselList.Refresh();
			RaiseCommandChanges();
		}

		/// <summary>
		/// Only the inputs are reset; the list keeps the results of the last Search until Search
		/// runs again.
		/// </summary>
		private void Clear()
		{
			SearchText = string.Empty;
			SelectedCountryId = string.Empty;
			SelectedVesselTypeId = string.Empty;
			SelectedVesselStatusId = string.Empty;
		}

		/// <summary>
		/// Enabled when any of text, country or type is non-blank, or when a status is chosen.
		/// Example: all blank except status "01" gives true; all four blank gives false. Clear uses
		/// the same rule, so it is disabled when there is nothing to clear.
		/// </summary>
		private bool CanSearch()
		{
			return
				(!(string.IsNullOrWhiteSpace(SearchText)
					&& string.IsNullOrWhiteSpace(SelectedCountryId)
					&& string.IsNullOrWhiteSpace(SelectedVesselTypeId))
					|| !string.IsNullOrWhiteSpace(SelectedVesselStatusId)
				);
		}

		/// <summary>
		/// Raised by the preview list when its selection changes, so Select enables or disables
		/// with it.
		/// </summary>
		private void OnSelectedItemChanged()
		{
			RaiseCommandChanges();
		}

		private bool CanSelect()
		{
			return VesselList != null && VesselList.SelectedItem != null;
		}
		/// <summary>
		/// Invokes the callback only when a row is selected, then closes the dialog either way.
		/// </summary>
		private void OnSelected()
		{
			if (CanSelect())
			{
				BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails> vessel = VesselList.SelectedItem;
				if (vessel != null)
				{
					// Skipped if no callback was passed in through RefreshAsync.
					OnSelectedVesselChange?.Invoke(vessel);
				}
			}
			RaiseCommandChanges();
			CloseAfterSave();
		}

		#region Overrides of BaseViewModel

		/// <summary>
		/// Raises commands chanes
		/// </summary>
		public override void RaiseCommandChanges()
		{
			base.RaiseCommandChanges();

			SelectCommand?.RaiseCanExecuteChanged();
			SearchCommand?.RaiseCanExecuteChanged();
			ClearCommand?.RaiseCanExecuteChanged();
		}

		#endregion Over

		/// <summary>
		/// Creates the filter and list before base initialisation so later refreshes and searches
		/// find them.
		/// </summary>
		protected override void Initialise()
		{
			VesselFilter = new VesselSearchItem();
			VesselList = new CrewUserVesselLookupPreviewViewModel(VesselFilter);
			VesselList.OnSelectedItemChange += OnSelectedItemChanged;
			VesselTypeList = new List<Lookup>();
			CountriesList = new List<Lookup>();
			base.Initialise();
		}

		public override Task RefreshAsync(object parameter)
		{
			// The drop-down load is started but not awaited; the method returns the base refresh
			// task.
			Task task = GetAllDropDownData();
			if (parameter != null)
			{
				// A non-null parameter must be a Dictionary with the keys SearchText, Action and
				// IsFilterTPAVessel. A missing key throws, and IsFilterTPAVessel must hold a bool,
				// since casting a null bool? to bool throws.
				var parameters = parameter as Dictionary<string, object>;
				var searchKey = parameters["SearchText"] as string;
				SearchText = string.IsNullOrEmpty(searchKey) ? string.Empty : searchKey;
				OnSelectedVesselChange =
					(Action<BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails>>)parameters["Action"];
				VesselFilter.IsFilterTPAVessels = (bool)(parameters["IsFilterTPAVessel"] as bool?);
			}
			return base.RefreshAsync(parameter);
		}

		public override void Cleanup()
		{
			if (_vesselFilter != null)
			{
				_vesselFilter = null;
			}
			if (_vesselList != null)
			{
				// Unsubscribing before cleanup stops the list from calling back into this view
				// model.
				_vesselList.OnSelectedItemChange -= OnSelectedItemChanged;
				_vesselList.Cleanup();
				_vesselList = null;
			}
			if (_countriesList != null)
			{
				_countriesList.Clear();
				_countriesList = null;
			}
			if (_vesselTypeList != null)
			{
				_vesselTypeList.Clear();
				_vesselTypeList = null;
			}
			if (_vesselStatusList != null)
			{
				_vesselStatusList.Clear();
				_vesselStatusList = null;
			}
			// Command fields are cleared so a later access rebuilds them.
			_searchCommand = null;
			_selectCommand = null;
			_clearCommand = null;
			OnSelectedVesselChange = null;
			base.Cleanup();
		}
	}
}
