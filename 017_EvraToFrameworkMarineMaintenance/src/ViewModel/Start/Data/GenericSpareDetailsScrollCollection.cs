/*
 * Backs a paged, scrollable list of generic spare parts that it fetches from the PMS library
 * search service. The search form, a criticality choice and a system area, category and component
 * scope filter the list. On each page load, GetItems builds a GenericSpareSearchRequest from those
 * inputs, wraps the results in row view models and marks any part whose id was passed through
 * SetAddedPartIds as not selectable. SearchCommand, RefreshSparesDetails and two Messenger
 * registrations trigger reloads: a string on the spares token, and a bool whose token is this
 * collection's ID. After construction or ResetCollection, the first GetItems call returns an empty
 * page without querying, unless RemoveInitialLoad runs first. Cleanup detaches the form handler,
 * callbacks and messenger registrations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Contracts.Custom.SpareMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
	public class GenericSpareDetailsScrollCollection : BaseScrollCollection<GenericSpareSearchResponseViewModel>
	{
		#region Fields

		/// <summary>
		/// Spare ids that GetItems flags as not selectable; the caller's list is held by reference,
		/// so the caller's later changes apply on the next page load.
		/// </summary>
		private List<string> _addedPartIds;
		/// <summary>
		/// Invoked from RaiseCommandChanges, so it runs on every single or multiple selection
		/// change and on every criticality change.
		/// </summary>
		public Action OnSparesSelected;
		/// <summary>
		/// Receives a copy of the current multi-selection each time it changes.
		/// </summary>
		public Action<List<GenericSpareSearchResponseViewModel>> OnSelectedItemsChange;
		/// <summary>
		/// Invoked by RefreshDetails just before the list reloads.
		/// </summary>
		public Action UpdateSummaryStats;
		/// <summary>
		/// While true, the next GetItems skips the service call and returns an empty page, then
		/// clears the flag; ResetCollection sets it again.
		/// </summary>
		private bool _isInitialLoad = true;
		private string _vesselInventoryId;
		private string _locationId;
		/// <summary>
		/// Search form whose text fields are copied into every GenericSpareSearchRequest.
		/// </summary>
		private SearchSparePartRequestViewModel _sparePartRequest;
		/// <summary>
		/// When true, the part type, dangerous goods and certificate filters are added to the
		/// request, and ClearSearch also clears them.
		/// </summary>
		private bool _isAdvancedFilterApplied;
		private SpecialisedObservableCollection<SpareCriticality> _criticality;
		private SpareCriticality _selectedCriticality;
		private List<MaintenanceAttributeLookup> _alternativePartNumbers;
		/// <summary>
		/// Scope ids set by RefreshSparesDetails and sent as PtrId, PgrId and TopSystemAreaId.
		/// </summary>
		private string _componentId;
		private string _categoryId;
		private string _topSystemAreaId;

		#endregion

		#region Properties

		public SearchSparePartRequestViewModel SparePartRequest
		{
			get
			{
				return _sparePartRequest;
			}
			set
			{
				Set(() => SparePartRequest, ref _sparePartRequest, value);
			}
		}

		public bool IsAdvancedFilterApplied
		{
			get
			{
				return _isAdvancedFilterApplied;
			}
			set
			{
				// Checking the backing field avoids the lazy getter creating the command just to
				// notify it.
				if (Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value))
				{
					if (_searchCommand != null)
					{
						SearchCommand.RaiseCanExecuteChanged();
					}
				}
			}
		}

		public SpecialisedObservableCollection<SpareCriticality> Criticality
		{
			get
			{
				return _criticality;
			}
			set
			{
				Set(() => Criticality, ref _criticality, value);
			}
		}

		public SpareCriticality SelectedCriticality
		{
			get
			{
				return _selectedCriticality;
			}
			set
			{
				// A new criticality only refreshes command state and the selection callback; the
				// list reloads on the next search.
				if (Set(() => SelectedCriticality, ref _selectedCriticality, value))
				{
					RaiseCommandChanges();
				}
			}
		}

		public List<MaintenanceAttributeLookup> AlternativePartNumbers
		{
			get
			{
				return _alternativePartNumbers;
			}
			set
			{
				Set(() => AlternativePartNumbers, ref _alternativePartNumbers, value);
			}
		}

		public string ComponentId
		{
			get
			{
				return _componentId;
			}
			set
			{
				Set(() => ComponentId, ref _componentId, value);
			}
		}

		public string CategoryId
		{
			get
			{
				return _categoryId;
			}
			set
			{
				Set(() => CategoryId, ref _categoryId, value);
			}
		}

		public string TopSystemAreaId
		{
			get
			{
				return _topSystemAreaId;
			}
			set
			{
				Set(() => TopSystemAreaId, ref _topSystemAreaId, value);
			}
		}

		private RelayCommand _searchCommand;

		public RelayCommand SearchCommand
		{
			get
			{
				// Created lazily on first access; Cleanup nulls the field, so a later access
				// builds a new command.
				return _searchCommand ?? (_searchCommand = new RelayCommand(SearchSpares));
			}
		}

		private RelayCommand _clearCommand;

		public RelayCommand ClearCommand
		{
			get
			{
				return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch));
			}
        }

        private RelayCommand _retrieveSparesCommand;

        public RelayCommand RetrieveSparesCommand
        {
            get
            {
                // CanRetrieveSpares returns true, so this command is always executable.
                return _retrieveSparesCommand ?? (_retrieveSparesCommand = new RelayCommand(NavigateRetrieveSpares, CanRetrieveSpares));
            }
        }
        private RelayCommand _unassignedSparesCommand;

        public RelayCommand UnassignedSparesCommand
        {
            get
            {
                return _unassignedSparesCommand ?? (_unassignedSparesCommand = new RelayCommand(NavigateUnassignedSparesView));
            }
        }

        #endregion

        #region Constructor

        public GenericSpareDetailsScrollCollection(INavigationContext context, Action onSpareSelected, List<MaintenanceAttributeLookup> alternativePartNumbers) : base(context, false)
		{
			// A string sent on this token is taken as a spare id: RefreshDetails stores it,
			// updates the summary stats and reloads.
			Messenger.Default.Register<string>(this, Constant.SparesToken, RefreshDetails);
			// A bool sent with this collection's ID as the token triggers a reload only when it is
			// true.
			Messenger.Default.Register<bool>(this, ID, RefreshSpares);
			AlternativePartNumbers = alternativePartNumbers;
			SparePartRequest = new SearchSparePartRequestViewModel(NavigationContext, false);
			// Form edits re-query whether the search command can execute.
			SparePartRequest.PropertyChanged += SparePartRequest_PropertyChanged;
			OnSparesSelected = onSpareSelected;
			SetDropdowns();
		}

		/// <summary>
		/// Parameterless constructor for design tools; outside design mode it sets up no form,
		/// criticality list or messenger registration.
		/// </summary>
		public GenericSpareDetailsScrollCollection() : base(Common.Services.Default.NavigationContext.DesignContext(), false)
		{
			if (IsInDesignMode)
			{
				var context = Common.Services.Default.NavigationContext.DesignContext();
				IsAdvancedFilterApplied = true;
				SparePartRequest = new SearchSparePartRequestViewModel(context);
				SparePartRequest.PartName = "Part";
				SparePartRequest.MakerReferenceNumber = "Ref";
				SparePartRequest.PlateSheetNumber = "Ref";
				SparePartRequest.DrawingPosition = "Ref";
				SparePartRequest.PartTypeId = "GLAS00000001";
				SparePartRequest.PartTypeValue = "NH2";
				Criticality = new SpecialisedObservableCollection<SpareCriticality>(context, EnumsHelper.GetValues<SpareCriticality>());
				SelectedCriticality = Criticality.Last();
				AlternativePartNumbers = new List<MaintenanceAttributeLookup>();
				AlternativePartNumbers.Add(new MaintenanceAttributeLookup
				{
					AttributeId = "GLAS00000001",
					AttributeName = "NATO"
				});
				AddDummySpares(context);
			}
		}

		#endregion

		#region Data Overrides

		protected override void OnSelectedItemChanged()
		{
			// Broadcasts the new selection using the context ID as the token, or a null token when
			// there is no context.
			Messenger.Default.Send(new SelectionMessage<GenericSpareSearchResponseViewModel>(SelectedItem, NavigationContext != null ? NavigationContext.ID : null));
			RaiseCommandChanges();
			if (SelectedItemChanged != null)
			{
				SelectedItemChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnSelectedItemsChanged(IEnumerable<GenericSpareSearchResponseViewModel> items)
		{
			if (OnSelectedItemsChange != null)
			{
				// ToList hands the receiver a materialised list instead of the base class
				// enumeration.
				OnSelectedItemsChange(items.ToList());
			}
			RaiseCommandChanges();
		}

		/// <summary>
		/// Called by the base class for each page; the PagedRequest carries the paging position and
		/// the token carries cancellation.
		/// </summary>
		protected override async Task<ScrollResult<List<GenericSpareSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			if (!_isInitialLoad)
			{
				PagedResponse<List<GenericSpareSearchResponse>> result = null;
				// Reads the form, criticality and scope as they are at the moment this page is
				// requested.
				GenericSpareSearchRequest searchRequest = SetRequestParameters();
				// The busy marker is removed in finally, so a failed or cancelled call still
				// clears it.
				AddIsBusy();
				try
				{
					if (searchRequest != null)
					{
						result = await VMService.DataService.PMSLibraryService.SearchGenericSpares(searchRequest, request, token);
					}
				}
				catch (OperationCanceledException)
				{
					/* Do Nothing */
				}
				finally
				{
					RemoveIsBusy();
				}

				// A null or empty result falls through to the empty page below.
				if (result != null && result.Result != null && result.Result.Any())
				{
					var data = result.Result.Select(x => new GenericSpareSearchResponseViewModel(x, NavigationContext, inventoryView: true)).ToList();
					if (_addedPartIds != null && _addedPartIds.Any())
					{
						// For example, if _addedPartIds holds A and this page has spares A and B,
						// only A gets IsPartSelectable false.
						data.Where(y => _addedPartIds.Contains(y.SpareId)).ToList().ForEach(x => x.IsPartSelectable = false);
					}

					// The service's page counts are passed on so the base class can request
					// further pages.
					return new ScrollResult<List<GenericSpareSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
				}
			}

			_isInitialLoad = false;
			return ScrollResult<List<GenericSpareSearchResponseViewModel>>.EmptyResult();
		}

		/// <summary>
		/// Lets a caller make the next load query the service instead of returning the initial
		/// empty page.
		/// </summary>
		public void RemoveInitialLoad()
		{
			_isInitialLoad = false;
		}

		public void SetAddedPartIds(List<string> addedPartIds)
		{
			_addedPartIds = addedPartIds;
		}

		/// <summary>
		/// Sample rows shown only by the design-time constructor.
		/// </summary>
		private void AddDummySpares(Common.Services.INavigationContext context)
		{
			Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
			{
				ComponentName = "Main Engine",
				VesselInventoryName = "O ring",
				MakerReferenceNumber = "036963",
				DrawingPosition = "E43123",
				MeasurementUnit = "pc",
				TechnicalMinimumStock = 3,
				MappedComponentsCount = 1,
				IsCertificateRequired = false,
				IsDangerousGoods = false,
				IsCritical = true,
				SpareId = "CPSS00002119",
			}, context));
			Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
			{
				ComponentName = "Main Engine",
				VesselInventoryName = "BUSHING",
				MakerReferenceNumber = "90902-0132 / 085",
				DrawingPosition = "90902-0132 / 085",
				MeasurementUnit = "pc",
				IsCertificateRequired = false,
				MappedComponentsCount = 4,
				MinimumStock = 0,
				SpareId = "CPSS00000747",
			}, context));
			Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
			{
				ComponentName = "Cylinder Unit 1",
				VesselInventoryName = "BACK-UP RING(P115)",
				MakerReferenceNumber = "J29-000458-0 \\ T60-3",
				DrawingPosition = "J29-000458-0 \\ T60-3",
				MeasurementUnit = "pc",
				IsCertificateRequired = false,
				MappedComponentsCount = 1,
				IsDangerousGoods = false,
				MinimumStock = 0,
				SpareId = "CPSS00004025",
			}, context));
			Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
			{
				ComponentName = "Aux Engine No. 1",
				VesselInventoryName = "Back Up Ring For manifold Block",
				MakerReferenceNumber = "N76-367-0002-14",
				DrawingPosition = "N-76-V10-0480 / Part No 16",
				MeasurementUnit = "pc",
				IsCertificateRequired = false,
				MappedComponentsCount = 4,
				MinimumStock = 2,
				SpareId = "CPSS00004305",
			}, context));
			Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
			{
				ComponentName = "Main Generator No. 1",
				VesselInventoryName = "3/2- WAY VALVE (POS NO-33)",
				MakerReferenceNumber = "REXROTH 3710200000",
				DrawingPosition = "A13-004453-6",
				MeasurementUnit = "pc",
				IsCertificateRequired = false,
				MappedComponentsCount = 8,
				IsDangerousGoods = false,
				MinimumStock = 2,
				SpareId = "CPSS00006568",
			}, context));
			Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
			{
				ComponentName = "Main Engine 1",
				VesselInventoryName = "Adapter BSP to NPT",
				MakerReferenceNumber = "CTH Instruments",
				DrawingPosition = "231SEQ",
				MeasurementUnit = "cube",
				IsCritical = true,
				TechnicalMinimumStock = 2,
				OperationalMinimumStock = null,
				MappedComponentsCount = 4,
				IsCertificateRequired = true,
				IsDangerousGoods = true,
				SpareId = "GLAS08309306",
			}, context));
		}

		private void RefreshSpares(bool result)
		{
			if (result)
			{
				Refresh();
			}
		}

		/// <summary>
		/// The boolean and criticality filters start at -1, the value sent when a filter is off;
		/// checked flags send 1.
		/// </summary>
		private GenericSpareSearchRequest SetRequestParameters()
		{
			var request = new GenericSpareSearchRequest
			{
				PtrId = _componentId,
				PgrId = _categoryId,
				TopSystemAreaId = _topSystemAreaId,
				PartName = SparePartRequest.PartName,
				MakerReferenceNumber = SparePartRequest.MakerReferenceNumber,
				PlateSheetNumber = SparePartRequest.PlateSheetNumber,
				DrawingPosition = SparePartRequest.DrawingPosition,
				IsFullTextSearch = true,
				TechnicalCritical = -1,
				OperationalCritical = -1,
				Critical = -1,
				IsDangerousGoods = -1,
				IsCertificateRequired = -1
			};
			// Overwrites the -1 above with the enum key of SelectedCriticality converted to Int16.
			request.Critical = Convert.ToInt16(EnumsHelper.GetKeyValue(SelectedCriticality));
			// Without the advanced filter, part type is not sent and both flags stay -1, even if
			// the form still holds values.
			if (IsAdvancedFilterApplied)
			{
				request.PartTypeId = SparePartRequest.PartTypeId;
				request.PartTypeValue = SparePartRequest.PartTypeValue;
				request.IsDangerousGoods = SparePartRequest != null && SparePartRequest.IsDangerousGoodsSearch ? 1 : -1;
				request.IsCertificateRequired = SparePartRequest != null && SparePartRequest.IsCertificateRequiredSearch ? 1 : -1;
			}
			return request;
		}

		private void OnSelectedLocationChanged(BaseScrollItem<Lookup> selectedLocation)
		{
			_locationId = selectedLocation != null && selectedLocation.Entity != null ? ((BaseWrapper<Lookup>)selectedLocation).Entity.Identifier : null;
		}

		/// <summary>
		/// Fills the criticality choices with every SpareCriticality value.
		/// </summary>
		private void SetDropdowns()
		{
			Criticality = new SpecialisedObservableCollection<SpareCriticality>(NavigationContext, EnumsHelper.GetValues<SpareCriticality>());
		}

		/// <summary>
		/// Unlike ClearSearch, this re-arms the initial-load guard but leaves the dangerous goods,
		/// certificate and barcode fields untouched; neither method reloads.
		/// </summary>
		public void ResetCollection()
		{
			if (SparePartRequest != null)
			{
				SparePartRequest.PartName = null;
				SparePartRequest.MakerReferenceNumber = null;
				SparePartRequest.PlateSheetNumber = null;
				SparePartRequest.DrawingPosition = null;
				SelectedCriticality = default(SpareCriticality);
				if (IsAdvancedFilterApplied)
				{
					SparePartRequest.PartTypeId = null;
					SparePartRequest.PartTypeValue = null;
				}
			}
			_isInitialLoad = true;
		}
		
		private void SparePartRequest_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			if (_searchCommand != null)
			{
				SearchCommand.RaiseCanExecuteChanged();
			}
		}
		
		/// <summary>
		/// The list reloads only if the form validates; an invalid form changes nothing but the
		/// cleared inventory id.
		/// </summary>
		private void SearchSpares()
		{
			_vesselInventoryId = null;
			if (SparePartRequest != null)
			{
				if (SparePartRequest.Validate())
				{
					Refresh();
				}
			}
		}

		public void OnSelectedSpareChanged()
		{

		}

		/// <summary>
		/// Clears the form without reloading; the next search uses the empty values.
		/// </summary>
		private void ClearSearch()
		{
			if (SparePartRequest != null)
			{
				SparePartRequest.PartName = null;
				SparePartRequest.MakerReferenceNumber = null;
				SparePartRequest.PlateSheetNumber = null;
				SparePartRequest.DrawingPosition = null;
				SelectedCriticality = default(SpareCriticality);
				if (IsAdvancedFilterApplied)
				{
					SparePartRequest.PartTypeId = null;
					SparePartRequest.PartTypeValue = null;
					SparePartRequest.IsDangerousGoodsSearch = false;
					SparePartRequest.IsCertificateRequiredSearch = false;
					SparePartRequest.BarcodeText = null;
				}
			}
		}

		/// <summary>
		/// The summary callback runs before Refresh starts the reload.
		/// </summary>
		private void RefreshDetails(string spareId)
		{
			_vesselInventoryId = spareId;
			if (UpdateSummaryStats != null)
			{
				UpdateSummaryStats();
			}
			Refresh();
		}

		/// <summary>
		/// A system area takes precedence over a category: ("S1", "C1", "P1") sends area S1, no
		/// category and component P1, while (" ", "C1", "P1") sends area " ", category C1 and P1.
		/// </summary>
		public void RefreshSparesDetails(string syaId, string categoryId, string componentId)
		{
			// Assigned to fields directly, so no property change notifications are raised for the
			// scope.
			_topSystemAreaId = syaId;
			if(string.IsNullOrWhiteSpace(syaId))
			{
				_categoryId = categoryId;
			}
			else
			{
				_categoryId = null;
			}
			_componentId = componentId;
			Refresh();
		}

		/// <summary>
		/// Only swaps the form read by the next request; it does not reload.
		/// </summary>
		public void RefreshSparesDetails(SearchSparePartRequestViewModel spareRequest)
		{
			_sparePartRequest = spareRequest;
		}

		/// <summary>
		/// Called on selection and criticality changes to notify the owner and re-query command
		/// availability.
		/// </summary>
		private void RaiseCommandChanges()
		{
			if (OnSparesSelected != null)
			{
				OnSparesSelected();
			}
			if (_searchCommand != null)
			{
				_searchCommand.RaiseCanExecuteChanged();
			}
			// Reading the property creates the retrieve command if it does not exist yet.
			if (RetrieveSparesCommand != null)
			{
				RetrieveSparesCommand.RaiseCanExecuteChanged();
			}
		}

        private bool CanRetrieveSpares()
        {
            return true;
        }

        private void NavigateRetrieveSpares()
        {

        }

        private void NavigateUnassignedSparesView()
        {        

        }

        public override void Cleanup()
		{
			if (SparePartRequest != null)
			{
				// The handler is detached before the form is cleaned up and dropped, so the form
				// no longer calls back into this collection.
				SparePartRequest.PropertyChanged -= SparePartRequest_PropertyChanged;
				SparePartRequest.Cleanup();
				SparePartRequest = null;
			}
			if (_criticality != null)
			{
				_criticality.Cleanup();
				_criticality = null;
			}
			if (_alternativePartNumbers != null)
			{
				_alternativePartNumbers.Clear();
				_alternativePartNumbers = null;
			}
			if (_searchCommand != null)
			{
				_searchCommand = null;
			}
			if (_clearCommand != null)
			{
				_clearCommand = null;
			}
			if (_retrieveSparesCommand != null)
			{
				_retrieveSparesCommand = null;
			}
			if (OnSparesSelected != null)
			{
				OnSparesSelected = null;
			}
			if (OnSelectedItemsChange != null)
			{
				OnSelectedItemsChange = null;
			}
			if (UpdateSummaryStats != null)
			{
				UpdateSummaryStats = null;
			}
			if (Criticality != null)
			{
				Criticality.Clear();
				Criticality = null;
			}
			if (SelectedItemChanged != null)
			{
				// Removes each subscriber individually before the event field is nulled.
				foreach (var x in SelectedItemChanged.GetInvocationList())
				{
					SelectedItemChanged -= (EventHandler)x;
				}
				SelectedItemChanged = null;
			}
			// Unregisters with the same types and tokens used in the constructor, so neither
			// message type reaches this instance afterwards.
			Messenger.Default.Unregister<bool>(this, ID, RefreshSpares);
			Messenger.Default.Unregister<string>(this, Constant.SparesToken, RefreshDetails);
			// Base cleanup runs last, after this class has released its own resources.
			base.Cleanup();
		}
		
		#endregion

		#region Events

		/// <summary>
		/// Raised by OnSelectedItemChanged after the selection message is broadcast.
		/// </summary>
		public event EventHandler SelectedItemChanged;
		
		#endregion
	}
}
